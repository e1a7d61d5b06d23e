using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GARTATRO;
using GARTATRO.WS;

public partial class reporttest : GARTATRO.NoViewStatePage
{
    /// <summary>
    /// The "as" cast leaves license null if the cached item is missing or is not an LS.License.
    /// </summary>
    public GARTATRO.License license = GARTATRO.Controllers.CacheController.GetFromCache(GARTATRO.Enums.CacheItem.license) as GARTATRO.License;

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
        // The role check runs before Report_Load, so report data is loaded only after the user's
        // permission has been checked.
        GARTATRO.User.Current().CheckRoleRedirect((GARTATRO.Enums.Permission)1);
        // Report_Load fills the public fields by ref.
        Reportaspx.Report_Load(sender, e, ref url, ref title, ref reportname, ref dbparams, ref isreadonly, ref dschanges, ref licensedAssets);
    }


}
