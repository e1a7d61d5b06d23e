/*
 * Builds a web user from its sign-in name. The constructor loads or creates the user's
 * tsysWebUsers row, checks tsysadmins and loads the stored permission names. After that, the role
 * checks and redirects work from these fields alone, with no further queries. SessionObjects gives
 * other code a per-user store that lasts as long as this object is kept.
 */
using System.Collections.Generic;
using System.Data;
using System.Web;
using GARTATRO.Enums;

namespace GARTATRO
{
    /// <summary>
    /// A signed-in user, DOMAIN\name, with the row of tsysWebUsers that holds the settings. The
    /// users listed in tsysadmins hold every permission; the others hold General, the access to
    /// the console itself, and the permissions stored for them in tsysHelpdeskUserPermissions.
    /// </summary>
    public class WebUser
    {
        public string Username;
        public int PageID;
        public string DateFormat;
        public bool Admin;
        public bool Agent;
        public string AssetState = "";
        public string Locale = "en";
        public string CultureCode = "en-US";
        public List<string> Permissions = new List<string>();
        public Dictionary<string, object> SessionObjects = new Dictionary<string, object>();

        public WebUser(string username)
        {
            Username = username;
            string[] parts = username.Split('\\');
            string domain = parts.Length > 1 ? parts[0] : "";
            string name = parts[parts.Length - 1];
            DataTable row = DB.ExecuteDataset("SELECT PageID, DateFormat, IsAgent FROM tsysWebUsers WHERE Username = @p1", true, DB.NewDBParameter("@p1", username));
            // A first sign-in inserts a row with date format dd/MM/yyyy and IsAgent 0, then reads
            // it back so the fields below have a row to read.
            if (row.Rows.Count == 0)
            {
                DB.ExecuteNonQuery("INSERT INTO tsysWebUsers(Username, DateFormat, IsAgent) VALUES(@p1, 'dd/MM/yyyy', 0)", DB.NewDBParameter("@p1", username));
                row = DB.ExecuteDataset("SELECT PageID, DateFormat, IsAgent FROM tsysWebUsers WHERE Username = @p1", true, DB.NewDBParameter("@p1", username));
            }
            PageID = (int)row.Rows[0]["PageID"];
            DateFormat = row.Rows[0]["DateFormat"].ToString();
            Agent = (bool)row.Rows[0]["IsAgent"];
            // The admin check matches domain and name in separate columns, so an admin row must
            // hold both parts as split above.
            Admin = DB.ExecuteDataset("SELECT ID FROM tsysadmins WHERE Domain = @p1 AND AdminName = @p2", true,
                DB.NewDBParameter("@p1", domain), DB.NewDBParameter("@p2", name)).Rows.Count > 0;
            foreach (DataRow permission in DB.ExecuteDataset("SELECT Permission FROM tsysHelpdeskUserPermissions WHERE Username = @p1", true, DB.NewDBParameter("@p1", username)).Rows)
            {
                Permissions.Add(permission["Permission"].ToString());
            }
        }

        /// <summary>The date format for the jQuery datepicker, e.g. dd/mm/yy for dd/MM/yyyy.</summary>
        public string JDateFormat
        {
            // Only yyyy and MM are rewritten; other parts such as dd pass through unchanged.
            get { return DateFormat.Replace("yyyy", "yy").Replace("MM", "mm"); }
        }

        public string DateFormatTime
        {
            get { return DateFormat + " HH:mm:ss"; }
        }

        public bool IsInRole(Permission permission)
        {
            // Stored permissions are compared with the enum's name, case included, so a row must
            // hold the exact name, e.g. EditAssets.
            return Admin || permission == Permission.General || Permissions.Contains(permission.ToString());
        }

        public bool IsAgent()
        {
            return Agent;
        }

        public static string GetPermissionDescription(Permission permission)
        {
            return permission.ToString();
        }

        public void CheckRoleRedirect(Permission permission)
        {
            if (!IsInRole(permission))
            {
                // Response.Redirect with only a URL ends the response, so code after a failed
                // check does not run.
                HttpContext.Current.Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + GetPermissionDescription(permission));
            }
        }

        public void CheckAgentRedirect()
        {
            if (!IsAgent())
            {
                HttpContext.Current.Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=Agent%20Permissions");
            }
        }
    }
}
