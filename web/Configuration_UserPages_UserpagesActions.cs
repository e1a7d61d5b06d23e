/*
 * Manages user actions and allowed administrators after a SETTINGS permission check. On a
 * postback, the action value picks one database write: insert a tsysAssetActions row from the form
 * controls, insert or update a tsysadmins row depending on id, or delete a tsysadmins row by id.
 * On a GET with action=getallowedadmins, it loads the filtered and sorted administrator list into
 * DsAdmins and stores its row count in count.
 */
using System;
using System.Data;

/// <summary>
/// Code-behind of configuration/UserPages/UserpagesActions.aspx: the forms to add a user action
/// (Form1) and an allowed administrator (Form2), the list of allowed administrators (with its
/// sort and filters), and the posts that save them: each form posts back to its own URL,
/// action=adduseraction and action=actallowedadminadd (an id other than 0 changes that row), and
/// action=deleteallowedadmin.
/// </summary>
public class Configuration_UserPages_UserpagesActions : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.TextBox Description;
    protected System.Web.UI.WebControls.TextBox aAction;
    protected System.Web.UI.WebControls.TextBox Sortorder;
    protected System.Web.UI.WebControls.CheckBox Enabled;
    protected System.Web.UI.WebControls.CheckBox Confirmation;
    protected System.Web.UI.WebControls.CheckBox Advanced;
    protected System.Web.UI.HtmlControls.HtmlForm Form1;
    protected System.Web.UI.HtmlControls.HtmlForm Form2;
    /// <summary>
    /// Starts empty, so it has no rows unless the getallowedadmins branch replaces it.
    /// </summary>
    protected DataTable DsAdmins = new DataTable();
    protected int count;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.SETTINGS);
        if (IsPostBack)
        {
            switch (Request["action"])
            {
                case "adduseraction":
                    int sortorder;
                    // When the text is empty or not a number, TryParse leaves sortorder at 0, so
                    // for example "abc" is saved as sort order 0.
                    int.TryParse(Sortorder.Text, out sortorder);
                    GARTATRO.DB.ExecuteNonQuery("INSERT INTO tsysAssetActions(Description, Action, Icon, Sortorder, Enabled, Confirmation, Advanced) VALUES(@p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                        GARTATRO.DB.NewDBParameter("@p1", Description.Text), GARTATRO.DB.NewDBParameter("@p2", aAction.Text), GARTATRO.DB.NewDBParameter("@p3", Request.Form["Icon"]),
                        GARTATRO.DB.NewDBParameter("@p4", sortorder), GARTATRO.DB.NewDBParameter("@p5", Enabled.Checked), GARTATRO.DB.NewDBParameter("@p6", Confirmation.Checked), GARTATRO.DB.NewDBParameter("@p7", Advanced.Checked));
                    break;
                case "actallowedadminadd":
                    // A missing id counts as "0", so both no id and id=0 insert a new row, while
                    // any other value updates the row with that ID.
                    if ((Request["id"] ?? "0") == "0")
                        GARTATRO.DB.ExecuteNonQuery("INSERT INTO tsysadmins(Domain, AdminName) VALUES(@p1, @p2)", GARTATRO.DB.NewDBParameter("@p1", Request.Form["Domain"]), GARTATRO.DB.NewDBParameter("@p2", Request.Form["AdminName"]));
                    else
                        GARTATRO.DB.ExecuteNonQuery("UPDATE tsysadmins SET Domain = @p1, AdminName = @p2 WHERE ID = @p3", GARTATRO.DB.NewDBParameter("@p1", Request.Form["Domain"]), GARTATRO.DB.NewDBParameter("@p2", Request.Form["AdminName"]), GARTATRO.DB.NewDBParameter("@p3", Request["id"]));
                    break;
                case "deleteallowedadmin":
                    GARTATRO.DB.ExecuteNonQuery("DELETE FROM tsysadmins WHERE ID = @p1", GARTATRO.DB.NewDBParameter("@p1", Request["id"]));
                    break;
            }
        }
        else if (Request["action"] == "getallowedadmins")
        {
            // sort 2 orders by domain, 3 by name; order is asc or desc.
            string column = Request["sort"] == "2" ? "Domain" : Request["sort"] == "3" ? "AdminName" : "ID";
            // Any order value other than "desc", including none, sorts ascending.
            string direction = Request["order"] == "desc" ? "DESC" : "ASC";
            // ORDER BY is built only from the fixed column and direction strings chosen above, and
            // the dom and name filters go in as parameters wrapped in %, so a missing filter
            // matches any non-null value.
            DsAdmins = GARTATRO.DB.ExecuteDataset("SELECT ID, Domain, AdminName FROM tsysadmins WHERE Domain LIKE @p1 AND AdminName LIKE @p2 ORDER BY " + column + " " + direction, true,
                GARTATRO.DB.NewDBParameter("@p1", "%" + (Request["dom"] ?? "") + "%"), GARTATRO.DB.NewDBParameter("@p2", "%" + (Request["name"] ?? "") + "%"));
            // count is the number of rows left after the filters.
            count = DsAdmins.Rows.Count;
        }
    }
}
