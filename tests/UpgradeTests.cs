/*
 * Drives the upgrade page's actions by changing stored state: the schema version in tsysconfig and
 * the Updating flag of the scan servers. Each test changes a value, checks that checkReady answers
 * False and that the matching action names the cause, and then checks that readiness comes back.
 * The original values are restored in a finally block, so later tests see a ready site even if an
 * assertion fails.
 */
using Xunit;

namespace Tests
{
    /// <summary>J6: the upgrade page and its readiness answer.</summary>
    public class UpgradeTests
    {
        [Fact]
        public void CheckReadyFollowsTheStoredSchemaVersion()
        {
            try
            {
                // With the schema version at 0, the site is not ready. Version 1, restored below,
                // is what checkReady accepts here.
                Site.Sql("UPDATE tsysconfig SET SchemaVersion = '0'");
                Assert.Equal("False", Site.Get("UpgradeInProgress.aspx?action=checkReady").Body);
                Assert.Contains("Processing script <span id=\"currentSchema\">0</span>", Site.Get("UpgradeInProgress.aspx?action=schema").Body);
            }
            finally
            {
                Site.Sql("UPDATE tsysconfig SET SchemaVersion = '1'");
            }
            Assert.Equal("True", Site.Get("UpgradeInProgress.aspx?action=checkReady").Body);
            Assert.Contains("Processing script <span id=\"currentSchema\">1</span>", Site.Get("UpgradeInProgress.aspx?action=schema").Body);
        }

        [Fact]
        public void AServerFlaggedAsUpdatingIsNamedAndKeepsTheConsoleWaiting()
        {
            try
            {
                // Every scan server row is flagged as updating, and the server action names the
                // server in its message.
                Site.Sql("UPDATE tsysASServers SET Updating = 1");
                Assert.Equal("False", Site.Get("UpgradeInProgress.aspx?action=checkReady").Body);
                Assert.Contains("Scanserver 'SCANSRV01' is currently updating", Site.Get("UpgradeInProgress.aspx?action=server").Body);
            }
            finally
            {
                Site.Sql("UPDATE tsysASServers SET Updating = 0");
            }
            Assert.Equal("True", Site.Get("UpgradeInProgress.aspx?action=checkReady").Body);
        }

        [Fact]
        public void ARequestWithoutCredentialsIsAskedForThem()
        {
            // The request is built without Site, so no Authorization header is sent. GetResponse
            // throws on the 401, and the status is read from the exception's response.
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Site.Url + "UpgradeInProgress.aspx");
            var ex = Assert.Throws<System.Net.WebException>(() => request.GetResponse());
            Assert.Equal(401, (int)((System.Net.HttpWebResponse)ex.Response).StatusCode);
        }
    }
}
