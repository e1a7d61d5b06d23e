using System;

/// <summary>
/// Code-behind of configuration/HelpdeskUsers/HelpdeskUsersActions.aspx, with the forms to add
/// and to change a helpdesk user's permission.
/// </summary>
public class configuration_HelpdeskUsers_HelpdeskUsersActions : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlForm frmaddpermission;
    protected System.Web.UI.HtmlControls.HtmlForm frmchangepermission;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.SETTINGS);
    }
}
