/*
 * Each entry is the time and message on one line, followed by the exception's ToString text.
 */
using System;
using System.IO;
using System.Web;

namespace GARTATRO
{
    /// <summary>
    /// Appends errors to errors.log in the site's App_Data folder.
    /// </summary>
    public static class ErrorLogging
    {
        public static void LogToFile(Exception ex)
        {
            LogToFile(ex, "");
        }

        public static void LogToFile(Exception ex, string message)
        {
            // Outside a hosted app the temp folder is used, and CreateDirectory does nothing when
            // the folder already exists.
            string folder = Path.Combine(HttpRuntime.AppDomainAppPath ?? Path.GetTempPath(), "App_Data");
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, "errors.log"), DateTime.Now + " " + message + Environment.NewLine + ex + Environment.NewLine);
        }
    }
}
