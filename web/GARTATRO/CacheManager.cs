/*
 * Reads a user's stored widget configuration through the runtime cache and writes it back to the
 * database. Saving drops the cached copy, so the next read reloads it.
 */
using System.Web;

namespace GARTATRO
{
    /// <summary>A user's configuration of a widget (e.g. the bookmarks), cached per user.</summary>
    public static class CacheManager
    {
        public static string CacheUserWidgetConfig(int userId, string widget)
        {
            // User 7 and widget bookmarks give the key widgetconfig:7:bookmarks; the save method
            // removes the same key.
            string key = "widgetconfig:" + userId + ":" + widget;
            string config = HttpRuntime.Cache[key] as string;
            if (config == null)
            {
                // A missing row is cached as an empty string, so it is not queried again until a
                // save removes the entry.
                config = (string)DB.ExecuteScalar("SELECT Config FROM tsysUserWidgetConfig WHERE PageID = @p1 AND Widget = @p2", DB.NewDBParameter("@p1", userId), DB.NewDBParameter("@p2", widget)) ?? "";
                HttpRuntime.Cache.Insert(key, config);
            }
            return config;
        }

        public static void SaveUserWidgetConfig(int userId, string widget, string config)
        {
            DB.ExecuteNonQuery("DELETE FROM tsysUserWidgetConfig WHERE PageID = @p1 AND Widget = @p2", DB.NewDBParameter("@p1", userId), DB.NewDBParameter("@p2", widget));
            DB.ExecuteNonQuery("INSERT INTO tsysUserWidgetConfig(PageID, Widget, Config) VALUES(@p1, @p2, @p3)", DB.NewDBParameter("@p1", userId), DB.NewDBParameter("@p2", widget), DB.NewDBParameter("@p3", config));
            HttpRuntime.Cache.Remove("widgetconfig:" + userId + ":" + widget);
        }
    }
}
