using System;
using System.Linq;
using System.Web;

namespace GARTATRO
{
    public static partial class General
    {
        /// <summary>The browser of the request, with its version.</summary>
        public static string GetIEBrowserMode()
        {
            HttpBrowserCapabilities browser = HttpContext.Current.Request.Browser;
            return browser.Browser + " " + browser.Version;
        }

        /// <summary>The version of the .NET runtime the site runs on.</summary>
        public static string bwe()
        {
            return Environment.Version.ToString();
        }

        /// <summary>A DNS domain name as an LDAP name: corp.local gives DC=corp,DC=local.</summary>
        public static string ConvertDNSToADSI(string dnsName)
        {
            return string.Join(",", dnsName.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(part => "DC=" + part));
        }
    }
}
