/*
 * Page for editing an asset. On load it checks the EditAssets permission, then passes its public
 * fields by reference to a shared loader that fills the lookup tables, lists and asset ID.
 */
using System;
using System.Collections.Generic;
using System.Data;

public class editasset : GARTATRO.NoViewStatePage
{
    public List<string> DsManufacturers;
    public List<string> DsModels;
    public int Tel;
    public DataTable DsAllGroups = new DataTable();
    public DataTable DsAssetTypes = new DataTable();
    public DataTable DsGroups = new DataTable();
    public DataTable DsStatelist = new DataTable();
    public DataTable DsScanservers = new DataTable();
    public DataTable DsRelationTypes = new DataTable();
    public int asid;
    /// <summary>
    /// These fields are passed by ref, so the loader may replace the empty DataTables set at
    /// declaration and assign the lists, which start out null.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.EditAssets);
        GARTATRO.WS.EditAsset.Load(sender, e, ref DsGroups, ref DsStatelist, ref DsAllGroups, ref DsAssetTypes, ref DsScanservers, ref asid, ref DsRelationTypes, ref DsManufacturers, ref DsModels);
    }
}
