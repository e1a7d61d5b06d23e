/*
 * An ASP.NET user control that builds a gauges widget and hands all of its loading to a shared
 * routine. Page_Load passes the control's fields and form controls by reference to Gauges.Load,
 * which can replace any of them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using GARTATRO;
using System.Collections;
using ASP;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;

public class Widgets_Tasks : GARTATRO.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.HiddenField hfShowGauges;
    protected System.Web.UI.WebControls.HiddenField widgetId;
    protected System.Web.UI.WebControls.Button save;
    protected System.Web.UI.HtmlControls.HtmlForm WidgetForm;
    /// <summary>
    /// These public values start at zero, and allGauges starts at null, until Page_Load passes them
    /// to Gauges.Load.
    /// </summary>
    public double angle = 0;
    public double angleChartTwo = 0;
    public int assigned = 0;
    public int intime = 0;
    public double overtime = 0;
    public double unassigned = 0;

    public ArrayList allGauges = null;

    /// <summary>
    /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // This check runs before any gauge data is loaded.
        GARTATRO.User.Current().CheckAgentRedirect();
        GARTATRO.Widgets.Gauges.Load(sender, e, ref WidgetForm, ref angle, ref angleChartTwo, ref assigned, ref intime, ref overtime, ref unassigned, ref allGauges, ref hfShowGauges, ref widgetId);
        // The button text is set after Gauges.Load, so this value replaces any text that call gave
        // it.
        save.Text = Tr.Do("Save Settings");
    }
}
