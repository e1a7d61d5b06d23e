using System.Collections.Generic;
using System.Web;
using GARTATRO.Controllers;
using GARTATRO.Enums;

namespace GARTATRO
{
    /// <summary>
    /// Finds the web user of the request, kept in the WebUsers cache by session; a request
    /// without session state keeps its own for that request only.
    /// </summary>
    public static class User
    {
        public static WebUser Current()
        {
            HttpContext context = HttpContext.Current;
            string name = context.User.Identity.Name;
            if (context.Session == null)
            {
                var own = context.Items["WebUser"] as WebUser;
                if (own == null)
                {
                    context.Items["WebUser"] = own = new WebUser(name);
                }
                return own;
            }
            string key = context.Session.SessionID;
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
