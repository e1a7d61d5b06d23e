/*
 * xUnit facts that drive the configuration and scanning pages through Site: they post form bodies,
 * then confirm the effect both in later page HTML and in table rows read with Site.Sql. Some facts
 * insert their own rows first, so what they assert depends on that data together with whatever the
 * shared database already holds. Each page is also fetched as Site.Plain to check that it
 * redirects to a Location ending with the permission it requires. The helpdesk fact passes a user
 * name as the second argument of Site.Get, so the same page answers 302 or 200 as that user's
 * permission is added and then changed.
 */
using Xunit;

namespace Tests
{
    /// <summary>J35-J40: the configuration and scanning pages.</summary>
    public class ConfigurationPagesTests
    {
        /// <summary>
        /// Ends with action= so a fact appends the action name, and any further parameters with
        /// &amp;.
        /// </summary>
        private const string UserPages = "configuration/UserPages/UserpagesActions.aspx?action=";

        [Fact]
        public void UserActionFormListsTheIconsAndSavesTheAction()
        {
            var body = Site.Get(UserPages + "adduseraction").Body;
            // Contains compares exact text, so the two spaces before selected are part of what the
            // page must write.
            Assert.Contains("value=\"action.gif\"  selected=\"selected\"", body);
            Assert.Contains("name=\"Description\"", body);
            // The body is URL-encoded: aAction decodes to mstsc /v:{assetname}, Enabled=on ticks
            // that box, and no Confirmation field is sent, which must be stored as false.
            Site.Post(UserPages + "adduseraction", "__VIEWSTATE=&Description=Remote+desktop&aAction=mstsc+%2Fv%3A%7Bassetname%7D&Icon=computer.gif&Sortorder=3&Enabled=on");
            var row = Site.Sql("SELECT Action, Icon, Sortorder, Enabled, Confirmation FROM tsysAssetActions WHERE Description = 'Remote desktop'").Rows[0];
            Assert.Equal("mstsc /v:{assetname}", row[0]);
            Assert.Equal("computer.gif", row[1]);
            // Assert.Equal here compares boxed values, so the column must come back as Int32 3 and
            // the flags as Boolean; an Int64 3 or a 1 would not be equal.
            Assert.Equal(3, row[2]);
            Assert.Equal(true, row[3]);
            Assert.Equal(false, row[4]);
        }

        [Fact]
        public void AllowedAdministratorsAreAddedEditedListedAndDeleted()
        {
            Site.Post(UserPages + "actallowedadminadd", "__VIEWSTATE=&Domain=LAB&AdminName=zed");
            // The new row's ID is read back so the edit, delete and listing requests can name it.
            string id = Site.Sql("SELECT ID FROM tsysadmins WHERE AdminName = 'zed'").Rows[0][0].ToString();
            Assert.Contains("zed\"/></td>", Site.Get(UserPages + "actallowedadminadd&id=" + id).Body);
            Site.Post(UserPages + "actallowedadminadd&id=" + id, "__VIEWSTATE=&Domain=LAB&AdminName=ann");
            // The list is filtered to domain LAB; after the rename it must hold only ann, and its
            // count must be 1.
            var list = Site.Get(UserPages + "getallowedadmins&sort=3&order=asc&dom=LAB").Body;
            Assert.Contains(">ann<", list);
            Assert.DoesNotContain(">admin<", list);
            Assert.Contains("id=\"adminscount\" value=\"1\"", list);
            Site.Post(UserPages + "deleteallowedadmin&id=" + id, "__VIEWSTATE=");
            // No LAB rows may be left, so the fact expects this row to be the only LAB
            // administrator.
            Assert.Equal(0, Site.Sql("SELECT * FROM tsysadmins WHERE Domain = 'LAB'").Rows.Count);
            Assert.EndsWith("permissions=SETTINGS", Site.Get(UserPages + "getallowedadmins", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void SelectCredentialShowsTheCredentialsRangesInNumericOrderAndServers()
        {
            Site.Sql("INSERT INTO tsysIPScanRanges(Servername, Ipstart, Ipend, Enabled) VALUES ('SCANSRV01', '10.1.0.1', '10.1.0.9', 1), ('SCANSRV01', '9.1.1.1', '9.1.1.5', 0)");
            var body = Site.Get("Configuration/Credentials/SelectCredential.aspx").Body;
            Assert.Contains("<td>Global SSH credentials</td><td></td><td>SSH</td>", body);
            Assert.Matches("9\\.1\\.1\\.1 - 9\\.1\\.1\\.5.*10\\.1\\.0\\.1 - 10\\.1\\.0\\.9", body);
            Assert.Contains("<option>SCANSRV01</option>", body);
            Assert.EndsWith("permissions=CredentialsEdit", Site.Get("Configuration/Credentials/SelectCredential.aspx", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void ScanningTargetsAreFilteredAndPaged()
        {
            Site.Sql("INSERT INTO tsysASWorkgroups VALUES ('SCANSRV02', 'WG1'), ('SCANSRV02', 'WG2'), ('SCANSRV02', 'WG3')");
            // Three workgroups at two per page leave only WG3 on page two, while data-count still
            // gives the total of 3 and WG1 belongs to page one.
            var body = Site.Get("Scanning/ScanningMethods/ScanningTargets.aspx?server=SCANSRV02&type=3&amount=2&page=2").Body;
            Assert.Contains("data-count=\"3\"", body);
            Assert.Contains("<td>WG3</td>", body);
            Assert.DoesNotContain("<td>WG1</td>", body);
        }

        [Fact]
        public void CustomScanningListsFilesAndRegistryKeysInsideItsMasters()
        {
            var body = Site.Get("Scanning/CustomScanning/Default.aspx").Body;
            Assert.Contains("<!DOCTYPE html>", body);
            Assert.Contains("%windir%\\system32\\drivers\\etc\\hosts", body);
            Assert.Contains("@name=hosts", body);
            Assert.Contains("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", body);
            Assert.Contains("checked='checked'", body);
            Assert.EndsWith("permissions=EditConfiguration", Site.Get("Scanning/CustomScanning/Default.aspx", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void APermissionGivenThroughTheHelpdeskFormsOpensThePageThatChecksIt()
        {
            // The backslash in helper is sent as %5C in the form body and as the @p0 argument of
            // Site.Sql.
            const string Page = "configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", helper = @"CORP\helper";
            var body = Site.Get(Page).Body;
            Assert.Contains("id=\"frmaddpermission\"", body);
            Assert.Contains("id=\"frmchangepermission\"", body);
            // Before any permission is given, the helper is redirected away from the configuration
            // page.
            Assert.Equal(302, Site.Get("configuration/Default.aspx", helper).Status);
            Site.Post(Page, "action=addpermission&username=CORP%5Chelper&permission=SiteConfigurationView");
            var id = Site.Sql("SELECT ID FROM tsysHelpdeskUserPermissions WHERE Username = @p0 AND Permission = 'SiteConfigurationView'", helper).Rows[0][0];
            Assert.Equal(200, Site.Get("configuration/Default.aspx", helper).Status);
            // The id travels both in the query string and in the body; changing the permission to
            // General must redirect the helper again, so General does not open this page.
            Site.Post(Page + "?id=" + id, "action=changepermission&id=" + id + "&permission=General");
            Assert.Equal("General", Site.Sql("SELECT Permission FROM tsysHelpdeskUserPermissions WHERE ID = @p0", id).Rows[0][0]);
            Assert.Equal(302, Site.Get("configuration/Default.aspx", helper).Status);
        }

        [Fact]
        public void PluginPageBranchesByBrowser()
        {
            const string Page = "plugin/configurePlugin.aspx";
            Assert.DoesNotContain("ConfigurePlugin/", Site.Get(Page + "?br=edge").Body);
            // The two Firefox user agents differ only in version: 120 must get the extension link
            // and 50 the plugin link; where the switch between them lies is not pinned down.
            Assert.Contains("download the extension here", Site.Get(Page + "?br=ff", Site.Admin, "Mozilla/5.0 (X11; rv:120.0) Gecko/20100101 Firefox/120.0").Body);
            Assert.Contains("download the plugin here", Site.Get(Page + "?br=ff", Site.Admin, "Mozilla/5.0 (X11; rv:50.0) Gecko/20100101 Firefox/50.0").Body);
            // Without a br parameter the page must show the Chrome extension store image.
            Assert.Contains("chromeExtensionStore.png", Site.Get(Page).Body);
            Assert.EndsWith("permissions=Information", Site.Get("plugin/configurePlugin.aspx", Site.Plain).Headers["Location"]);
        }
    }
}
