using System;
using System.Data;

/// <summary>
/// Code-behind of Scanning/CustomScanning/Default.aspx: the files and registry keys that the
/// scanning service looks for.
/// </summary>
public class Scanning_CustomScanning_Default : System.Web.UI.Page
{
    protected DataTable TsysFiles;
    protected DataTable TsysRegistry;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.EditConfiguration);
        TsysFiles = GARTATRO.DB.ExecuteDataset("SELECT VersionID, Searchfile, Enabled FROM tsysFiles ORDER BY Searchfile", true);
        // decodedname is the file name, the last part of the path.
        TsysFiles.Columns.Add("decodedname");
        foreach (DataRow row in TsysFiles.Rows)
        {
            string file = row["Searchfile"].ToString();
            row["decodedname"] = file.Substring(file.LastIndexOf('\\') + 1);
        }
        TsysRegistry = GARTATRO.DB.ExecuteDataset("SELECT RegID, Rootkey, RegPath, Regvalue, Enabled FROM tsysRegistry ORDER BY Rootkey, RegPath, Regvalue", true);
    }

    public string ConvertChecked(string s)
    {
        bool value;
        return bool.TryParse(s, out value) && value ? "checked='checked'" : "";
    }
}
