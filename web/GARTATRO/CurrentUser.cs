using System;
using System.IO;
using System.Web;

namespace GARTATRO
{
    public static class CurrentUser
    {
        /// <summary>Appends what a user did to weblog.txt in the site's App_Data folder.</summary>
        public static void LogMsg(int type, string message, WebUser user)
        {
            File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "weblog.txt"),
                DateTime.Now + "\t" + type + "\t" + user.Username + "\t" + message + Environment.NewLine);
        }
    }
}
