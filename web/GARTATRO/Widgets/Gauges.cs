/*
 * Counts open tickets four ways, turns each pair of counts into an angle out of 180 degrees, and
 * returns everything through the ref parameters. The shown-gauges setting from a post is saved
 * before it is read back, so the posted choice applies to this request.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace GARTATRO.Widgets
{
    /// <summary>
    /// The task gauges of the open helpdesk tickets: assigned against unassigned, and in time
    /// against overtime (past their due date). Each angle is the first share of 180 degrees.
    /// </summary>
    public static class Gauges
    {
        public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref double angle, ref double angleChartTwo, ref int assigned, ref int intime, ref double overtime, ref double unassigned, ref ArrayList allGauges, ref HiddenField hfShowGauges, ref HiddenField widgetId)
        {
            var page = (BaseControl)HttpContext.Current.Handler;
            widgetId.Value = page.TabControlID;
            if (page.IsPostBack)
            {
                page.SaveSetting("gauges", page.Request.Form[hfShowGauges.UniqueID]);
            }
            // With no saved setting, both gauges are shown.
            hfShowGauges.Value = page.GetSetting("gauges") ?? "1,2";
            // Empty entries are dropped, so an empty value gives an empty list.
            allGauges = new ArrayList(hfShowGauges.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));

            assigned = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM htbltickets WHERE closed = 0 AND agentid IS NOT NULL"));
            unassigned = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM htbltickets WHERE closed = 0 AND agentid IS NULL"));
            // A ticket with no due date counts as in time.
            intime = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM htbltickets WHERE closed = 0 AND (duedate IS NULL OR duedate >= GETDATE())"));
            overtime = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM htbltickets WHERE closed = 0 AND duedate < GETDATE()"));
            // For example, 3 assigned and 1 unassigned give 180 × 3 / 4 = 135 degrees. Zero
            // tickets give 0 rather than dividing by zero.
            angle = assigned + unassigned == 0 ? 0 : 180.0 * assigned / (assigned + unassigned);
            angleChartTwo = intime + overtime == 0 ? 0 : 180.0 * intime / (intime + overtime);
        }
    }
}
