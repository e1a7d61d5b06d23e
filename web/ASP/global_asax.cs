using System;
using System.Collections.Generic;
using System.Web;
using GARTATRO;
using GARTATRO.Controllers;
using GARTATRO.Enums;

namespace ASP
{
    /// <summary>
    /// The application class of the precompiled site (bin/App_global.asax.compiled names it).
    /// Its start sets the Application values and fills the cache that the pages read; each request
    /// for the upgrade page reads the schema version and the scanning server flagged as updating
    /// afresh.
    /// </summary>
    public class global_asax : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            Application["IsSqlServer"] = System.Configuration.ConfigurationManager.ConnectionStrings["Database"].ProviderName == "System.Data.SqlClient";
            Application["webversion"] = typeof(global_asax).Assembly.GetName().Version.ToString();
            Application["nativeDateFormat"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Application["CredentialEncryption"] = new CredentialEncryption(System.Security.Cryptography.DataProtectionScope.LocalMachine);
            CacheController.AddToCache(CacheItem.WebUsers, new Dictionary<string, WebUser>());
            CacheController.AddToCache(CacheItem.IISVersion, "Mono FastCGI server");
            CacheController.AddToCache(CacheItem.License, License.CreateLicenseWithDbData());
            CacheController.AddToCache(CacheItem.KBCategory, KBCategoryController.GetKBCategoriesFromQuery());
            CacheController.AddToCache(CacheItem.KBCategories_lock, new object());
            CacheController.AddToCache(CacheItem.News, NewsController.GetNewsFromQuery());
            CacheController.AddToCache(CacheItem.News_lock, new object());
        }

        protected void Application_PreRequestHandlerExecute(object sender, EventArgs e)
        {
            if (!(Context.Handler is UpgradeInProgress))
                return;
            Application["CurrentSchema"] = General.GetSchemaVersion();
            Application["ServerCurrentlyUpdating"] = (DB.ExecuteScalar("SELECT TOP 1 Servername FROM tsysASServers WHERE Updating = 1") ?? "").ToString();
        }
    }
}
