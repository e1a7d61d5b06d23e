using System;
using GARTATRO.Controllers;

/// <summary>
/// configuration/HelpdeskLicensesActions.aspx, which the configuration page links to: hands the
/// agent licence actions to LicenseController, which writes their JSON answer. A GET of the add
/// or edit action shows the form that posts the key.
/// </summary>
public partial class Configuration_HelpdeskLicensesActions : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.EditConfiguration);
        if (!IsPostBack && Request["action"] != "deletekey")
        {
            return;
        }
        Response.Clear();
        Response.ContentType = "application/json";
        switch (Request["action"])
        {
            case "addagentlicense":
                LicenseController.AddAgentLicense(Request["licensekey"]);
                break;
            case "editagentlicense":
                LicenseController.EditAgentLicense();
                break;
            case "deletekey":
                LicenseController.DeleteAgentLicense();
                break;
        }
        Response.End();
    }
}
