using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GARTATRO
{
    /// <summary>
    /// A dashboard widget with settings. Its load fills the report list of a widget that has one
    /// (report, txtheight, txtTop in WidgetForm), saves the posted choice, reads the saved one
    /// (State is null until a report is chosen), and then has the widget assign its values.
    /// </summary>
    public class Widget : BaseControl
    {
        public string State;
        public string title = "";
        public int top;
        public string height = "";

        public virtual void AssignValues()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Control form = FindControl("WidgetForm");
            DropDownList report = form == null ? null : form.FindControl("report") as DropDownList;
            if (report != null)
            {
                TextBox txtheight = (TextBox)report.NamingContainer.FindControl("txtheight");
                TextBox txtTop = (TextBox)report.NamingContainer.FindControl("txtTop");
                if (IsPostBack)
                {
                    SaveSetting("report", Request.Form[report.UniqueID]);
                    SaveSetting("height", Request.Form[txtheight.UniqueID]);
                    SaveSetting("top", Request.Form[txtTop.UniqueID]);
                }
                foreach (DataRow row in DB.ExecuteObject("web50GetReportpages", true).Rows)
                {
                    report.Items.Add(new ListItem(row["Homepagetitle"].ToString(), row["HomepageQuery"].ToString()));
                }
                State = GetSetting("report");
                if (State != null && report.Items.FindByValue(State) != null)
                {
                    report.SelectedValue = State;
                    title = report.SelectedItem.Text;
                    int.TryParse(GetSetting("top"), out top);
                    height = GetSetting("height") ?? "";
                    txtheight.Text = height;
                    txtTop.Text = top.ToString();
                }
                ((Button)report.NamingContainer.FindControl("save")).Text = Tr.Do("Save Settings");
            }
            AssignValues();
        }
    }
}
