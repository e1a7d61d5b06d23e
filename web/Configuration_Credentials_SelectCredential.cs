using System;
using System.Data;
using System.Web;

public class Configuration_Credentials_SelectCredential : global::GARTATRO.NoViewStatePage {

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    public System.Data.DataTable Result;

    /// <summary>
    /// Form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

    public System.Data.DataTable IPranges;

    public System.Data.DataTable ScanServers;

    protected void Page_Load(object sender, System.EventArgs e) {
        // The current user's CredentialsEdit permission is checked before any of the tables below
        // are loaded.
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.CredentialsEdit);
        // The page's sender and event arguments are passed straight through, and the returned
        // table becomes Result.
        Result = GARTATRO.CF.Credentialsactions.SelectLoad(sender, e);
        IPranges = GARTATRO.DB.ExecuteDataset("SELECT Servername, Ipstart, Ipend, IprangeID FROM tsysIPScanRanges WHERE LEN(Ipstart) > 3 AND LEN(Ipend) > 3 ORDER BY CAST(SUBSTRING(tsysIPScanRanges.Ipstart, 1, CHARINDEX('.', tsysIPScanRanges.Ipstart) - 1) AS INT), CAST(SUBSTRING(tsysIPScanRanges.Ipstart, \n                                             CHARINDEX('.', tsysIPScanRanges.Ipstart) + 1, CHARINDEX('.', SUBSTRING(tsysIPScanRanges.Ipstart, CHARINDEX('.', tsysIPScanRanges.Ipstart) + 1, \n                                             LEN(tsysIPScanRanges.Ipstart))) - 1) AS INT)", new System.Data.IDbDataParameter[0]);
        // All scan server rows, ordered by name, are read through the cache helper under the key
        // web60scanServers.
        ScanServers = GARTATRO.DB.GetDataFromCache(false, 30, "web60scanServers", "SELECT * FROM tsysASServers ORDER BY Servername", new System.Data.IDbDataParameter[0]);
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Maps a credential type code, compared by its string form, to a display name. Codes 2 and 5
    /// both give SNMP, and any other value gives "error".
    /// </summary>
    public string GetType(object type) {
        switch (type.ToString()) {
            case "1":
                return "Windows";
            case "2":
                return "SNMP";
            case "3":
                return "SSH";
            case "4":
                return "VMware";
            case "5":
                return "SNMP";
            case "6":
                return "SSH certificate";
            default:
                return "error";
        }
    }
}
