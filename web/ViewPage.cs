/*
 * Reads the tab number from the request and counts the rows in GetAllWidgets, exposing both as
 * public fields.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using GARTATRO;

public partial class ViewPage : System.Web.UI.Page
{

    public string Loadertext = GARTATRO.Tr.Do("Remote Access", GARTATRO.Tr.TranslationEncoding.HTML);

    public string NumberOfWidgets = "0";

    public int tabID = 1;

    public bool isGlobal;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Missing, empty or over-five-character tabID values redirect to tab 1.
        if (Request["tabID"] == null || Request["tabID"].Length > 5 || Request["tabID"].Length == 0)
            Response.Redirect("default.aspx?tabID=1");

        tabID = 1;
        // Only text before the first hyphen is parsed, so "3-x" gives 3, while unparsable text
        // sets tabID to 0.
        int.TryParse(Request["tabID"].Split('-')[0], out tabID);

        NumberOfWidgets = GetAllWidgets.Rows.Count.ToString();
    }
}
