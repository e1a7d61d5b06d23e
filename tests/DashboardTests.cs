/*
 * xUnit facts that fetch the dashboard tab and its widget pages through Site and compare counts
 * and structure in what they return. Most facts flatten the HTML with Text so a table can be
 * checked as one ordered run of words and numbers. The OU tree fact instead matches the raw markup
 * with a regular expression so the nesting of folded divs is checked. The note fact saves under
 * one TabControlID and checks that another ID does not show it, and two facts check status codes
 * only.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>J9, J14-J20, J29: the dashboard tab and its compiled widgets.</summary>
    public class DashboardTests
    {
        /// <summary>
        /// Tags become spaces and runs of whitespace collapse to one, so
        /// &lt;td&gt;Dell&lt;/td&gt;&lt;td&gt;2&lt;/td&gt; turns into " Dell 2 " and cells can be
        /// matched in reading order.
        /// </summary>
        private static string Text(string html)
        {
            return Regex.Replace(Regex.Replace(html, "<[^>]*>", " "), @"\s+", " ");
        }

        [Fact]
        public void TheTabListsItsWidgetsAndABadTabGoesToTabOne()
        {
            var body = Site.Get("default.aspx?tabID=1").Body;
            Assert.Contains("Widgets/DomainOverview.aspx?TabControlID=2", body);
            Assert.Contains("data-widgets=\"5\"", body);
            // An unknown tabID redirects, and the Location must end with tabID=1.
            Assert.EndsWith("default.aspx?tabID=1", Site.Get("default.aspx?tabID=123456").Headers["Location"]);
        }

        [Fact]
        public void ManufacturerOverviewCountsAssetsByVendor()
        {
            Assert.Contains("Dell 2 HP 2", Text(Site.Get("Widgets/ManufacturerOverview.aspx").Body));
        }

        [Fact]
        public void DomainOverviewCountsComputersWithAndWithoutOSData()
        {
            // Each domain row gives two counts, and the Total row sums each column: 1 + 1 = 2 and
            // 1 + 0 = 1.
            Assert.Contains("CORP 1 1 LAB 1 0 Total 2 1", Text(Site.Get("Widgets/DomainOverview.aspx").Body));
        }

        [Fact]
        public void AssetOverviewCountsAssetsByType()
        {
            Assert.Contains("Printer 1 Windows 3", Text(Site.Get("Widgets/AssetOverview.aspx").Body));
        }

        [Fact]
        public void OUTreeNestsAsTheStoredOUs()
        {
            var body = Site.Get("Widgets/CompOUOverview.aspx?TabControlID=4").Body;
            const string Folded = "<div class=\"ou\" style=\"padding-left: 16px; display: none\">", Expander = "<img class=\"ouexpander\" src=\"/images/expand.gif\"[^>]*> ";
            // Each level is a hidden div indented 16px; EU must contain Sales, which contains PC1
            // with its count (1), and after both divs close another folded div must follow.
            Assert.Matches(Folded + Expander + "<img[^>]*> EU\\s*" + Folded + Expander + "<img[^>]*> Sales\\s*" + Folded + "<img[^>]*> PC1 <span class=\"lg\">\\(1\\)</span>\\s*</div>\\s*</div>\\s*" + Folded + "<img", body);
            Assert.Contains("images/ar3.gif\" width=\"9\" height=\"9\" /> PC2", body);
        }

        [Fact]
        public void NewTicketRedirectsAUserWhoIsNeitherAllowedNorAnAgent()
        {
            Assert.Equal(200, Site.Get("Widgets/NewTicket.aspx").Status);
            // The spaces in the redirect's permission text are encoded as %20.
            Assert.EndsWith("permissions=NewTicket%20or%20Agent%20Permissions", Site.Get("Widgets/NewTicket.aspx", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void TheNoteSurvivesASaveAndAReload()
        {
            Site.Post("Widgets/note.aspx?TabControlID=5", "__VIEWSTATE=&txtnote=call+the+printer+vendor");
            // The note is kept per TabControlID: 5 must show it after a reload, and 6 must not.
            Assert.Contains("call the printer vendor</textarea>", Site.Get("Widgets/note.aspx?TabControlID=5").Body);
            Assert.DoesNotContain("call the printer vendor", Site.Get("Widgets/note.aspx?TabControlID=6").Body);
        }

        [Fact]
        public void AgentTrackerOpens()
        {
            Assert.Equal(200, Site.Get("Widgets/AgentTracker.aspx").Status);
        }

        [Fact]
        public void AssetInDashboardListsTheReportsThatHoldTheAsset()
        {
            Assert.Contains("det=web50repwindowsnoos", Site.Get("AssetInDashboard.aspx?AssetID=2").Body);
            // Asset 2 must be listed under web50repwindowsnoos, and asset 1 must show the
            // compliant text instead.
            Assert.Contains("Asset is compliant", Site.Get("AssetInDashboard.aspx?AssetID=1").Body);
        }
    }
}
