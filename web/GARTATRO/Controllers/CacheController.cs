/*
 * Keys are the enum names, so CacheItem.License is stored under "License", and entries get no
 * expiration.
 */
using System.Web;
using GARTATRO.Enums;

namespace GARTATRO.Controllers
{
    /// <summary>
    /// Reads and writes the application cache by <see cref="CacheItem"/>.
    /// </summary>
    public static class CacheController
    {
        public static object GetFromCache(CacheItem item)
        {
            return HttpRuntime.Cache[item.ToString()];
        }

        public static T GetFromCache<T>(CacheItem item)
        {
            // Throws when the cached object is not a T.
            return (T)GetFromCache(item);
        }

        public static void AddToCache(CacheItem item, object value)
        {
            HttpRuntime.Cache.Insert(item.ToString(), value);
        }
    }
}
