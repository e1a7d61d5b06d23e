/*
 * Runs the chart widget's load. A postback first saves the posted form values as settings. Then
 * the report list is filled, the settings are read back with defaults into the controls and
 * outputs, and the chosen report's rows become JavaScript array text for the chart, ticks and
 * legend. Without a saved report that is in the list, it sets error and returns before any chart
 * output is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace GARTATRO.Widgets
{
    /// <summary>
    /// The chart widget: a report's rows as chart data (the first column labels each point; the
    /// second, where it is a number, is its value, else the rows of each label are counted), with
    /// the settings saved from the form's post and the data grid of the rows.
    /// </summary>
    public static class Chart
    {
        public static void Load(ref HtmlForm WidgetForm, ref string MyCount, ref string MyUrl, ref List<string> chartdata, ref string chartoptions, ref string charttypeselected, ref DataTable data, ref string error, ref int height, ref string legend, ref string legendposition, ref bool showdata, ref bool showlegend, ref string ticks, ref string title, ref CheckBox chkdatatable, ref CheckBox chkShowlegend, ref DropDownList drplegendposition, ref DropDownList report, ref TextBox txtheight, ref RadioButtonList charttype, ref DataGrid tabledata, ref TextBox txtshowtop)
        {
            var page = (BaseControl)HttpContext.Current.Handler;
            var form = page.Request.Form;
            if (page.IsPostBack)
            {
                page.SaveSetting("report", form[report.UniqueID]);
                page.SaveSetting("charttype", form[charttype.UniqueID]);
                page.SaveSetting("height", form[txtheight.UniqueID]);
                page.SaveSetting("top", form[txtshowtop.UniqueID]);
                // An unchecked box is not posted, so its value is null and saves as 0.
                page.SaveSetting("showdata", form[chkdatatable.UniqueID] == "on" ? "1" : "0");
                page.SaveSetting("showlegend", form[chkShowlegend.UniqueID] == "on" ? "1" : "0");
                page.SaveSetting("legendposition", form[drplegendposition.UniqueID]);
            }
            foreach (DataRow row in DB.ExecuteObject("web50GetReportpages", true).Rows)
            {
                report.Items.Add(new ListItem(row["Homepagetitle"].ToString(), row["HomepageQuery"].ToString()));
            }
            // Defaults when a setting is missing: pie chart, height 300, top 10, no data grid,
            // legend shown unless saved as 0, legend position e.
            charttypeselected = page.GetSetting("charttype") ?? "pie";
            // A non-numeric height leaves 0.
            int.TryParse(page.GetSetting("height") ?? "300", out height);
            MyCount = page.GetSetting("top") ?? "10";
            showdata = page.GetSetting("showdata") == "1";
            showlegend = page.GetSetting("showlegend") != "0";
            legendposition = page.GetSetting("legendposition") ?? "e";
            charttype.SelectedValue = charttypeselected;
            txtheight.Text = height.ToString();
            txtshowtop.Text = MyCount;
            chkdatatable.Checked = showdata;
            chkShowlegend.Checked = showlegend;
            drplegendposition.SelectedValue = legendposition;

            string chosen = page.GetSetting("report");
            if (chosen == null || report.Items.FindByValue(chosen) == null)
            {
                error = Tr.Do("Select a report");
                return;
            }
            report.SelectedValue = chosen;
            title = report.SelectedItem.Text;
            MyUrl = General.PathPrefix() + "Report/report.aspx?det=" + HttpUtility.UrlEncode(chosen);
            data = DB.ExecuteObject(chosen, true);
            int top;
            int.TryParse(MyCount, out top);
            decimal number;
            // Values are summed only when every row's second column parses as an invariant-culture
            // number; otherwise rows are counted per label. With no rows the check is true, but no
            // points result.
            bool valued = data.Columns.Count > 1 && data.Rows.Cast<DataRow>().All(row => decimal.TryParse(Convert.ToString(row[1], CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out number));
            // Example: rows (Win, 3), (Linux, 2), (Win, 1) give Win 4 and Linux 2. If any second
            // value were text, the counts would be Win 2 and Linux 1. Ties keep the order in which
            // labels first appear, and a top of 0 or less, or a non-number, keeps every point.
            var points = data.Rows.Cast<DataRow>()
                .GroupBy(row => Convert.ToString(row[0]))
                .Select(group => new { Label = group.Key, Value = valued ? group.Sum(row => Convert.ToDecimal(row[1], CultureInfo.InvariantCulture)) : group.Count() })
                .OrderByDescending(point => point.Value).Take(top > 0 ? top : int.MaxValue).ToList();
            // Labels are escaped for a single-quoted JavaScript string and values use invariant
            // digits, e.g. ['Win', 4].
            chartdata = points.Select(point => "['" + HttpUtility.JavaScriptStringEncode(point.Label) + "', " + point.Value.ToString(CultureInfo.InvariantCulture) + "]").ToList();
            ticks = "[" + string.Join(", ", points.Select(point => "'" + HttpUtility.JavaScriptStringEncode(point.Label) + "'")) + "]";
            legend = ticks;
            chartoptions = "{ type: '" + HttpUtility.JavaScriptStringEncode(charttypeselected) + "', legend: { show: " + (showlegend ? "true" : "false") + ", location: '" + HttpUtility.JavaScriptStringEncode(legendposition) + "' } }";
            // The grid binds all rows of the report, not just the top points.
            if (showdata)
            {
                tabledata.DataSource = data;
                tabledata.DataBind();
            }
        }
    }
}
