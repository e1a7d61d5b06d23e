using System;
using System.IO;
using System.Web;

namespace GARTATRO
{
    /// <summary>Appends messages to log.txt in the site's App_Data folder.</summary>
    public static class Logger
    {
        public static void AddLog(string message, int source)
        {
            File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "log.txt"),
                DateTime.Now + "\t" + (Enums.LoggingSource)source + "\t" + message + Environment.NewLine);
        }
    }
}
