/*
 * Code-behind for the dashboard control. On load, it passes the form, the page selector and both
 * tables to the shared dashboard loader, then sets the save button's caption.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GARTATRO;
using System.Data.OleDb;
using System.Data;
using System.Web.UI.HtmlControls;

public class DashBoard : GARTATRO.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList SelectPage;
    protected Button save;
    protected HtmlForm WidgetForm;

    /// <summary>
    /// Initialised empty so the loader always receives a table, which it may replace through ref.
    /// </summary>
    public DataTable dspages = new DataTable();
    public DataTable dsreports = new DataTable();

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Passing by ref lets the loader replace the form, selector or tables on this instance,
        // not only fill them.
        GARTATRO.Widgets.DashBoard.Load(sender, e, ref WidgetForm, ref SelectPage, ref dspages, ref dsreports);
        // The caption is passed through Tr.Do before display.
        save.Text = Tr.Do("Save Settings");
    }
}
