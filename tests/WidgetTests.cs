/*
 * Requests widget pages by tab control id, posts their settings forms, and checks the rendered
 * output against the stored data. Tickets replaces every helpdesk ticket with four fixed rows
 * whose dates are relative to now, and MakeAgent marks a user as an agent; the ticket-counting
 * tests call both first. Each settings post sends an empty __VIEWSTATE with the form fields, and
 * the next GET shows the saved values.
 */
using Xunit;

namespace Tests
{
    /// <summary>J21-J28: the widgets whose logic sits in code-behind classes, and their settings.</summary>
    public class WidgetTests
    {
        private const string Widgets = "Widgets/";

        private static void MakeAgent(string user)
        {
            // A request as the user comes before the UPDATE, which only changes a row that already
            // exists.
            Site.Get("Widgets/NewTicket.aspx", user);
            Site.Sql("UPDATE tsysWebUsers SET IsAgent = 1 WHERE Username = @p0", user);
        }

        private static void Tickets()
        {
            Site.Sql("DELETE FROM htbltickets");
            // Ticket 1 is assigned, due in two days, with a follow-up in three days. Ticket 2 is
            // unassigned and overdue, with no follow-up date. Ticket 3 is assigned and overdue,
            // with a follow-up date of yesterday. Ticket 4 is closed.
            Site.Sql("INSERT INTO htbltickets(ticketid, subject, agentid, closed, duedate, followup, followupdate) VALUES " +
                "(1, 'Printer jam', 1, 0, datetime('now', '+2 days'), 1, datetime('now', '+3 days')), (2, 'VPN down', NULL, 0, datetime('now', '-1 days'), 1, NULL), " +
                "(3, 'Old laptop', 1, 0, datetime('now', '-5 days'), 1, datetime('now', '-1 days')), (4, 'Closed', 1, 1, NULL, 1, NULL)");
        }

        [Fact]
        public void ScanStatusShowsTheDiskBarQueueAndLicence()
        {
            var body = Site.Get(Widgets + "ScanStatus.aspx?TabControlID=8").Body;
            Assert.Contains("<div class=\"orange0\" style=\"width: 8px\">", body);
            Assert.Contains("<td>SCANSRV01</td><td>3</td><td>1</td><td>12</td><td>2</td>", body);
            Assert.Contains("Unlicensed (InvalidKey)", body);
            // The stored recommendation asks for credentials, and fewer than two are stored.
            Assert.Contains("There is a recommendation", body);
        }

        [Fact]
        public void TaskGaugesCountTheOpenTickets()
        {
            Tickets();
            MakeAgent(Site.Admin);
            var body = Site.Get(Widgets + "Tasks.aspx?TabControlID=9").Body;
            // Of the three open tickets, two are assigned and one is not, and only ticket 1 is not
            // past its due date.
            Assert.Contains("data-angle=\"120\">2 assigned, 1 unassigned", body);
            Assert.Contains("data-angle=\"60\">1 in time, 2 overtime", body);
            // A user without agent rights is redirected, and the Location header ends with the
            // missing permission, URL-encoded.
            Assert.EndsWith("permissions=Agent%20Permissions", Site.Get(Widgets + "Tasks.aspx?TabControlID=9", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void FollowUpShowsFlagsAndDaysAndSavesItsOptions()
        {
            Tickets();
            MakeAgent(Site.Admin);
            var body = Site.Get(Widgets + "FollowUp.aspx?TabControlID=12").Body;
            // All three open tickets have follow-up set. Ticket 3, a day past its follow-up date,
            // shows a red flag and -1 days; ticket 1, three days away, shows a green flag.
            Assert.Contains("Team follow ups (3)", body);
            Assert.Matches("flag_red.png[\\s\\S]*#3: Old laptop[\\s\\S]*-1 days", body);
            Assert.Matches("flag_green.png[\\s\\S]*#1: Printer jam[\\s\\S]*3 days", body);
            // The saved options cut the list to a single ticket and set a height of 150 pixels.
            Site.Post(Widgets + "FollowUp.aspx?TabControlID=12", "__VIEWSTATE=&whichfollowups=1&show2=on&followupheight=150");
            body = Site.Get(Widgets + "FollowUp.aspx?TabControlID=12").Body;
            Assert.Contains("Team follow ups (1)", body);
            Assert.Contains("height: 150px", body);
        }

        [Fact]
        public void DashBoardPickerSavesThePageAndShowsItsRows()
        {
            // The chosen page is saved for this tab, then shown as selected and with its rows on
            // the next GET.
            Site.Post(Widgets + "DashBoard.aspx?TabControlID=10", "__VIEWSTATE=&SelectPage=web50repwindowsnoos");
            var body = Site.Get(Widgets + "DashBoard.aspx?TabControlID=10").Body;
            Assert.Contains("selected=\"selected\" value=\"web50repwindowsnoos\"", body);
            Assert.Contains("<td>PC2</td>", body);
        }

        [Fact]
        public void HelpdeskReportSavesItsReportHeightAndLimit()
        {
            Site.Post(Widgets + "HelpdeskReport.aspx?TabControlID=11", "__VIEWSTATE=&report=web50repnodomain&txtheight=300&txtTop=10");
            var body = Site.Get(Widgets + "HelpdeskReport.aspx?TabControlID=11").Body;
            Assert.Contains("html(\"Assets without a domain\")", body);
            Assert.Contains("det=web50repnodomain&top=10", body);
            Assert.Contains("css(\"height\", 300)", body);
            // The report request's sort is declared, and the column names go to this widget's own head.
            Assert.Contains("var sort = \"\";", body);
            // The header id ends in this tab's control id, 11.
            Assert.Contains("<thead id=\"reptablehead11\">", body);
        }

        [Fact]
        public void ChartTurnsTheReportIntoChartData()
        {
            // The saved options reappear in the chart script as a bar chart with its legend shown
            // at position s; the data table option adds the same values as table rows.
            Site.Post(Widgets + "chart.aspx?TabControlID=13", "__VIEWSTATE=&report=web50manufactureroverview&charttype=bar&txtheight=250&txtshowtop=5&chkShowlegend=on&chkdatatable=on&drplegendposition=s");
            var body = Site.Get(Widgets + "chart.aspx?TabControlID=13").Body;
            // Each label is paired with its count from the report.
            Assert.Contains("var chartdata = [['Dell', 2], ['HP', 2]];", body);
            Assert.Contains("type: 'bar', legend: { show: true, location: 's' }", body);
            Assert.Contains("<td>Dell</td><td>2</td>", body);
            Assert.EndsWith("Agent%20Permissions", Site.Get(Widgets + "chart.aspx?TabControlID=13", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void RssSettingsAreSavedAndShown()
        {
            // The feed URL is posted encoded and comes back unencoded inside an encoded query,
            // together with the count of 7.
            Site.Post(Widgets + "rss.aspx?TabControlID=14", "__VIEWSTATE=&FeedUrl=http%3A%2F%2Ffeeds.example%2Frss&FeedCount=7&refresh=60&layout=3");
            var body = Site.Get(Widgets + "rss.aspx?TabControlID=14").Body;
            Assert.Contains("url%3D'http://feeds.example/rss'%20limit%207", body);
            Assert.Contains("selected=\"selected\" value=\"3\"", body);
        }

        [Fact]
        public void BookmarksAreSavedPerUser()
        {
            // Before anything is saved, the default bookmarks are shown. Saving replaces the whole
            // list with the posted one.
            Assert.Contains("Vendor / Faq", Site.Get(Widgets + "bookmarks.aspx?TabControlID=15").Body);
            // nrBookmarks says how many titleN and linkN pairs to read; here there is only index
            // 0.
            Site.Post(Widgets + "bookmarks.aspx?TabControlID=15", "__VIEWSTATE=&nrBookmarks=1&title0=Wiki&link0=http%3A%2F%2Fwiki.example");
            var body = Site.Get(Widgets + "bookmarks.aspx?TabControlID=15").Body;
            Assert.Contains("<a href=\"http://wiki.example\" target=\"_blank\">Wiki</a>", body);
            Assert.DoesNotContain("Vendor / Faq", body);
        }
    }
}
