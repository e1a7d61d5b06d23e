/*
 * xUnit facts that run the connection-string editor through the Desktop helper, which opens the
 * form on a server file and a sync file. A fact fills controls, invokes event handlers by name and
 * queues replies with Answer ahead of the click that shows the dialog, then inspects grid rows,
 * fields of the form, the collected Messages and the files on disk. Each fact makes its own
 * Desktop inside using. A fact that changes a file on disk disposes the form and calls Open, so
 * the editor rereads it. Connection strings on disk are protected, so ConnectionString decodes
 * them before they are compared.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    /// <summary>J46: the connection-string editor (001).</summary>
    public class EditorTests
    {
        /// <summary>
        /// Follows EncryptedData, CipherData and CipherValue, base64-decodes the text as UTF-8 XML
        /// and returns the first add's connectionString. A file whose section is still plain has no
        /// EncryptedData, so this throws, which also checks that the file was protected.
        /// </summary>
        private static string ConnectionString(string file)
        {
            // The connectionStrings section is kept by the data-protection stand-in (base64).
            var section = XDocument.Load(file).Root.Element("connectionStrings");
            string cipher = section.Element("EncryptedData").Element("CipherData").Element("CipherValue").Value;
            return XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(cipher))).Element("add").Attribute("connectionString").Value;
        }

        [Fact]
        public void OpensBothFilesAndKeepsEachTabsProvider()
        {
            using (var editor = new Desktop())
            {
                // The sample server file's connection string was plain; opening protects it and
                // keeps the rest of the file.
                Assert.Equal("Data Source=monitoring.sdf;Max Database Size=512", ConnectionString(editor.ServerFile));
                var file = XDocument.Load(editor.ServerFile).Root;
                Assert.Equal("MonitoringEngineInitializationString", file.Element("appSettings").Element("add").Attribute("key").Value);
                Assert.Equal("CacheLifetime", file.Element("EXEConfiguration").Element("add").Attribute("name").Value);
                // Rows gives a grid as name-to-value pairs; the provider grid splits the
                // connection string into one row per keyword.
                Assert.Equal("monitoring.sdf", editor.Rows("dvMonitoringProvider")["Data Source"]);
                Assert.Equal("POINT_DEVICES_SELECT_WITH_MEASUREMENTS", editor.Rows("dvMonitoringOperations")["MonitoringEngineInitializationString"]);
                var tabs = editor.Field<TabControl>("tcParameters");
                // The sync rows are read only with the second tab selected; switching back to the
                // first leaves the monitoring rows in view for the checks that follow.
                tabs.SelectedIndex = 1;
                Assert.Equal("sync.sdf", editor.Rows("dvSyncProvider")["Data Source"]);
                Assert.Equal("00:30:00", editor.Rows("dvSyncOperations")["CacheSynchronizationRetryInterval"]);
                tabs.SelectedIndex = 0;
                // The server file names the SQL Compact provider, so isSqlClient must hold false
                // rather than true or null.
                Assert.False(editor.Field<bool?>("isSqlClient").Value);
                Assert.Contains("Max Database Size", editor.Field<System.Collections.Generic.Dictionary<string, string>>("sqlCeProperties").Values);
            }
        }

        [Fact]
        public void ProviderParametersAreAddedEditedAndRemovedButDefaultsStay()
        {
            using (var editor = new Desktop())
            {
                // Fill takes pairs of control name and value; the add handler then reads both
                // controls.
                editor.Fill("cbName", "Max Buffer Size", "txtValue", "2048");
                editor.Click("OnAddProviderClick");
                Assert.Equal("2048", editor.Rows("dvMonitoringProvider")["Max Buffer Size"]);

                editor.Select("dvMonitoringProvider", "Max Buffer Size");
                editor.Fill("txtValue", "4096");
                editor.Click("OnEditProviderClick");
                Assert.Equal("4096", editor.Rows("dvMonitoringProvider")["Max Buffer Size"]);

                editor.Select("dvMonitoringProvider", "Max Buffer Size");
                editor.Answer(DialogResult.Yes);
                editor.Click("OnRemoveProviderClick");
                Assert.False(editor.Rows("dvMonitoringProvider").ContainsKey("Max Buffer Size"));

                // RevalidationScheme is a default parameter: removing it must show the refusal,
                // answered with OK, and the row must stay.
                editor.Select("dvMonitoringProvider", "RevalidationScheme");
                editor.Answer(DialogResult.OK);
                editor.Click("OnRemoveProviderClick");
                Assert.Contains("Default parameters cannot be removed.", editor.Messages);
                Assert.True(editor.Rows("dvMonitoringProvider").ContainsKey("RevalidationScheme"));
            }
        }

        [Fact]
        public void OperationParametersAreAddedEditedAndRemoved()
        {
            using (var editor = new Desktop())
            {
                editor.Fill("txtName", "PollInterval", "txtValue", "00:05:00");
                editor.Click("OnAddOperationClick");
                // currentXml holds the operations as add elements with name and value attributes,
                // so the change shows there before any save.
                Assert.Contains("name=\"PollInterval\" value=\"00:05:00\"", editor.Field<string>("currentXml"));

                editor.Select("dvMonitoringOperations", "PollInterval");
                editor.Fill("txtValue", "00:01:00");
                editor.Click("OnEditOperationClick");
                Assert.Contains("name=\"PollInterval\" value=\"00:01:00\"", editor.Field<string>("currentXml"));

                editor.Select("dvMonitoringOperations", "PollInterval");
                editor.Answer(DialogResult.Yes);
                editor.Click("OnRemoveOperationClick");
                Assert.False(editor.Rows("dvMonitoringOperations").ContainsKey("PollInterval"));
                Assert.DoesNotContain("PollInterval", editor.Field<string>("currentXml"));
            }
        }

        [Fact]
        public void SaveWritesTheConnectionStringsAndOperationsToBothFiles()
        {
            using (var editor = new Desktop())
            {
                // A parameter saved both as an application setting and in EXEConfiguration.
                var file = XDocument.Load(editor.ServerFile);
                // The same key is written both under appSettings and in EXEConfiguration, and the
                // form is reopened so it reads both; after one removal and a save, the reload must
                // not show it again.
                file.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", "RetentionDays"), new XAttribute("value", "14")));
                file.Root.Element("EXEConfiguration").Add(new XElement("add", new XAttribute("name", "RetentionDays"), new XAttribute("value", "14")));
                file.Save(editor.ServerFile);
                editor.Form.Dispose();
                editor.Open();
                editor.Select("dvMonitoringOperations", "RetentionDays");
                editor.Answer(DialogResult.Yes);
                editor.Click("OnRemoveOperationClick");

                editor.Fill("cbName", "Max Buffer Size", "txtValue", "2048");
                editor.Click("OnAddProviderClick");
                editor.Fill("txtName", "PollInterval", "txtValue", "00:05:00");
                editor.Click("OnAddOperationClick");
                editor.Select("dvMonitoringOperations", "MonitoringEngineInitializationString");
                editor.Fill("txtValue", "POINT_DEVICES_SELECT");
                editor.Click("OnEditOperationClick");
                // This OK is the reply to the message that the save reports.
                editor.Answer(DialogResult.OK);
                editor.Click("OnSaveClick");
                Assert.Contains("Both configuration files were successfully updated in @LOCALAPPDATA\\quavaTo.com.", editor.Messages);

                // The added keyword is appended after the existing ones, and the sync file's
                // connection string must stay as it was.
                Assert.Equal("Data Source=monitoring.sdf;Max Database Size=512;Max Buffer Size=2048", ConnectionString(editor.ServerFile));
                Assert.Equal("Data Source=sync.sdf", ConnectionString(editor.SyncFile));
                var operations = XDocument.Load(editor.ServerFile).Root.Element("EXEConfiguration").ToString();
                Assert.Contains("name=\"PollInterval\" value=\"00:05:00\"", operations);
                Assert.Contains("name=\"CacheLifetime\"", operations);
                Assert.Contains("name=\"CacheSynchronizationRetryInterval\"", XDocument.Load(editor.SyncFile).Root.Element("EXEConfiguration").ToString());

                // Reopening reads everything back from disk: the added, untouched and edited
                // operations keep their values, and RetentionDays stays gone.
                editor.Form.Dispose();
                editor.Open();
                var rows = editor.Rows("dvMonitoringOperations");
                Assert.Equal("00:05:00", rows["PollInterval"]);
                Assert.Equal("00:10:00", rows["CacheLifetime"]);
                Assert.Equal("POINT_DEVICES_SELECT", rows["MonitoringEngineInitializationString"]);
                Assert.False(rows.ContainsKey("RetentionDays"));
            }
        }

        [Fact]
        public void MenuSaveKeepsTheSynchronizationConnectionString()
        {
            using (var editor = new Desktop())
            {
                // With both tabs loaded, the operation added on the open tab is still saved.
                editor.Field<TabControl>("tcParameters").SelectedIndex = 1;
                editor.Field<TabControl>("tcParameters").SelectedIndex = 0;
                editor.Fill("txtName", "PollInterval", "txtValue", "00:05:00");
                editor.Click("OnAddOperationClick");
                editor.Answer(DialogResult.OK);
                editor.Click("OnMenuSaveClick");
                Assert.Contains("Both configuration files were successfully updated in @LOCALAPPDATA\\quavaTo.com.", editor.Messages);
                Assert.Equal("Data Source=sync.sdf", ConnectionString(editor.SyncFile));
                Assert.Contains("name=\"PollInterval\" value=\"00:05:00\"", XDocument.Load(editor.ServerFile).Root.Element("EXEConfiguration").ToString());
            }
        }

        [Fact]
        public void EachFileIsSavedWithItsOwnProvider()
        {
            using (var editor = new Desktop())
            {
                // A SQL Server synchronization database that can't be reached, beside the SQL
                // Compact server file: the sync save fails its connection test and the message
                // names only the server file.
                File.WriteAllText(editor.SyncFile, File.ReadAllText(editor.SyncFile).Replace("Data Source=sync.sdf", "Data Source=127.0.0.1,1;Initial Catalog=Sync;Connect Timeout=1").Replace("System.Data.SqlServerCe.4.0", "System.Data.SqlClient"));
                // Writes a services.state line recording the monitoring service as Running.
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.state"), "LineOfSightMonitoring Running\n");
                editor.Form.Dispose();
                editor.Open();
                // Up to six Yes replies are queued for the questions the failing sync save asks.
                for (int i = 0; i < 6; i++) editor.Answer(DialogResult.Yes);
                editor.Click("OnSaveClick");
                Assert.Contains("Services.exe.config has been updated in @LOCALAPPDATA\\quavaTo.com.", editor.Messages);
                // The sync file keeps its SqlClient provider and a plain add element under
                // connectionStrings, so it was not rewritten in protected form.
                Assert.Equal("System.Data.SqlClient", XDocument.Load(editor.SyncFile).Root.Element("connectionStrings").Element("add").Attribute("providerName").Value);

                // Clearing Messages leaves only what the save-and-restart path reports; its
                // message must begin with the server-file text followed by a newline.
                editor.Messages.Clear();
                for (int i = 0; i < 6; i++) editor.Answer(DialogResult.Yes);
                editor.Click("OnSaveRestartClick");
                Assert.Contains(editor.Messages, message => message.StartsWith("Services.exe.config has been updated in @LOCALAPPDATA\\quavaTo.com.\n"));
            }
        }

        [Fact]
        public void SaveAndRestartRestartsTheMonitoringService()
        {
            string services = AppDomain.CurrentDomain.BaseDirectory;
            File.WriteAllText(Path.Combine(services, "services.state"), "LineOfSightMonitoring Running\n");
            // The old log is deleted so only the lines written during this save are read back.
            File.Delete(Path.Combine(services, "services.log"));
            using (var editor = new Desktop())
            {
                // Yes answers the question before the save and OK the result message that follows.
                editor.Answer(DialogResult.Yes);
                editor.Answer(DialogResult.OK);
                editor.Click("OnSaveRestartClick");
                Assert.Contains("Both configuration files were successfully updated in @LOCALAPPDATA\\quavaTo.com.\nLine of Sight monitoring service has been successfully restarted.", editor.Messages);
                // The restart must leave exactly two log lines, the stop before the start.
                Assert.Equal(new[] { "LineOfSightMonitoring Stopped", "LineOfSightMonitoring Running" }, File.ReadAllLines(Path.Combine(services, "services.log")));
            }
        }

        [Fact]
        public void ExportWritesBothParameterBlocks()
        {
            using (var editor = new Desktop())
            {
                string export = Path.Combine(editor.Folder, "export.xml");
                // The save dialog is accepted with a path inside the fact's folder so the export
                // lands where it is read back.
                editor.AcceptFileDialog("saveFileDialog", export);
                editor.Click("OnExportClick");
                string text = File.ReadAllText(export);
                Assert.Contains("<Server>\t<add name=\"Data Source\" value=\"monitoring.sdf\" />", text);
                // The \t in these strings is a tab, so each block must begin with a tab; [^<]*
                // lets only text, no other element, lie between the two add elements.
                Assert.Matches("<Services>\t<add name=\"SyncBatchSize\" value=\"500\" />[^<]*<add name=\"CacheSynchronizationInterval\" value=\"1.00:00:00\" />", text);
            }
        }

        [Fact]
        public void ImportReadsAnOldConfigurationAndClearCacheRestoresTheDefaults()
        {
            using (var editor = new Desktop())
            {
                string old = Path.Combine(editor.Folder, "old.xml");
                // The old format gives name and value as child elements; the import must turn them
                // into a grid row and into the attribute form of currentXml.
                File.WriteAllText(old, "<EXEConfiguration><add><name>LegacyMode</name><value>On</value></add></EXEConfiguration>");
                editor.AcceptFileDialog("openFileDialog", old);
                editor.Click("OnImportClick");
                Assert.Equal("On", editor.Rows("dvMonitoringOperations")["LegacyMode"]);
                Assert.Contains("name=\"LegacyMode\" value=\"On\"", editor.Field<string>("currentXml"));

                editor.Click("OnClearServerCacheClick");
                // After clearing the cache, exactly one operation key is left; xUnit compares the
                // array and the Keys collection element by element.
                Assert.Equal(new[] { "MonitoringEngineInitializationString" }, editor.Rows("dvMonitoringOperations").Keys);
            }
        }

        [Fact]
        public void ClosingAsksOnlyWithUnsavedChanges()
        {
            using (var editor = new Desktop())
            {
                // With nothing changed, closing shows no message, so the queued Cancel goes unused
                // and the form closes; with the unsaved operation below, the same Cancel keeps it
                // visible.
                editor.Answer(DialogResult.Cancel);
                editor.Form.Close();
                Assert.Empty(editor.Messages);
                Assert.False(editor.Form.Visible);
            }
            using (var editor = new Desktop())
            {
                editor.Fill("txtName", "PollInterval", "txtValue", "00:05:00");
                editor.Click("OnAddOperationClick");
                editor.Answer(DialogResult.Cancel);
                editor.Form.Close();
                Assert.Contains("There are unsaved modifications, click the 'OK' button to ignore or 'Cancel' to return to configuration window.", editor.Messages);
                Assert.True(editor.Form.Visible);
            }
        }

        [Fact]
        public void ManualsOpenInTheBrowser()
        {
            // Without a shell handler for links the editor starts IExplore.exe; here a script of
            // that name records the link it is given.
            string bin = Path.Combine(Path.GetTempPath(), "editor-browser");
            Directory.CreateDirectory(bin);
            string opened = Path.Combine(bin, "opened");
            File.Delete(opened);
            // The script writes its first argument to the opened file; chmod makes it executable,
            // and the folder is put first in PATH, joined with the Unix ':' separator, so this
            // script is found before any other.
            File.WriteAllText(Path.Combine(bin, "IExplore.exe"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "IExplore.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (var editor = new Desktop())
                {
                    editor.Click("OnViewManualsClick");
                    // The browser is started as a separate process, so the fact polls up to 50
                    // times at 100 ms, about five seconds, for the file to appear.
                    for (int i = 0; i < 50 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(100);
                    Assert.Equal("https://quavato.com/manuals/", File.ReadAllText(opened).Trim());
                }
            }
            finally
            {
                // PATH is restored even when an assertion fails, so later facts see the original
                // value.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
