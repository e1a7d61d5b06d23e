/*
 * Drives the first-run wizard page through Site and checks both its output and what it writes to
 * the database. GET tests check that the page shows the scanning server's range and domain. POST
 * tests start from the shared Post fields, add scan and license options, and then query the
 * domain, schedule, range, credential, config and web-user tables. A user without
 * EditConfiguration is expected to be redirected away.
 */
using Xunit;

namespace Tests
{
    /// <summary>J13: the first-run wizard.</summary>
    public class WizardTests
    {
        /// <summary>
        /// These are the form fields every POST starts with: the wizard's credentials, the SNMP
        /// community and the date format choice. The trailing '&amp;' lets each test append its
        /// scan options and a license field directly.
        /// </summary>
        private const string Post = "__VIEWSTATE=&WinUsername=scanner&WinPass=secret&SNMPcom=public&dateformat=3&";

        [Fact]
        public void ShowsTheScanningServersRangeAndDomain()
        {
            // Sets the range that the page is expected to echo back as input values.
            Site.Sql("UPDATE tsysASServers SET StartIP = '192.168.1.1', EndIP = '192.168.1.254'");
            var body = Site.Get("wizard.aspx").Body;
            Assert.Contains("value=\"192.168.1.1\"", body);
            Assert.Contains("value=\"192.168.1.254\"", body);
            Assert.Contains("<strong>corp.local</strong>", body);
        }

        [Fact]
        public void DomainScanningAndAnIPRangeAreSaved()
        {
            Site.Post("wizard.aspx", Post + "ScanDom=on&ScanIP=on&IPstart=10.0.0.1&IPend=10.0.0.50&license=");
            Assert.Equal(1, Site.Sql("SELECT * FROM tsysASDomains WHERE Domainname = 'corp.local' AND Netbiosname = 'CORP'").Rows.Count);
            Assert.Equal(1, Site.Sql("SELECT * FROM tsysUserSchedule WHERE Scantarget = 'DC=corp,DC=local'").Rows.Count);
            var range = Site.Sql("SELECT IprangeID FROM tsysIPScanRanges WHERE Ipstart = '10.0.0.1' AND Ipend = '10.0.0.50'");
            Assert.Equal(1, range.Rows.Count);
            // The new range's ID is passed as @p0, and exactly four credential mappings are
            // expected to point at it.
            Assert.Equal(4, Site.Sql("SELECT * FROM tsysCredentialMappings WHERE MappingID = @p0", range.Rows[0][0].ToString()).Rows.Count);
            var credential = Site.Sql("SELECT Username, Password FROM TsysCredentials WHERE CredType = 1").Rows[0];
            Assert.Equal(@"corp.local\scanner", credential[0]);
            Assert.NotEqual("secret", credential[1]);
            Assert.Equal(false, Site.Sql("SELECT Firstrun FROM tsysconfig").Rows[0][0]);
            Assert.Equal("yyyy-MM-dd", Site.Sql("SELECT DateFormat FROM tsysWebUsers WHERE Username = @p0", Site.Admin).Rows[0][0]);
        }

        [Fact]
        public void WorkgroupScanningIsSavedForAServerOutsideADomain()
        {
            // Clearing IsDomain makes the wizard treat the server as outside a domain. The finally
            // block restores it even if the POST throws, so later tests still see a domain server.
            Site.Sql("UPDATE tsysASServers SET IsDomain = 0");
            try
            {
                Site.Post("wizard.aspx", Post + "ScanDom=on&license=");
            }
            finally
            {
                Site.Sql("UPDATE tsysASServers SET IsDomain = 1");
            }
            Assert.Equal(1, Site.Sql("SELECT * FROM tsysASWorkgroups WHERE Workgroup = 'CORP'").Rows.Count);
            Assert.Equal(true, Site.Sql("SELECT workgroupscanning FROM tsysASServers").Rows[0][0]);
        }

        [Fact]
        public void AMadeUpLicenceKeyIsRefused()
        {
            Assert.Contains("This is an invalid Key.", Site.Post("wizard.aspx", Post + "license=ABCD-EFGH").Body);
            Assert.Equal("", Site.Sql("SELECT licensekey FROM tsysconfig").Rows[0][0]);
        }

        [Fact]
        public void AUserWithoutEditConfigurationIsRedirected()
        {
            Assert.EndsWith("permissions=EditConfiguration", Site.Get("wizard.aspx", Site.Plain).Headers["Location"]);
        }
    }
}
