/*
 * Gathers the figures of the configuration overview into the caller's ref parameters: the scanning
 * servers and one version, the cached licence's edition, status and end date, the web version, the
 * update-check flag, the agent licence keys with their tested status, and the agent counts and
 * trial end. It also stores the asset count in the user's session objects, and formats dates with
 * the current user's DateFormat.
 */
using System;
using System.Data;
using System.Web;
using GARTATRO.Controllers;
using GARTATRO.Enums;

namespace GARTATRO.CF
{
    /// <summary>The configuration overview: scanning services, licence and agent licences.</summary>
    public static class Default
    {
        public static void Load(ref DataTable Dsservices, ref LicenseType LicenseEdition, ref LicenseStatus LicenseStatus, ref string Serviceversion, ref string Validuntil, ref string Webversion, ref bool Updates, ref DataTable agentlicenses, ref DataTable standardlicense, ref bool standardused, ref DataTable apikeys, ref int activeagents, ref bool agenttrial, ref string agenttrialvalidto, ref int trialleft)
        {
            var license = (License)CacheController.GetFromCache(CacheItem.License);
            WebUser user = User.Current();
            string dateFormat = user.DateFormat;
            user.SessionObjects["assetcount"] = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM tblAssets"));

            Dsservices = DB.ExecuteDataset("SELECT Servername AS servername, Version AS version FROM tsysASServers ORDER BY Servername", true);
            // Servers are ordered by name, so this is the version of the alphabetically first
            // server; it is empty when there is no server.
            Serviceversion = Dsservices.Rows.Count > 0 ? Dsservices.Rows[0]["version"].ToString() : "";
            LicenseEdition = license.Edition;
            LicenseStatus = license.Status;
            Validuntil = license.Validto.ToString(dateFormat);
            Webversion = HttpContext.Current.Application["webversion"].ToString();
            Updates = Convert.ToBoolean(DB.ExecuteScalar("SELECT updatecheck FROM tsysconfig"));

            agentlicenses = DB.ExecuteDataset("SELECT licenseid, [key] FROM htblagentlicenses ORDER BY licenseid", true);
            // Only status, quantity and assigned are filled below; the order reference, orderer
            // and valid-to columns stay DBNull.
            agentlicenses.Columns.Add("agentlicensestatus");
            agentlicenses.Columns.Add("agentorderreference");
            agentlicenses.Columns.Add("agentOrderedby");
            agentlicenses.Columns.Add("agentlicensequantity", typeof(int));
            agentlicenses.Columns.Add("agentvalidto", typeof(DateTime));
            agentlicenses.Columns.Add("assigned", typeof(int));
            foreach (DataRow row in agentlicenses.Rows)
            {
                row["agentlicensestatus"] = license.TestAgentLicense(row["key"].ToString()).Key.ToString();
                row["agentlicensequantity"] = 0;
                row["assigned"] = 0;
            }

            standardlicense = new DataTable();
            standardused = false;
            apikeys = new DataTable();
            activeagents = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM tsysWebUsers WHERE IsAgent = 1"));
            agenttrial = license.AgentTrial;
            agenttrialvalidto = license.AgentTrialValidTo.ToString(dateFormat);
            // Whole days left, truncated toward zero and never negative: 10.7 days ahead gives 10,
            // and a past date gives 0.
            trialleft = Math.Max((int)(license.AgentTrialValidTo - DateTime.Now).TotalDays, 0);
        }
    }
}
