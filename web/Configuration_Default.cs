/*
 * Shows configuration and license data: each load runs a permission check for configuration
 * viewing, then one loader call fills the public fields by reference. The license field is instead
 * read from the cache when the page object is built.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GARTATRO;
using System.Data;
using System.Web;

public partial class Configuration_Default : GARTATRO.NoViewStatePage
{
    #region Variablenfelder
    /// <summary>
    /// Stays at its default value until the loader call in Page_Load fills it.
    /// </summary>
    public GARTATRO.LicenseType LicenseEdition;
    public GARTATRO.LicenseStatus LicenseStatus;
    public string Validuntil;
    public DataTable Dsservices;
    public string Serviceversion;
    public bool Updates;
    public string Webversion;
    public DataTable agentlicenses;
    public DataTable standardlicense;
    public DataTable apikeys;
    public bool standardused;
    public int activeagents;
    public bool agenttrial;
    public string agenttrialvalidto;
    public int trialleft;
    /// <summary>
    /// Runs before Page_Load, and the cast throws if the cached item has another type.
    /// </summary>
    public License license = (GARTATRO.License)GARTATRO.Controllers.CacheController.GetFromCache(GARTATRO.Enums.CacheItem.License);
    #endregion

    #region Funktionen
    protected void Page_Load(object sender, EventArgs e)
    {
        // Kept ahead of the loader so the check happens before any configuration data is read.
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.SiteConfigurationView);
        // Arguments of the same type, such as the DataTables, would silently swap values if
        // reordered against the loader's parameters.
        GARTATRO.CF.Default.Load(ref Dsservices, ref LicenseEdition, ref LicenseStatus, ref Serviceversion, ref Validuntil, ref Webversion, ref Updates, ref agentlicenses, ref standardlicense, ref standardused, ref apikeys, ref activeagents, ref agenttrial, ref agenttrialvalidto, ref trialleft);
    }
    #endregion
}
