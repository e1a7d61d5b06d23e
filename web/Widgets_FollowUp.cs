using System;
using System.Data;

/// <summary>
/// The follow-up widget: the open helpdesk tickets with a follow-up flag, of the team or of the
/// signed-in agent, with the days left to their follow-up date. Its settings are saved from the
/// form's post: which follow-ups (report), what to show (options: dateless, overtime and today, in
/// one day or more) and the height.
/// </summary>
public partial class Widgets_FollowUp : GARTATRO.BaseControl
{
    protected int report = 1;
    protected string options = "111";
    protected DataTable tickets;
    protected string title;
    protected string height = "200";

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        GARTATRO.User.Current().CheckAgentRedirect();
        if (IsPostBack)
        {
            SaveSetting("report", Request.Form["whichfollowups"]);
            SaveSetting("options", (Request.Form["show1"] == "on" ? "1" : "0") + (Request.Form["show2"] == "on" ? "1" : "0") + (Request.Form["show3"] == "on" ? "1" : "0"));
            SaveSetting("height", Request.Form["followupheight"]);
        }
        int.TryParse(GetSetting("report") ?? "1", out report);
        options = GetSetting("options") ?? options;
        height = GetSetting("height") ?? height;
        title = GARTATRO.Tr.Do(report == 1 ? "Team follow ups" : "My follow ups", GARTATRO.Tr.TranslationEncoding.JavaScript);

        tickets = GARTATRO.DB.ExecuteDataset("SELECT ticketid, subject, followupdate FROM htbltickets WHERE followup = 1 AND closed = 0 AND (@p1 = 1 OR agentid = @p2) ORDER BY followupdate",
            true, GARTATRO.DB.NewDBParameter("@p1", report), GARTATRO.DB.NewDBParameter("@p2", GARTATRO.User.Current().PageID));
        tickets.Columns.Add("flagcolor");
        tickets.Columns.Add("fld", typeof(int));
        foreach (DataRow ticket in tickets.Select())
        {
            // Days to the follow-up date: blue has none, red is today or past, green is later.
            int days = ticket["followupdate"] == DBNull.Value ? 0 : (int)(((DateTime)ticket["followupdate"]).Date - DateTime.Today).TotalDays;
            string color = ticket["followupdate"] == DBNull.Value ? "blue" : days <= 0 ? "red" : "green";
            ticket["flagcolor"] = color;
            ticket["fld"] = days;
            if (options[color == "blue" ? 0 : color == "red" ? 1 : 2] != '1')
            {
                ticket.Delete();
            }
        }
        tickets.AcceptChanges();
    }

    /// <summary>A script that reloads the widget after the given number of seconds.</summary>
    protected string AutoRefresh(int seconds)
    {
        return "<script type=\"text/javascript\">setTimeout(function () { window.location.reload(); }, " + seconds * 1000 + ");</script>";
    }
}
