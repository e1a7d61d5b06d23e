/*
 * Checks the configuration page, the no-access page, agent licence actions and product-key
 * handling. Most checks send HTTP requests to the running site and read or write its database
 * directly; the last two call License and LicenseController in-process. AgentLicence inserts a
 * licence row and returns its id, which the tests use to build and look for action links. The
 * administrator test removes the tsysadmins row it adds, so later requests by that user are
 * refused again.
 */
using System;
using GARTATRO;
using GARTATRO.Controllers;
using Xunit;

namespace Tests
{
    /// <summary>J10-J12: the configuration overview, agent licences and product keys.</summary>
    public class LicenceTests
    {

        /// <summary>
        /// Each test appends an action name and any query values to this prefix.
        /// </summary>
        private const string Actions = "configuration/HelpdeskLicensesActions.aspx?action=";

        private static int AgentLicence(string key)
        {
            Site.Sql("INSERT INTO htblagentlicenses([key]) VALUES(@p0)", key);
            // MAX(licenseid) is taken as the new row's id. That only holds if no other insert
            // happens between the two statements, which the assembly's non-parallel test setting
            // keeps true here.
            return Convert.ToInt32(Site.Sql("SELECT MAX(licenseid) FROM htblagentlicenses").Rows[0][0]);
        }

        [Fact]
        public void ConfigurationPageShowsTheUnlicensedStateServicesAndAgentLicences()
        {
            // The page must show the unlicensed state, the expected scan server name and version
            // string, and a delete link for the licence just added.
            int id = AgentLicence("STORED-AGENT-KEY");
            var page = Site.Get("configuration/Default.aspx");
            Assert.Equal(200, page.Status);
            Assert.Contains("<b>Unlicensed</b>", page.Body);
            Assert.Contains("SCANSRV01", page.Body);
            Assert.Contains("5.0.0.1", page.Body);
            Assert.Contains("action=deletekey&id=" + id, page.Body);
        }

        [Fact]
        public void ConfigurationPageFollowsTheStoredAdministratorsAndRedirectsOthers()
        {
            // A user who is not an administrator is redirected to noaccess, with the missing
            // permission named in the URL. Adding the user to tsysadmins grants access on the next
            // request, and deleting the row withdraws it again, so access follows the stored list
            // from one request to the next.
            const string user = @"CORP\later";
            var page = Site.Get("configuration/Default.aspx", user);
            Assert.Equal(302, page.Status);
            Assert.EndsWith("noaccess.aspx?failed=1&permissions=SiteConfigurationView", page.Headers["Location"]);
            Site.Sql("INSERT INTO tsysadmins(Domain, AdminName) VALUES ('CORP', 'later')");
            Assert.Equal(200, Site.Get("configuration/Default.aspx", user).Status);
            Site.Sql("DELETE FROM tsysadmins WHERE AdminName = 'later'");
            Assert.Equal(302, Site.Get("configuration/Default.aspx", user).Status);
        }

        [Fact]
        public void TheNoAccessPageNamesThePermissionsEncoded()
        {
            // The permissions value decodes to text containing a tag. The page must HTML-encode
            // it, so the angle brackets come back as entities.
            var page = Site.Get("noaccess.aspx?failed=1&permissions=%3Cb%3EAgent%20Permissions", Site.Plain);
            Assert.Equal(200, page.Status);
            Assert.Contains("&lt;b&gt;Agent Permissions", page.Body);
        }

        [Fact]
        public void TheStartPointsTheLicensingServerSettingAtItsOwnPort()
        {
            // This reads the deployed site's web.config, which must point the licensing server
            // setting at the stub under this site's own URL.
            string config = System.IO.File.ReadAllText(System.IO.Path.Combine(Site.Folder, "web.config"));
            Assert.Contains("\"" + Site.Url + "stubs/licenseserver/\"", config);
        }

        [Fact]
        public void AgentLicencesAreDeletedAndUnprovenKeysRefused()
        {
            int id = AgentLicence("KEY-TO-EDIT");
            // Both add and edit must answer "Invalid key." and leave the table as it was: no
            // NEW-KEY row is added, and the edited row keeps its old key.
            Assert.Contains("\"Emsg\":\"Invalid key.\"", Site.Post(Actions + "addagentlicense", "__VIEWSTATE=&licensekey=NEW-KEY").Body);
            Assert.Equal(0, Site.Sql("SELECT * FROM htblagentlicenses WHERE [key] = 'NEW-KEY'").Rows.Count);
            Assert.Contains("\"Emsg\":\"Invalid key.\"", Site.Post(Actions + "editagentlicense&id=" + id, "__VIEWSTATE=&licensekey=EDITED-KEY").Body);
            Assert.Equal("KEY-TO-EDIT", Site.Sql("SELECT [key] FROM htblagentlicenses WHERE licenseid = @p0", id).Rows[0][0]);
            // The delete answers with no error and removes the row, and the page then no longer
            // links to it. The closing quote stops id 1 from matching a link for id 10.
            Assert.Contains("\"Error\":false", Site.Get(Actions + "deletekey&id=" + id).Body);
            Assert.Equal(0, Site.Sql("SELECT * FROM htblagentlicenses WHERE licenseid = @p0", id).Rows.Count);
            Assert.DoesNotContain("action=deletekey&id=" + id + "\"", Site.Get("configuration/Default.aspx").Body);
        }

        [Fact]
        public void AMadeUpProductKeyIsInvalid()
        {
            // Text that is not a product key gives InvalidKey.
            Assert.Equal(LicenseStatus.InvalidKey, License.CreateLicenseWithKey("not a key").Status);
            var key = Convert.ToBase64String(new byte[48]);
            var license = License.CreateLicenseWithKey(key);
            Assert.Equal(LicenseStatus.InvalidKey, license.Status);
            Assert.Equal(LicenseType.Unlicensed, license.Edition);
            // A refused key leaves the licence Unlicensed, and such a licence counts as above the
            // asset limit even for two assets.
            Assert.True(license.AboveAssetLimit(2));
        }

        [Fact]
        public void TheLicensingServerRefusesActivation()
        {
            // The error log sits under App_Data in the system temp folder. Deleting it first means
            // the later read sees only what this test logged; File.Delete does not throw if the
            // file is missing.
            string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "App_Data", "errors.log");
            System.IO.File.Delete(log);
            // The licensing server answers 403 Forbidden. GetActivationUrl returns null and writes
            // the failure to the log rather than throwing.
            Assert.Null(LicenseController.GetActivationUrl(License.CreateLicenseWithKey("not a key")));
            Assert.Contains("(403) Forbidden", System.IO.File.ReadAllText(log));
        }
    }
}
