/*
 * Reads and writes string values in a hive's 32-bit registry view, opening the key for each call.
 */
using Microsoft.Win32;

namespace GARTATRO.Helpers
{
    /// <summary>Reads and writes string values in the 32-bit view of the registry.</summary>
    public static class RegistryController
    {
        public static string Read32BitStringFromRegistry(RegistryHive hive, string path, string name)
        {
            using (RegistryKey key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32).OpenSubKey(path))
            {
                // Null when the path is missing, or when the value is absent or not a string, such
                // as a DWORD.
                return key == null ? null : key.GetValue(name) as string;
            }
        }

        public static void Write32BitStringToRegistry(RegistryHive hive, string path, string name, string value)
        {
            // CreateSubKey opens the path, creating any missing keys first.
            using (RegistryKey key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32).CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
