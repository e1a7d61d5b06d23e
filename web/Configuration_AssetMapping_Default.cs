/*
 * Checks the caller's role for editing type mappings, then loads every asset type row, ordered by
 * name, into a public table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Configuration_AssetMapping_Default : GARTATRO.NoViewStatePage
{

    public DataTable TsysAssetTypes;
    public int[] Lockeditems = new int[] { -1, 57, 53, 16, 0, 5, 15, 11, 3, 4, 18, 22, 13, 1, 12, 10, 52, 38, 208, 66 };

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // The check precedes the query, so rows load only after it returns.
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.ROLE_EDITTYPEMAPPING);
        // The query has no placeholders, so an empty parameter array is passed.
        TsysAssetTypes = GARTATRO.DB.ExecuteDataset("SELECT * FROM tsysAssetTypes order by assettypename", new IDbDataParameter[0]);
    }
}
