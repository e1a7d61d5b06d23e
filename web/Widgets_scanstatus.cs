/*
 * Fills the page's public fields in two independent phases, each wrapped in its own try block that
 * logs failures instead of throwing, so one phase failing never stops the other. The first reads
 * disk usage, scales it onto a 0–40 bar with a colour, loads the scan-engine queue rows and
 * fetches the license from cache. The second runs only for administrators: it finds the first
 * recommendation news item and sets AssetRecommendation when the database shows that
 * recommendation is still relevant.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using GARTATRO;
using GARTATRO.Enums;

/// <summary>
/// Fills the public fields that the ScanStatus page renders; AssignValues is the GARTATRO.Widget override
/// that loads them.
/// </summary>
public class Widgets_scanstatus : GARTATRO.Widget
{
    public int Totalsize;
    public int Barsize;
    public int Used;
    public int Free;
    public string Barcolor;
    /// <summary>
    /// Starts as an empty table so the page always has a non-null table, even before AssignValues
    /// runs.
    /// </summary>
    public DataTable DsScanqueue = new DataTable();

    public bool Serverdown = false;

    public License license = null;
    private bool showSizeWarning;
    public bool ShowSizeWarning
    {
        get { return showSizeWarning; }
        set { showSizeWarning = value; }
    }

    private bool assetRecommendation;
    public bool AssetRecommendation
    {
        get { return assetRecommendation; }
        set { assetRecommendation = value; }
    }
    public override void AssignValues()
    {
        try
        {
            System.Data.DataTable DsSizes = SQL.ReturnList("fileserver_overview_space", GARTATRO.User.Current().Locale, GARTATRO.User.Current().CultureCode);
            // Takes the first row directly; an empty result throws, the catch logs it, and the
            // numeric fields keep their defaults.
            System.Data.DataRow DrSize = DsSizes.Rows[0];

            // Reads columns by position: 1 is used, 2 is free, 3 is total; column 0 is not read.
            Used = int.Parse(DrSize[1].ToString());
            Free = int.Parse(DrSize[2].ToString());
            Totalsize = int.Parse(DrSize[3].ToString());

            // Integer arithmetic maps usage onto 40 units, e.g. Used 300 of Totalsize 1000 gives
            // 12000 / 1000 = 12, which is orange. A Totalsize of zero throws and is caught below.
            Barsize = Used * 40 / Totalsize;

            // Barsize below 5 means less than one eighth of the total is used.
            if (Barsize < 5)
            {
                Barcolor = "green0";
            }
            else
            {
                Barcolor = "orange0";
            }

            SqlCommand Cmd_ScanQueue = new SqlCommand("SELECT servername, cpuinqueue, cpuInprocess, IPInqueue, IPInprocess FROM TscanEngines order by servername");
            DsScanqueue = SQL.ExecuteIndependentReaderCommand(Cmd_ScanQueue);

            license = GARTATRO.Controllers.CacheController.GetFromCache<License>(CacheItem.License);
        }
        catch (Exception ex)
        {
            // Replaces the table so the page gets an empty queue on failure; values already
            // assigned above the failing step are kept.
            DsScanqueue = new DataTable();

            Logger.AddLog("Scan queue info ERROR: " + ex.Message, (int)LoggingSource.WidgetUpdate);
        }

        try
        {
            #region Asset recommendation
            //only for admin
            if (GARTATRO.User.Current().IsInRole(Permission.AdministratorAccess))
            {
                GARTATRO.General.NewsItem[] news = GARTATRO.General.GetNews();
                foreach (GARTATRO.General.NewsItem item in news)
                {
                    if (item.ItemType == GARTATRO.General.NewsType.Recommendation && item.AssetRecommendation != null)
                    {
                        AssetRecommendation assetRec = item.AssetRecommendation;
                        switch (assetRec.RecommendationType)
                        {
                            case GARTATRO.General.AssetRecommendationType.SiteSubnet:

                                // Looks for a custom row at the recommended site whose subnet
                                // start, begin and end all equal the recommended subnet.
                                SqlCommand cmdSubnetSite = new SqlCommand("SELECT TassetCustom.* FROM TassetCustom INNER JOIN TassetSites ON TassetCustom.siteid = TassetSites.sitecode WHERE ((TassetCustom.subnetbe = @vDefaultsubnet) AND (TassetCustom.subnetend = @vDefaultsubnet) AND (TassetSites.sitecode = @vDefaultsite) AND (TassetCustom.subnetstart = @vDefaultsubnet))");
                                cmdSubnetSite.Parameters.Add(new SqlParameter("@vDefaultsubnet", assetRec.Subnet));
                                cmdSubnetSite.Parameters.Add(new SqlParameter("@vDefaultsite", assetRec.SiteCode));

                                // The recommendation is raised only when no such row exists.
                                if (SQL.ExecuteIndependentReaderCommand(cmdSubnetSite).Rows.Count == 0)
                                {
                                    assetRecommendation = true;
                                }
                                break;

                            case GARTATRO.General.AssetRecommendationType.Credentials:

                                // Sums the row counts of three credential tables; each Rows.Count
                                // check skips adding when a query returns no row.
                                int credentials = 0;
                                SqlCommand cmdCreds = new SqlCommand("SELECT COUNT(*) AS credentials FROM TsnmpCredentials");
                                DataTable dtCreds = SQL.ExecuteIndependentReaderCommand(cmdCreds);
                                if (dtCreds.Rows.Count > 0)
                                {
                                    credentials += int.Parse(dtCreds.Rows[0]["credentials"].ToString());
                                }
                                cmdCreds = new SqlCommand("SELECT COUNT(*) AS credentials FROM TsnmpCredentialsWin");
                                dtCreds = SQL.ExecuteIndependentReaderCommand(cmdCreds);
                                if (dtCreds.Rows.Count > 0)
                                {
                                    credentials += int.Parse(dtCreds.Rows[0]["credentials"].ToString());
                                }
                                cmdCreds = new SqlCommand("SELECT COUNT(*) AS credentials FROM TsnmpCredentialsSSH");
                                dtCreds = SQL.ExecuteIndependentReaderCommand(cmdCreds);
                                if (dtCreds.Rows.Count > 0)
                                {
                                    credentials += int.Parse(dtCreds.Rows[0]["credentials"].ToString());
                                }

                                // A total of one or fewer raises the recommendation, e.g. one SNMP
                                // entry and no Windows or SSH entries gives 1.
                                if(credentials <= 1){
                                    assetRecommendation = true;
                                }

                                break;

                            case GARTATRO.General.AssetRecommendationType.MultiDomain:

                                // Raised when the discovery settings list returns no rows.
                                if (SQL.ReturnList("scan_list_discovery_settings", GARTATRO.User.Current().Locale, GARTATRO.User.Current().CultureCode).Rows.Count <= 0)
                                {
                                    assetRecommendation = true;
                                }

                                break;
                        }
                        // Leaves the foreach after the first qualifying item, so later
                        // recommendation items are never examined.
                        break;
                    }
                }
            }
            #endregion
        }
        catch (Exception ex)
        {
            // assetRecommendation keeps any value set before the failure.
            Logger.AddLog("Asset recommendation Error: " + ex.Message,(int)LoggingSource.WidgetUpdate);
        }
    }
}
