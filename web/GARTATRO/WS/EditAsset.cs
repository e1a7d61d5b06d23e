/*
 * Saves and loads the asset edit form for the AssetID in the request. On a postback it first
 * writes the posted name, type, state, custom fields and group links. Every load then reads the
 * asset's groups and the choice lists into the ref parameters, so after a post they show the saved
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace GARTATRO.WS
{
    /// <summary>
    /// The asset edit form: saves what it posts, then loads the asset's groups and the lists to
    /// choose from (groups, states, types, scanning servers, relation types, manufacturers and
    /// the models of the asset's manufacturer).
    /// </summary>
    public static class EditAsset
    {
        public static void Load(object sender, EventArgs e, ref DataTable DsGroups, ref DataTable DsStatelist, ref DataTable DsAllGroups, ref DataTable DsAssetTypes, ref DataTable DsScanservers, ref int asid, ref DataTable DsRelationTypes, ref List<string> DsManufacturers, ref List<string> DsModels)
        {
            var page = (Page)HttpContext.Current.Handler;
            var request = HttpContext.Current.Request;
            // AssetID must be an integer in the request; a missing or non-numeric value throws
            // before anything is saved.
            asid = int.Parse(request["AssetID"]);
            if (page.IsPostBack)
            {
                DB.ExecuteNonQuery("UPDATE tblAssets SET AssetName = @p1, Assettype = @p2 WHERE AssetID = @p3",
                    DB.NewDBParameter("@p1", request.Form["AssetName"]), DB.NewDBParameter("@p2", int.Parse(request.Form["Assettype"])), DB.NewDBParameter("@p3", asid));
                // State is parsed only after the first update has run. A non-numeric State
                // therefore leaves the new name and type saved without these fields.
                DB.ExecuteNonQuery("UPDATE tblAssetCustom SET State = @p1, Manufacturer = @p2, Model = @p3, Serialnumber = @p4, Location = @p5 WHERE AssetID = @p6",
                    DB.NewDBParameter("@p1", int.Parse(request.Form["State"])), DB.NewDBParameter("@p2", request.Form["Manufacturer"]), DB.NewDBParameter("@p3", request.Form["Model"]),
                    DB.NewDBParameter("@p4", request.Form["Serialnumber"]), DB.NewDBParameter("@p5", request.Form["Location"]), DB.NewDBParameter("@p6", asid));
                // All links are deleted, then one row is inserted per ID in the comma-separated
                // Groups value. An empty or absent Groups leaves the asset in no group.
                DB.ExecuteNonQuery("DELETE FROM tblAssetGroupLink WHERE AssetID = @p1", DB.NewDBParameter("@p1", asid));
                // Empty entries are dropped, so "3,,7," inserts groups 3 and 7.
                foreach (string group in (request.Form["Groups"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DB.ExecuteNonQuery("INSERT INTO tblAssetGroupLink(AssetID, AssetGroupID) VALUES(@p1, @p2)", DB.NewDBParameter("@p1", asid), DB.NewDBParameter("@p2", int.Parse(group)));
                }
            }
            DsGroups = DB.ExecuteDataset("SELECT tblAssetGroups.AssetGroupID, tblAssetGroups.AssetGroup FROM tblAssetGroups INNER JOIN tblAssetGroupLink ON tblAssetGroups.AssetGroupID = tblAssetGroupLink.AssetGroupID WHERE tblAssetGroupLink.AssetID = @p1 ORDER BY tblAssetGroups.AssetGroup", true, DB.NewDBParameter("@p1", asid));
            DsAllGroups = DB.ExecuteDataset("SELECT AssetGroupID, AssetGroup FROM tblAssetGroups ORDER BY AssetGroup", true);
            DsStatelist = DB.ExecuteDataset("SELECT State, Statename FROM tsysAssetStates ORDER BY State", true);
            DsAssetTypes = DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes ORDER BY AssetTypename", true);
            DsScanservers = DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername", true);
            DsRelationTypes = DB.ExecuteDataset("SELECT RelationTypeID, Name FROM tsysAssetRelationTypes ORDER BY Name", true);
            // Distinct non-empty manufacturers of all assets, as plain strings from the first
            // column.
            DsManufacturers = DB.ExecuteDataset("SELECT DISTINCT Manufacturer FROM tblAssetCustom WHERE Manufacturer <> '' ORDER BY Manufacturer", true)
                .Rows.Cast<DataRow>().Select(row => row[0].ToString()).ToList();
            // When the asset has no tblAssetCustom row or a NULL manufacturer, the subquery gives
            // NULL and no models match.
            DsModels = DB.ExecuteDataset("SELECT DISTINCT Model FROM tblAssetCustom WHERE Model <> '' AND Manufacturer = (SELECT Manufacturer FROM tblAssetCustom WHERE AssetID = @p1) ORDER BY Model", true, DB.NewDBParameter("@p1", asid))
                .Rows.Cast<DataRow>().Select(row => row[0].ToString()).ToList();
        }
    }
}
