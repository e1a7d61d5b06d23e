using System.Web;

namespace GARTATRO
{
    /// <summary>
    /// Site-wide helpers of the web console.
    /// </summary>
    public static partial class General
    {
        /// <summary>The database schema version that this build of the site needs.</summary>
        public const string RequiredSchemaVersion = "1";

        /// <summary>The site's virtual root, ending in a slash.</summary>
        public static string PathPrefix()
        {
            string path = HttpRuntime.AppDomainAppVirtualPath ?? "/";
            return path.EndsWith("/") ? path : path + "/";
        }

        public static string GetSchemaVersion()
        {
            return DB.ExecuteScalar("SELECT SchemaVersion FROM tsysconfig").ToString();
        }

        public static string GetRequiredSchemaVersion()
        {
            return RequiredSchemaVersion;
        }

        /// <summary>The web version; without its last part unless full is set.</summary>
        public static string GetWebversion(bool full)
        {
            string version = HttpContext.Current.Application["webversion"].ToString();
            return full ? version : version.Substring(0, version.LastIndexOf('.'));
        }
    }
}
