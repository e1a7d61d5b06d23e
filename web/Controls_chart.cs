/*
 * Sets up a chart widget control: on every load it checks site access, sends users who are neither
 * administrators nor agents to the no-access page, then passes its fields and form controls by
 * reference to GARTATRO.Widgets.Chart.Load so that method can read and assign them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Collections.Generic;

public partial class Controls_chart : GARTATRO.BaseControl
{
    /// <summary>
    /// Start values used until Load assigns others.
    /// </summary>
    public string chartoptions = "";
    public string error = "";
    public int height = 300;

    public string MyCount;
    public string MyUrl;
    public List<string> chartdata;
    public string charttypeselected;
    public DataTable data;
    public string legend;
    public string legendposition;
    public bool showdata;
    public bool showlegend;
    public string ticks;
    public string title;

    protected void Page_Load(object sender, EventArgs e)
    {
        GARTATRO.General.CheckWebsiteAccess();

        // A user is redirected only when both checks fail, so an agent without administrator
        // access still gets through.
        if (!GARTATRO.User.Current().IsInRole(GARTATRO.Enums.Permission.AdministratorAccess) && !GARTATRO.User.Current().IsAgent())
        {
            // The encoded spaces make the message read as the permission description followed by "
            // or Agent Permissions".
            Response.Redirect(GARTATRO.General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + GARTATRO.WebUser.GetPermissionDescription(GARTATRO.Enums.Permission.AdministratorAccess) + "%20or%20Agent%20Permissions");
        }
        // Arguments are matched by position, so this order must follow Load's parameter list.
        GARTATRO.Widgets.Chart.Load(ref WidgetForm, ref MyCount, ref MyUrl, ref chartdata, ref chartoptions, ref charttypeselected, ref data, ref error, ref height, ref legend, ref legendposition, ref showdata, ref showlegend, ref ticks, ref title, ref chkdatatable, ref chkShowlegend, ref drplegendposition, ref report, ref txtheight, ref charttype, ref tabledata, ref txtshowtop);
        save.Text = GARTATRO.Tr.Do("Save Settings");
    }
    #region Web Form Designer generated code
    protected System.Web.UI.WebControls.RadioButtonList charttype;
    protected System.Web.UI.WebControls.DropDownList report;
    protected System.Web.UI.WebControls.TextBox txtshowtop;
    protected System.Web.UI.WebControls.TextBox txtheight;
    protected System.Web.UI.WebControls.CheckBox chkdatatable;
    protected System.Web.UI.WebControls.CheckBox chkShowlegend;
    protected System.Web.UI.WebControls.DropDownList drplegendposition;
    protected System.Web.UI.WebControls.Button save;
    protected System.Web.UI.HtmlControls.HtmlForm WidgetForm;
    protected System.Web.UI.WebControls.DataGrid tabledata;
    #endregion
}
