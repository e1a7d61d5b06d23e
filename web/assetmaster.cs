using System;
using System.Data;

/// <summary>
/// Code-behind of ~/asset.master, the master of the asset pages: the asset named by AssetID in
/// the request, shown above the page's detail.
/// </summary>
public class assetmaster : System.Web.UI.MasterPage
{
    protected System.Web.UI.WebControls.ContentPlaceHolder assetdetail;
    protected System.Web.UI.WebControls.ContentPlaceHolder assethead;
    protected DataRow Asset;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        DataTable asset = GARTATRO.DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.IPAddress, tblAssets.Domain, tsysAssetTypes.AssetTypename FROM tblAssets LEFT OUTER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE tblAssets.AssetID = @p1",
            true, GARTATRO.DB.NewDBParameter("@p1", Request["AssetID"]));
        Asset = asset.Rows.Count > 0 ? asset.Rows[0] : null;
    }
}
