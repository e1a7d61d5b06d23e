using System;

/// <summary>
/// Code-behind of configuration/HelpdeskUsers/HelpdeskUsersActions.aspx, with the forms to add
/// and to change a helpdesk user's permission; their posts (action=addpermission and
/// action=changepermission of row id) are kept in tsysHelpdeskUserPermissions.
/// </summary>
public class configuration_HelpdeskUsers_HelpdeskUsersActions : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlForm frmaddpermission;
    protected System.Web.UI.HtmlControls.HtmlForm frmchangepermission;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.SETTINGS);
        switch (Request.Form["action"])
        {
            case "addpermission":
                GARTATRO.DB.ExecuteNonQuery("INSERT INTO tsysHelpdeskUserPermissions(Username, Permission) VALUES(@p1, @p2)",
                    GARTATRO.DB.NewDBParameter("@p1", Request.Form["username"]), GARTATRO.DB.NewDBParameter("@p2", Request.Form["permission"]));
                break;
            case "changepermission":
                GARTATRO.DB.ExecuteNonQuery("UPDATE tsysHelpdeskUserPermissions SET Permission = @p1 WHERE ID = @p2",
                    GARTATRO.DB.NewDBParameter("@p1", Request.Form["permission"]), GARTATRO.DB.NewDBParameter("@p2", Request.Form["id"]));
                break;
        }
    }
}
