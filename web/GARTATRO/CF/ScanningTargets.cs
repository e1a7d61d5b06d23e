/*
 * Builds one table from the four kinds of scanning target of the server named in the request,
 * filters it in memory and returns one page of it. Request values are parsed into the ref
 * parameters with defaults. Rows get type codes 1 to 4 in query order. The filter keeps rows that
 * match enabled and type and contain target and description as case-insensitive substrings.
 * selected receives the match count before paging.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;

namespace GARTATRO.CF
{
    /// <summary>
    /// The scanning targets of a scanning server (IP ranges, domains, workgroups and user
    /// scanning targets), filtered by the request's enabled, type and target, a page at a time.
    /// </summary>
    public static class ScanningTargets
    {
        public static void Load(object sender, EventArgs e, ref string Scanserver, ref DataTable Targets, ref int enabled, ref int type, ref string target, ref string description, ref int selected, ref int page, ref int amount)
        {
            var request = HttpContext.Current.Request;
            User.Current().CheckRoleRedirect(Enums.Permission.EditConfiguration);
            Scanserver = request["server"] ?? "";
            // The default of -1 means no enabled filter; 1 keeps enabled targets and any other
            // number keeps disabled ones.
            enabled = int.TryParse(request["enabled"], out enabled) ? enabled : -1;
            // The default of 0 keeps every type; 1 to 4 match the type codes added below.
            type = int.TryParse(request["type"], out type) ? type : 0;
            target = request["target"] ?? "";
            description = request["description"] ?? "";
            page = int.TryParse(request["page"], out page) && page > 0 ? page : 1;
            amount = int.TryParse(request["amount"], out amount) && amount > 0 ? amount : 25;

            var all = new DataTable();
            all.Columns.Add("Type", typeof(int));
            all.Columns.Add("Target");
            all.Columns.Add("Description");
            all.Columns.Add("Enabled", typeof(bool));
            var server = DB.NewDBParameter("@p1", Scanserver);
            foreach (DataRow row in DB.ExecuteDataset("SELECT Ipstart, Ipend, Enabled FROM tsysIPScanRanges WHERE Servername = @p1 ORDER BY IprangeID", true, server).Rows)
                all.Rows.Add(1, row["Ipstart"] + " - " + row["Ipend"], "IP range", row["Enabled"]);
            foreach (DataRow row in DB.ExecuteDataset("SELECT Domainname FROM tsysASDomains WHERE Servername = @p1 ORDER BY Domainname", true, DB.NewDBParameter("@p1", Scanserver)).Rows)
                all.Rows.Add(2, row["Domainname"], "Domain", true);
            foreach (DataRow row in DB.ExecuteDataset("SELECT Workgroup FROM tsysASWorkgroups WHERE Servername = @p1 ORDER BY Workgroup", true, DB.NewDBParameter("@p1", Scanserver)).Rows)
                all.Rows.Add(3, row["Workgroup"], "Workgroup", true);
            foreach (DataRow row in DB.ExecuteDataset("SELECT Scantarget, Enabled FROM tsysUserSchedule WHERE Servername = @p1 ORDER BY Scantarget", true, DB.NewDBParameter("@p1", Scanserver)).Rows)
                all.Rows.Add(4, row["Scantarget"], "User scanning", row["Enabled"]);

            // The filters are copied into locals because a lambda cannot use ref parameters.
            int enabledFilter = enabled, typeFilter = type;
            string targetFilter = target, descriptionFilter = description;
            // An empty target or description matches every row, since IndexOf of an empty string
            // returns 0.
            var matching = all.Rows.Cast<DataRow>().Where(row =>
                (enabledFilter < 0 || (bool)row["Enabled"] == (enabledFilter == 1)) && (typeFilter == 0 || (int)row["Type"] == typeFilter)
                && row["Target"].ToString().IndexOf(targetFilter, StringComparison.OrdinalIgnoreCase) >= 0
                && row["Description"].ToString().IndexOf(descriptionFilter, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            selected = matching.Count;
            // Clone copies only the columns, and ImportRow is needed because the matched rows
            // still belong to all.
            Targets = all.Clone();
            // With page 3 and amount 25 this skips 50 matches and takes the next 25; a page past
            // the end leaves Targets empty.
            foreach (DataRow row in matching.Skip((page - 1) * amount).Take(amount))
                Targets.ImportRow(row);
        }
    }
}
