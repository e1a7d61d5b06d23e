using System;
using System.Data;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace GARTATRO.Widgets
{
    /// <summary>
    /// The dashboard page picker: the report pages to pick from, the choice saved from the form's
    /// post, and the rows of the picked report.
    /// </summary>
    public static class DashBoard
    {
        public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref DropDownList SelectPage, ref DataTable dspages, ref DataTable dsreports)
        {
            var page = (BaseControl)HttpContext.Current.Handler;
            page.Response.CacheControl = "no-cache";
            if (page.IsPostBack)
            {
                page.SaveSetting("page", page.Request.Form[SelectPage.UniqueID]);
            }
            dspages = DB.ExecuteObject("web50GetReportpages", true);
            SelectPage.DataSource = dspages;
            SelectPage.DataValueField = "HomepageQuery";
            SelectPage.DataTextField = "Homepagetitle";
            SelectPage.DataBind();
            string chosen = page.GetSetting("page");
            if (chosen != null && SelectPage.Items.FindByValue(chosen) != null)
            {
                SelectPage.SelectedValue = chosen;
                dsreports = DB.ExecuteObject(chosen, true);
            }
        }
    }
}
