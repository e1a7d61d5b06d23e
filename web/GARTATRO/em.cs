using GARTATRO.Helpers;
using Microsoft.Win32;

namespace GARTATRO
{
    /// <summary>Writes the installer's values, read back by the licence activation.</summary>
    public static class em
    {
        public static void aqr(string name, string value)
        {
            RegistryController.Write32BitStringToRegistry(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Ralvorix_is1", name, value);
        }
    }
}
