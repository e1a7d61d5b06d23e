using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using GARTATRO;
using GARTATRO.Controllers;
using GARTATRO.Enums;

/// <summary>
/// Assets.aspx page
/// 
/// Contains methods and classes related specifically to this
/// WebPage; though it uses most of the methods found in
/// GARTATRO.WS.Assets and the User custom class.
/// </summary>
public partial class Assets : GARTATRO.NoViewStatePage {

    #region GLOBAL VARIABLE DECLARATIONS
    /// <summary>
    /// Basic var declarations that will be passed through to
    /// GARTATRO.WS.Assets.Load as a reference.
    /// </summary>
    public DataTable CustomTypesTable = new DataTable();
    public DataTable states = new DataTable(); // Asset states
    public DataTable assettypes = new DataTable(); // Asset types
    public DataTable scanservers = new DataTable(); // Scanning servers

    /// <summary>
    /// Starts false and keeps that value unless WS.Assets.Load sets it.
    /// </summary>
    public bool showMassEditInfo;
    public bool multipleScanservers; // Are there multiple scanning servers?
    public int licensedAssets;
    /// <summary>
    /// Field initializer, so the license is read from the cache when the page object is
    /// constructed, before Page_Load and the permission check.
    /// </summary>
    public License license = CacheController.GetFromCache<License>(CacheItem.License);
    #endregion

    #region PAGE LOAD
    /// <summary>
    /// This method is run at the start of the load of this WebPage.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {

        // Runs before any data is loaded, so a user without the asset management permission is
        // redirected before the asset queries run.
        GARTATRO.User.Current().CheckRoleRedirect(Permission.assetMangement);

        // This query fills several datatables.
        GARTATRO.WS.Assets.Load(ref CustomTypesTable, ref states, ref showMassEditInfo, ref multipleScanservers, ref assettypes, ref scanservers, ref licensedAssets);
    }
    #endregion
}
