using GARTATRO.Controllers;
using GARTATRO.Enums;

namespace GARTATRO.CF
{
    public static class LicenseSaveKey
    {
        /// <summary>Stores the product key and puts the licence it gives into the cache.</summary>
        public static void AddKey(License license)
        {
            DB.ExecuteNonQuery("UPDATE tsysconfig SET licensekey = @p1", DB.NewDBParameter("@p1", license.Key));
            CacheController.AddToCache(CacheItem.License, License.CreateLicenseWithDbData());
        }
    }
}
