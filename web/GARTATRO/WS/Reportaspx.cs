using System;
using System.Data;
using System.Linq;
using System.Web;

namespace GARTATRO.WS
{
    /// <summary>
    /// A report page: the report (det) is a stored query; the parameters are the request values
    /// whose names start with @; the rows it gives are the report's content.
    /// </summary>
    public static class Reportaspx
    {
        public static void Report_Load(object sender, EventArgs e, ref string url, ref string title, ref string reportname, ref string dbparams, ref bool isreadonly, ref DataTable dschanges, ref int licensedAssets)
        {
            var request = HttpContext.Current.Request;
            reportname = request["det"];
            title = request["title"] ?? Convert.ToString(DB.ExecuteScalar("SELECT Homepagetitle FROM tsysReportPages WHERE HomepageQuery = @p1", DB.NewDBParameter("@p1", reportname)));
            string[] names = request.QueryString.AllKeys.Where(key => key != null && key.StartsWith("@")).ToArray();
            dbparams = string.Concat(names.Select(name => "&" + HttpUtility.UrlEncode(name) + "=" + HttpUtility.UrlEncode(request.QueryString[name])));
            url = General.PathPrefix() + "ReportJson.aspx?det=" + HttpUtility.UrlEncode(reportname) + dbparams;
            isreadonly = !User.Current().IsInRole(Enums.Permission.EditAssets);
            dschanges = DB.ExecuteObject(reportname, true, names.Select(name => DB.NewDBParameter(name, request.QueryString[name])).ToArray());
            licensedAssets = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM tblAssetCustom WHERE State = 1"));
        }
    }
}
