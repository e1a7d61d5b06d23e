using System.Collections.Generic;
using System.Web;
using GARTATRO.Controllers;
using GARTATRO.Enums;

namespace GARTATRO
{
    /// <summary>
    /// Finds the web user of the request, kept in the WebUsers cache by session.
    /// </summary>
    public static class User
    {
        public static WebUser Current()
        {
            HttpContext context = HttpContext.Current;
            string name = context.User.Identity.Name;
            string key = context.Session != null ? context.Session.SessionID : name;
            var users = (Dictionary<string, WebUser>)CacheController.GetFromCache(CacheItem.WebUsers);
            lock (users)
            {
                WebUser user;
                if (!users.TryGetValue(key, out user) || user.Username != name)
                {
                    user = new WebUser(name);
                    users[key] = user;
                }
                return user;
            }
        }
    }
}
