/*
 * Reports whether a database schema upgrade has finished. A request with action=checkReady gets
 * only "True" or "False" as its body; other requests load the updating server and current schema
 * from application state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Principal;
using System.Data.OleDb;
using Microsoft.Win32;
using Microsoft.VisualBasic;

public partial class UpgradeInProgress : System.Web.UI.Page
{
    protected string CurrentSchema;
    protected string ServerCurrentlyUpdating;

    protected void Page_Load(object sender, EventArgs e)
    {

        ServerCurrentlyUpdating = HttpContext.Current.Application["ServerCurrentlyUpdating"] as string;
        CurrentSchema = HttpContext.Current.Application["CurrentSchema"] as string;

        string action = Request["action"];
        if (action == "checkReady")
        {
            Response.Clear();
            // Ready needs the schema version at least the required one (Val("12.3") gives 12.3, so
            // 12.3 >= 12 passes) and no server marked as updating.
            if (Conversion.Val(GARTATRO.General.GetSchemaVersion()) >= Conversion.Val(GARTATRO.General.GetRequiredSchemaVersion()) && (string.IsNullOrEmpty(HttpContext.Current.Application["ServerCurrentlyUpdating"] as string)))
            {
                Response.Write("True"); 
            } else
            {
                Response.Write("False");
            }
            // Ends the response so no page markup follows the flag.
            Response.End();
        }
    }
}
