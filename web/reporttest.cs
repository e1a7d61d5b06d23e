/*
 * Serves a report page: on load it checks the current user's report permission, and also checks a
 * second permission when the "det" request value names the scanned license keys report, then
 * passes the page's public fields by reference to a shared report loader that fills them.
 */
using GARTATRO;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GARTATRO.Controllers;
using System.Data;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web.Security;

public partial class reporttest : NoViewStatePage
{
    /// <summary>
    /// Read from the cache once for each page instance, as the page is constructed.
    /// </summary>
    public License license = (License)CacheController.GetFromCache(GARTATRO.Enums.CacheItem.License);

    public reporttest() 
    {
    }

    public string url;
    public string title;
    public string reportname;
    public string dbparams;
    public bool isreadonly;
    public DataTable dschanges;
    public DataTable ScanServers;
    public int licensedAssets;

    protected void Page_Load(object sender, EventArgs e)
    {
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.Report_reports);

        // The == string comparison is ordinal, so only this exact lowercase value adds the second
        // check.
        if (HttpContext.Current.Request["det"] == "web50scannedlicensekeys")
        {
            GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.Report_us50stationlicensekeys);
        }

        // Runs after both permission checks; ScanServers is not among the fields passed.
        GARTATRO.WS.Reportaspx.Report_Load(sender, e, ref url, ref title, ref reportname, ref dbparams, ref isreadonly, ref dschanges, ref licensedAssets);
    }
}
