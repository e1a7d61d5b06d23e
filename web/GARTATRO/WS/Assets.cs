/*
 * Loads the asset page's lookup lists and its scanning-server and asset counts into the caller's
 * ref parameters. It also records the mass-edit hint in the current user's session objects.
 */
using System;
using System.Data;

namespace GARTATRO.WS
{
    /// <summary>The lists of the asset page.</summary>
    public static class Assets
    {
        public static void Load(ref DataTable CustomTypesTable, ref DataTable states, ref bool showMassEditInfo, ref bool multipleScanservers, ref DataTable assettypes, ref DataTable scanservers, ref int licensedAssets)
        {
            CustomTypesTable = DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes WHERE Custom = 1 ORDER BY AssetTypename", true);
            states = DB.ExecuteDataset("SELECT State, Statename FROM tsysAssetStates ORDER BY State", true);
            assettypes = DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes ORDER BY AssetTypename", true);
            scanservers = DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername", true);
            // True only with two or more scanning servers.
            multipleScanservers = scanservers.Rows.Count > 1;
            // Counts only the assets whose State is 1.
            licensedAssets = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM tblAssetCustom WHERE State = 1"));
            // The mass-edit hint is shown once a session.
            var session = User.Current().SessionObjects;
            // Reading the flag before setting it makes the first load true and each later load
            // false.
            showMassEditInfo = !session.ContainsKey("massEditInfoShown");
            session["massEditInfoShown"] = true;
        }
    }
}
