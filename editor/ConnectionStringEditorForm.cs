/*
 * Edits two application config files, a server file and a synchronization file, each holding a
 * named connection string and an EXEConfiguration block of add elements. For the selected tab, the
 * provider grid shows the connection string's keywords plus the program's own default parameters.
 * The operations grid mirrors the EXEConfiguration children, whose text lives in currentXml while
 * that side is selected. Tab switches swap the current* fields and park currentXml in serverXml or
 * syncXml, so StoreCurrentXml must run before either field is read. Saving builds a connection
 * string from the grid, tests it for SqlClient, encrypts the connectionStrings section, saves, and
 * then copies the XML block into the file; closing compares all of this with what was last saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Tab 0 is Monitoring, backed by the server file, and tab 1 is Synchronization, backed by the sync
/// file; each has a provider grid and an operations grid. Several methods pick the side by the
/// selected tab's lowercased Text, so the tab texts must stay "Monitoring" and "Synchronization".
/// </summary>
public sealed class ConnectionStringEditorForm : Form
{
	// Define Variables
	// --------------------------------------------------
	private string currentXml = null;
	/// <summary>
	/// Point at the selected tab's grids; the add, edit, remove, import and clear handlers work
	/// only through these.
	/// </summary>
	private DataGridView currentOperationsGrid, currentProviderGrid;
	private string serverConfigPath;
	private string syncConfigPath;
	/// <summary>
	/// Path of the selected side's config file, swapped by OnTabChanged.
	/// </summary>
	private string currentConfigPath;
	/// <summary>
	/// Real user id of each side. The grid shows the placeholder TruePassword in its place, and
	/// BuildSqlConnectionString puts this value back when the connection string is rebuilt.
	/// </summary>
	private string serverUserId = null;
	private string syncUserId = null;
	/// <summary>
	/// Provider of the selected side: true for SqlClient, false for SqlServerCe, null until a
	/// connection string is read. serverIsSqlClient and syncIsSqlClient keep each side's result,
	/// and a null there marks a side whose connection string was not yet loaded.
	/// </summary>
	private bool? isSqlClient;
	private bool? syncIsSqlClient;
	private bool? serverIsSqlClient;
	/// <summary>
	/// Initial or last saved EXEConfiguration texts; OnFormClosing compares serverXml and syncXml
	/// with these.
	/// </summary>
	private string savedServerXml = null;
	private string savedSyncXml = null;
	/// <summary>
	/// Name of the connection string entry read and written in both files.
	/// </summary>
	private static string connectionName = "LineOfSightConnection";
	/// <summary>
	/// Provider defaults are the program's own parameters, shown in the provider grid beside the
	/// connection keywords; the builders skip them when saving and the remove handler refuses to
	/// delete them.
	/// </summary>
	private readonly Dictionary<string, string> sqlProviderDefaults = new Dictionary<string, string>();
	private readonly Dictionary<string, string> sqlCeProviderDefaults = new Dictionary<string, string>();
	/// <summary>
	/// Operation defaults are added to the operations grid and currentXml when missing, and the
	/// clear buttons reset the grid to them.
	/// </summary>
	private readonly Dictionary<string, string> serverOperationDefaults = new Dictionary<string, string>();
	private readonly Dictionary<string, string> syncOperationDefaults = new Dictionary<string, string>();
	/// <summary>
	/// Point at the selected side's operation defaults and at the defaults of the selected side's
	/// provider.
	/// </summary>
	private Dictionary<string, string> currentOperationDefaults;
	private Dictionary<string, string> currentProviderDefaults;
	/// <summary>
	/// Caches from builder property name to display name, filled by PopulateConnectionProperties
	/// and copied for each add or edit dialog.
	/// </summary>
	private Dictionary<string, string> sqlProperties = new Dictionary<string, string>();
	private Dictionary<string, string> sqlCeProperties = new Dictionary<string, string>();
	/// <summary>
	/// Whether each side was given XML text; set once in the constructor and used to choose tabs,
	/// saves and messages.
	/// </summary>
	private bool hasServer;
	private bool hasSync;
	private bool monitoringInstalled;
	/// <summary>
	/// null until a save; false after a save without restart or after a failed restart, true after
	/// a successful restart.
	/// </summary>
	private bool? monitoringRestarted;
	/// <summary>
	/// Values found by ConnectionTypesMatch and DataProvidersMatch, kept so the mismatch messages
	/// can show them.
	/// </summary>
	private string serverConnectionType = string.Empty;
	private string syncConnectionType = string.Empty;
	private string serverDataProvider = string.Empty;
	private string syncDataProvider = string.Empty;
	/// <summary>
	/// Built and cleared within ConfirmMismatches.
	/// </summary>
	private string mismatchMessage = string.Empty;
	/// <summary>
	/// Per-side EXEConfiguration text; while a side is selected its newest text is in currentXml
	/// instead.
	/// </summary>
	private string serverXml;
	private string syncXml;

	// Visual Elements
	// --------------------------------------------------
	private IContainer components;
	private PictureBox pictureBox;
	private SaveFileDialog saveFileDialog;
	private Button btnExport;
	private Button btnSave;
	private Button btnSaveRestart;
	private TabPage tabSynchronization;
	private GroupBox gbSyncProvider;
	private Button btnSyncProviderEdit;
	private Button btnSyncProviderRemove;
	private Button btnSyncProviderAdd;
	private DataGridView dvSyncProvider;
	private DataGridViewTextBoxColumn colSyncProviderProperty;
	private DataGridViewTextBoxColumn colSyncProviderValue;
	private GroupBox gbSyncOperations;
	private DataGridView dvSyncOperations;
	private Button btnSyncOperationRemove;
	private Button btnSyncOperationEdit;
	private Button btnSyncOperationAdd;
	private TabPage tabMonitoring;
	private GroupBox gbMonitoringProvider;
	private Button btnMonitoringProviderEdit;
	private Button btnMonitoringProviderRemove;
	private Button btnMonitoringProviderAdd;
	private DataGridView dvMonitoringProvider;
	private DataGridViewTextBoxColumn colMonitoringProviderProperty;
	private DataGridViewTextBoxColumn colMonitoringProviderValue;
	private GroupBox gbMonitoringOperations;
	private DataGridView dvMonitoringOperations;
	private DataGridViewTextBoxColumn colMonitoringOperationProperty;
	private DataGridViewTextBoxColumn colMonitoringOperationValue;
	private Button btnMonitoringOperationRemove;
	private Button btnMonitoringOperationEdit;
	private Button btnMonitoringOperationAdd;
	private TabControl tcParameters;
	private ToolStrip tsMenu;
	private ToolStripDropDownButton tmFile;
	private ToolStripMenuItem mSave;
	private ToolStripMenuItem mSaveRestart;
	private ToolStripMenuItem mExport;
	private ToolStripDropDownButton tmAdvanced;
	private ToolStripDropDownButton tmHelp;
	private ToolStripMenuItem mViewManuals;
	private ToolStripMenuItem mImportConfig;
	private OpenFileDialog openFileDialog;
	private ToolStripMenuItem mExit;
	private Button btnClearSyncCache;
	private Button btnClearMonitoringCache;
	private DataGridViewTextBoxColumn colSyncOperationProperty;
	private DataGridViewTextBoxColumn colSyncOperationValue;

	/// <summary>
	/// The side shown first must have an existing config file that contains the named connection,
	/// since its provider flag is read from it below and then used through .Value.
	/// </summary>
	public ConnectionStringEditorForm(string serverConfigFile, string syncConfigFile, string serverXmlText, string syncXmlText)
	{
		// A side counts as present only when its XML text is non-empty.
		hasServer = !string.IsNullOrEmpty(serverXmlText);
		hasSync = !string.IsNullOrEmpty(syncXmlText);

		// Tell the Form object to constuct the Visual Elements of the form
		// --------------------------------------------------
		InitializeComponent();

		// Tabs were added as Monitoring then Synchronization, so with no server text removing
		// index 0 leaves Synchronization alone; with server text but no sync text, index 1 is the
		// Synchronization tab.
		if (!hasServer) tcParameters.TabPages.RemoveAt(0);
		if (!hasSync) tcParameters.TabPages.RemoveAt(1);

		// Save config file paths
		// --------------------------------------------------
		serverConfigPath = serverConfigFile;
		syncConfigPath = syncConfigFile;
		serverXml = serverXmlText;
		syncXml = syncXmlText;
		// Check to see if monitoring is installed
		// --------------------------------------------------
		monitoringInstalled = ServiceController.GetServices().FirstOrDefault(service => service.ServiceName == "LineOfSightMonitoring") != null;

		// Restart applies only to the server side, so with the sync file alone the restart button
		// and menu item are hidden and Save moves into the restart button's slot.
		if (!hasServer && hasSync)
		{
			mSaveRestart.Visible = false;
			btnSaveRestart.Visible = false;
			btnSave.Location = new Point(468, 500);
		}
		else if (hasServer && !hasSync)
		{
			// With the server file alone the restart controls keep their restart handlers but are
			// labelled Save; OnSaveRestartClick still asks before restarting when the service is
			// installed.
			mSaveRestart.Text = "Save";
			btnSaveRestart.Text = "Save";
		}

		// Must run before the defaults dictionaries are assigned and before any AddMissing call
		// reads them. It can run only once, because Dictionary.Add throws on a duplicate key.
		PopulateDefaultParameters();

		// Select TabPage
		// --------------------------------------------------
		if (hasServer)
		{
			// The Monitoring tab is selected first whenever it exists, so the current* fields
			// start on the server side.
			currentXml = serverXmlText;
			currentConfigPath = serverConfigPath;
			currentOperationsGrid = dvMonitoringOperations;
			currentProviderGrid = dvMonitoringProvider;
			currentOperationDefaults = serverOperationDefaults;
		}
		else
		{
			currentXml = syncXmlText;
			currentConfigPath = syncConfigPath;
			currentOperationsGrid = dvSyncOperations;
			currentProviderGrid = dvSyncProvider;
			currentOperationDefaults = syncOperationDefaults;
		}

		Configuration configuration = OpenExeConfiguration(currentConfigPath);

		// LoadConnectionString writes isSqlClient through ref; the per-side copy lets OnTabChanged
		// skip reloading this side later. The flag must have a value by the .Value read below,
		// which needs the named connection to exist in the file.
		if (hasServer)
		{
			LoadConnectionString(configuration, dvMonitoringProvider, ref isSqlClient, true);
			serverIsSqlClient = isSqlClient;
		}
		else
		{
			LoadConnectionString(configuration, dvSyncProvider, ref isSqlClient, false);
			syncIsSqlClient = isSqlClient;
		}

		// Add UI: Connection, Authentication, Timeouts, and Other parameters
		// --------------------------------------------------
		if( isSqlClient.Value == true)
		{
			currentProviderDefaults = sqlProviderDefaults;
		}
		else
		{
			currentProviderDefaults = sqlCeProviderDefaults;
		}
		// Fills the property list the add and edit dialogs offer for the chosen provider;
		// isSqlClient must be set first.
		PopulateConnectionProperties();

		// Add the default provider parameters that are missing
		AddMissingProviderParameters();

		// Populate UI from the application settings
		LoadAppSettings(configuration);

		// Encrypt the connection strings if they are not yet protected
		ProtectConnectionStrings(OpenExeConfiguration(currentConfigPath));

		// Set config file text value
		savedServerXml = serverXml;
		// Baselines for OnFormClosing; SaveServerConfig and SaveSyncConfig move them after each
		// successful write.
		savedSyncXml = syncXml;

	}

	/// <summary>
	/// Saves both sides after the mismatch check and reports which files were written; no service
	/// restart happens here.
	/// </summary>
	private void OnSaveClick(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		// The sync grid stays empty until its tab has been shown once, so it is loaded before
		// ConfirmMismatches and SaveSyncConfig read its rows. StoreCurrentXml then copies the
		// selected side's currentXml into the field the save writes.
		EnsureSyncTabLoaded();
		StoreCurrentXml();

		if (ConfirmMismatches())
		{
			// Both saves run even if the first one fails; each returns false when its side is
			// absent or its SqlClient connection test fails.
			var serverSaved = SaveServerConfig();
			var syncSaved = SaveSyncConfig();

			// serverSaved && syncSaved == true parses as serverSaved && (syncSaved == true). With
			// a single side the other save returns false, so a one-file message is shown.
			if (serverSaved && syncSaved == true)
				MessageBox.Show("Both configuration files were successfully updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else if (serverSaved && syncSaved == false)
				MessageBox.Show("Services.exe.config has been updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else if (serverSaved == false && syncSaved == true)
				MessageBox.Show("Settings.config has been updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else if (serverSaved == false && syncSaved == false)
				if (hasServer && hasSync)
					MessageBox.Show("No configurations were updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else if (hasServer && !hasSync)
					MessageBox.Show("Services.exe.config was not updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else if (!hasServer && hasSync)
					MessageBox.Show("Settings.config was not updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			// false rather than null records a save without restart; OnFormClosing shows its
			// offline note for this state when a server side exists and nothing is left unsaved.
			monitoringRestarted = false;
		}

		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Same save flow as OnSaveClick, followed by a restart of the monitoring service when the
	/// server file was written, with one combined report.
	/// </summary>
	private void OnSaveRestartClick(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		// When the service is not installed no question is asked and answer stays None, so the
		// whole save block below is skipped.
		DialogResult answer = DialogResult.None;

		// Ask only when the monitoring service is installed
		if (monitoringInstalled == true)
			answer = MessageBox.Show("Are you sure you want to restart the Line of Sight Services?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

		// Don't display save results if the user did not want to Restart Services..     
		if (answer == DialogResult.Yes)
		{
			EnsureSyncTabLoaded();
			StoreCurrentXml();

			// Only save if validation passes
			if (ConfirmMismatches())
			{
				var serverSaved = SaveServerConfig();
				var syncSaved = SaveSyncConfig();

				// Reset before the restart attempt; RestartService sets it to true on success and
				// false on failure, and leaves it as is when the service is not found.
				monitoringRestarted = false;

				// If we have a Monitoring instance we need to reload its configuration
				if (hasServer)
				{
					// The restart follows only a successful server write; a failed sync write does
					// not block it.
					if (serverSaved == true && monitoringInstalled == true)
						RestartService("LineOfSightMonitoring", ref monitoringRestarted);
				}

				string message = string.Empty;
				if (serverSaved == true && syncSaved == true)
					message = "Both configuration files were successfully updated in @LOCALAPPDATA\\quavaTo.com.";
				else if (serverSaved == true && syncSaved == false)
					message = "Services.exe.config has been updated in @LOCALAPPDATA\\quavaTo.com.";
				else if (serverSaved == false && syncSaved == true)
					message = "Settings.config has been updated in @LOCALAPPDATA\\quavaTo.com.";
				else if (serverSaved == false && syncSaved == false)
					if (hasServer && hasSync)
						message = "No configurations were updated in @LOCALAPPDATA\\quavaTo.com.";
					else if (hasServer && !hasSync)
						message = "Services.exe.config was not updated in @LOCALAPPDATA\\quavaTo.com.";
					else if (!hasServer && hasSync)
						message = "Settings.config was not updated in @LOCALAPPDATA\\quavaTo.com.";

				message += "\n";
				// monitoringRestarted was set above, so it is never null here and exactly one
				// service line is appended; false also covers the case where no restart was
				// attempted.
				if (monitoringRestarted != null && monitoringRestarted.Value == true)
				{
					message += "Line of Sight monitoring service has been successfully restarted.";
				}
				else if (monitoringRestarted != null && monitoringRestarted.Value == false)
				{
					message += "Line of Sight monitoring service could not be restarted and must be restarted to enable updated configuration.";
				}

				MessageBox.Show(message, "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			}
		}

		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Exports the grids, not currentXml, so provider rows are written as well as operations.
	/// </summary>
	private void OnExportClick(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			string text = string.Empty;

			// Save server initialization string portion of the process.
			if (hasServer)
			{
				// Each side gets its own EXEConfiguration wrapper, provider rows under Server or
				// Synchronization and operations under CacheInvalidation or Services.
				// BuildXmlParameters leaves out user id rows, whose cell holds only the
				// placeholder.
				text += "<EXEConfiguration>\n\t<Server>" + BuildXmlParameters(dvMonitoringProvider) + "\n\t</Server>";
				text += "\n\t<CacheInvalidation>" + BuildXmlParameters(dvMonitoringOperations) + "\n\t</CacheInvalidation>\n</EXEConfiguration>\n";
			}

			//  If synchronization service initialization string portion of the process.
			if (hasSync)
			{
				// Loads the sync tab first, so dvSyncProvider and dvSyncOperations have rows even
				// if the tab was never shown.
				EnsureSyncTabLoaded();
				text += "<EXEConfiguration>\n\t<Synchronization>" + BuildXmlParameters(dvSyncProvider) + "\n\t</Synchronization>";
				text += "\n\t<Services>" + BuildXmlParameters(dvSyncOperations) + "\n\t</Services>\n</EXEConfiguration>\n";
			}

			// Write out the XML
			File.WriteAllText(saveFileDialog.FileName, text);
		}

		this.Cursor = Cursors.Default;
	}

	private void OnAddProviderClick(object sender, EventArgs e)
	{
		// Provider handlers act on currentProviderGrid, which OnTabChanged points at the selected
		// tab's grid.
		AddProviderParameter(currentProviderGrid);
	}

	private void OnEditProviderClick(object sender, EventArgs e)
	{
		EditProviderParameter(currentProviderGrid, currentProviderDefaults);
	}

	private void OnRemoveProviderClick(object sender, EventArgs e)
	{
		foreach (KeyValuePair<string, string> entry in currentProviderDefaults)
		{
			// Needs a selected row. A row whose name equals a provider default, ignoring case and
			// surrounding spaces, is refused before the confirmation question.
			if (entry.Key.ToLower().Trim() == currentProviderGrid.SelectedRows[0].Cells[0].Value.ToString().ToLower().Trim())
			{
				MessageBox.Show(this, "Default parameters cannot be removed.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
		}

		DialogResult answer = MessageBox.Show("Are you sure you want to remove the selected parameter?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

		if (answer == DialogResult.Yes)
		{
			var selected = currentProviderGrid.SelectedRows;
			RemoveRow(currentProviderGrid, selected[0].Index);
		}

		// Runs whether or not the user confirmed, re-adding any provider default that is absent
		// from the grid.
		AddMissingProviderParameters();
	}

	private void OnAddOperationClick(object sender, EventArgs e)
	{
		// The add dialog adds at most one row, always at the end, so a changed count means the
		// last row is the new one; that row is then appended to currentXml as an add element.
		int countBefore = currentOperationsGrid.Rows.Count;
		AddOperationParameter(currentOperationsGrid);

		int countAfter = currentOperationsGrid.Rows.Count;

		if (countBefore != countAfter)
		{
			var document = LoadXmlDocument(currentXml);
			XmlNode node = document.SelectSingleNode("EXEConfiguration");
			AppendXmlParameter(document, currentOperationsGrid[0, countAfter - 1].Value.ToString(), currentOperationsGrid[1, countAfter - 1].Value.ToString(), node);
			currentXml = document.InnerXml;
		}
	}

	private void OnEditOperationClick(object sender, EventArgs e)
	{
		// Capture current cell string in data grid...
		var oldName = currentOperationsGrid.SelectedRows[0].Cells[0].Value.ToString();
		// The selected row is read before and after the dialog so currentXml is rewritten only
		// when the name or value really changed.
		var oldValue = currentOperationsGrid.SelectedRows[0].Cells[1].Value.ToString();

		// Show edit screen...
		EditOperationParameter(currentOperationsGrid, currentOperationDefaults);

		// Capture current cell string after edit screen is closed...
		var newName = currentOperationsGrid.SelectedRows[0].Cells[0].Value.ToString();
		var newValue = currentOperationsGrid.SelectedRows[0].Cells[1].Value.ToString();

		// If string has changed, remove and then re-add XmlElement..
		if (oldName != newName || oldValue != newValue)
		{
			// RemoveXmlParameter matches on the old name only, and the replacement is appended, so
			// the edited element moves to the end of EXEConfiguration. For a user id row the grid
			// holds the placeholder, and that text is what reaches the XML.
			var document = LoadXmlDocument(currentXml);
			XmlNode node = document.SelectSingleNode("EXEConfiguration");
			RemoveXmlParameter(node, oldName, oldValue);
			AppendXmlParameter(document, newName, newValue, node);
			currentXml = document.InnerXml;
		}
	}

	private void OnRemoveOperationClick(object sender, EventArgs e)
	{
		// Same default protection as provider removal, checked against the selected side's
		// operation defaults.
		foreach (KeyValuePair<string, string> entry in currentOperationDefaults)
			if (entry.Key.ToLower().Trim() == currentOperationsGrid.SelectedRows[0].Cells[0].Value.ToString().ToLower().Trim())
			{
				MessageBox.Show(this, "Default parameters cannot be removed.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

		var answer = MessageBox.Show("Are you sure you want to remove the selected parameter?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
		if (answer == DialogResult.Yes)
		{
			var selected = currentOperationsGrid.SelectedRows;
			// selected was read before RemoveRow, so its first entry is still the removed row and
			// supplies the name for the XML removal.
			RemoveRow(currentOperationsGrid, selected[0].Index);

			var document = LoadXmlDocument(currentXml);
			XmlNode node = document.SelectSingleNode("EXEConfiguration");
			RemoveXmlParameter(node, selected[0].Cells[0].Value.ToString(), selected[0].Cells[1].Value.ToString());
			currentXml = document.InnerXml;
		}
	}

	/// <summary>
	/// Runs on user clicks and on the SelectedIndex changes made by EnsureSyncTabLoaded,
	/// OnMenuSaveRestartClick and OnImportClick. The tab being left is always the other one, so
	/// currentXml is parked in that side's field before the new side's text becomes current.
	/// </summary>
	private void OnTabChanged(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;

		// The lowercased tab Text decides the side; any other text matches neither case and leaves
		// the current* fields on the old side.
		switch (tcParameters.SelectedTab.Text.ToLower())
		{
			case "monitoring":

				syncXml = currentXml;
				currentXml = serverXml;
				currentConfigPath = serverConfigPath;
				currentOperationsGrid = dvMonitoringOperations;

				// A null per-side flag means this side's connection string was never read: the
				// grid is cleared and loaded once, and later visits reuse the flag and the rows
				// the user may have edited.
				if(serverIsSqlClient.HasValue == false)
				{
					dvMonitoringProvider.Rows.Clear();
					LoadConnectionString(OpenExeConfiguration(currentConfigPath), dvMonitoringProvider, ref isSqlClient, false);
					serverIsSqlClient = isSqlClient;
				}

				isSqlClient = serverIsSqlClient;
				currentProviderGrid = dvMonitoringProvider;
				currentOperationDefaults = serverOperationDefaults;
				break;

			case "synchronization":

				serverXml = currentXml;
				currentXml = syncXml;
				currentConfigPath = syncConfigPath;
				currentOperationsGrid = dvSyncOperations;

				if(syncIsSqlClient.HasValue == false)
				{
					dvSyncProvider.Rows.Clear();
					LoadConnectionString(OpenExeConfiguration(currentConfigPath), dvSyncProvider, ref isSqlClient, false);
					syncIsSqlClient = isSqlClient;
				}

				isSqlClient = syncIsSqlClient;
				currentProviderGrid = dvSyncProvider;
				currentOperationDefaults = syncOperationDefaults;
				break;
		}

		Configuration configuration = OpenExeConfiguration(currentConfigPath);

		// Needs the side's flag to have a value, which LoadConnectionString sets only when the
		// named connection exists.
		if( isSqlClient.Value == true)
		{
			currentProviderDefaults = sqlProviderDefaults;
		}
		else
		{
			currentProviderDefaults = sqlCeProviderDefaults;
		}
		AddMissingProviderParameters();

		// If there are no settings in the tab populate them from the ExeConfiguration.
		if (currentOperationsGrid.RowCount == 0)
		{
			// An empty operations grid marks a first visit; later visits keep the grid and
			// currentXml as the user left them.
			LoadAppSettings(configuration);
		}

		// The property list is built per provider on first use and reused on later visits.
		PopulateConnectionProperties();
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Reads MonitoringConnectionType from both provider grids, name matched ignoring case and
	/// value lowercased, the last matching row winning. A side without the row counts as empty, so
	/// two sides both lacking it match. The values stay in fields for the mismatch messages.
	/// </summary>
	private bool ConnectionTypesMatch()
	{
		serverConnectionType = string.Empty;
		syncConnectionType = string.Empty;

		// Get server config file *ConnectionType
		foreach (DataGridViewRow row in dvMonitoringProvider.Rows)
		{
			if (row.Cells[0].Value.ToString().ToLower().Equals("monitoringconnectiontype"))
			{
				serverConnectionType = row.Cells[1].Value.ToString().ToLower();
			}
		}

		// Get sync config file *ConnectionType
		foreach (DataGridViewRow row in dvSyncProvider.Rows)
		{
			if (row.Cells[0].Value.ToString().ToLower().Equals("monitoringconnectiontype"))
			{
				syncConnectionType = row.Cells[1].Value.ToString().ToLower();
			}
		}

		// Compare to see if they match
		if (serverConnectionType == syncConnectionType)
			return true;
		else
			return false;
	}

	/// <summary>
	/// Same scan as ConnectionTypesMatch for MonitoringConnectionDataProvider. Example:
	/// System.Data.SqlServerCe.4.0 on one side and system.data.sqlserverce.4.0 on the other
	/// lowercase to the same text and match.
	/// </summary>
	private bool DataProvidersMatch()
	{
		serverDataProvider = string.Empty;
		syncDataProvider = string.Empty;

		// Get server config file *ConnectionDataProvider
		foreach (DataGridViewRow row in dvMonitoringProvider.Rows)
		{
			if (row.Cells[0].Value.ToString().ToLower().Equals("monitoringconnectiondataprovider"))
			{
				serverDataProvider = row.Cells[1].Value.ToString().ToLower();
			}
		}

		// Get sync config file *ConnectionDataProvider
		foreach (DataGridViewRow row in dvSyncProvider.Rows)
		{
			if (row.Cells[0].Value.ToString().ToLower().Equals("monitoringconnectiondataprovider"))
			{
				syncDataProvider = row.Cells[1].Value.ToString().ToLower();
			}
		}

		// Compare to see if they match
		if ((serverDataProvider == syncDataProvider))
			return true;
		else
			return false;
	}

	private bool SaveServerConfig()
	{
		bool saved = false;
		// The AddMissing calls act on the selected side through the current* fields, whichever
		// side this method saves.
		AddMissingProviderParameters();
		AddMissingOperationParameters();

		// Check for Server flag and that UI had been validated
		if (hasServer && SaveConnectionString(serverConfigPath, dvMonitoringProvider, serverIsSqlClient, serverUserId))
		{
			// Reached only when the server side exists and SaveConnectionString succeeded, so a
			// failed connection test leaves both the XML block and the baseline unchanged.
			WriteXmlConfiguration(serverConfigPath, serverXml);
			savedServerXml = serverXml;
			saved = true;
		}
		return saved;
	}

	/// <summary>
	/// Mirror of SaveServerConfig for the sync file, using syncIsSqlClient, syncUserId and syncXml.
	/// </summary>
	private bool SaveSyncConfig()
	{
		bool saved = false;
		AddMissingProviderParameters();
		AddMissingOperationParameters();

		// Check for Sync flag and that UI had been validated
		if (hasSync && SaveConnectionString(syncConfigPath, dvSyncProvider, syncIsSqlClient, syncUserId))
		{
			WriteXmlConfiguration(syncConfigPath, syncXml);
			savedSyncXml = syncXml;
			saved = true;
		}
		return saved;
	}

	/// <summary>
	/// The EXEConfiguration children and attributes edited in xml are placed into the
	/// EXEConfiguration element of the config file on disk, which is then saved as UTF-8 with a
	/// byte order mark. The file must already contain an EXEConfiguration element, or fileNode is
	/// null and the copy throws.
	/// </summary>
	private void WriteXmlConfiguration(string path, string xml)
	{
		var fileText = File.ReadAllText(path);
		var fileDocument = LoadXmlDocument(fileText);
		// //EXEConfiguration finds the element at any depth in the file, while the edited text
		// must have EXEConfiguration as its root.
		var fileNode = fileDocument.SelectSingleNode("//EXEConfiguration");

		var document = LoadXmlDocument(xml);
		var node = document.SelectSingleNode("EXEConfiguration");

		// Setting InnerXml drops every child the file's element had, so it ends with exactly the
		// edited add elements.
		fileNode.InnerXml = node.InnerXml;

		// Attributes are merged: one with the same name is replaced, and others already on the
		// file's element stay.
		foreach (XmlAttribute attr in node.Attributes)
		{
			var copy = fileDocument.CreateAttribute(attr.Name);
			copy.Value = attr.Value;
			fileNode.Attributes.SetNamedItem(copy);
		}

		using (var writer = new StreamWriter(path, false, Encoding.UTF8))
		{
			fileDocument.Save(writer);
		}
	}

	/// <summary>
	/// Rewrites the named connection string in the file at path from the grid, then encrypts and
	/// saves the connectionStrings section. Returns false without saving when a SqlClient string
	/// fails its test; SqlServerCe strings are not tested.
	/// </summary>
	private bool SaveConnectionString(string path, DataGridView grid, bool? sqlClient, string userId)
	{
		var configuration = OpenExeConfiguration(path);
		// A null flag leaves the stored ProviderName as it is, but the .Value reads below still
		// need a value.
		if( sqlClient.HasValue && sqlClient.Value == true )
			configuration.ConnectionStrings.ConnectionStrings[connectionName].ProviderName = "System.Data.SqlClient";
		else if (sqlClient.HasValue && sqlClient.Value == false)
			configuration.ConnectionStrings.ConnectionStrings[connectionName].ProviderName = "System.Data.SqlServerCe.4.0";
		
		string connectionString = string.Empty;

		if( sqlClient.Value == true )
			connectionString = BuildSqlConnectionString(grid, userId);
		else
			connectionString = BuildSqlCeConnectionString(grid);
		configuration.ConnectionStrings.ConnectionStrings[connectionName].ConnectionString = connectionString;

		if( sqlClient.Value == true && TestSqlConnection(connectionString) == false)
			return false;

		// DataProtectionConfigurationProvider is the DPAPI-based protected configuration provider;
		// the configuration API decrypts the section when it is read again.
		var section = configuration.GetSection("connectionStrings") as ConnectionStringsSection;
		if (section != null)
		{
			section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
			configuration.Save();
		}
		return true;
	}

	/// <summary>
	/// The grid holds a placeholder for user id, so the real value comes from userId. The provider
	/// defaults are the program's own parameters, not keywords, and are left out; every other key
	/// must be a keyword SqlConnectionStringBuilder recognises; Add throws ArgumentException for
	/// any other.
	/// </summary>
	private string BuildSqlConnectionString(DataGridView grid, string userId)
	{
		var builder = new SqlConnectionStringBuilder();
		string key;
		foreach (DataGridViewRow row in grid.Rows)
		{
			key = row.Cells[0].Value.ToString();
			var value = row.Cells[1].Value.ToString();
			// Provider defaults are matched ignoring case and skipped. Example: rows Data
			// Source=srv1, User ID=TruePassword and MonitoringConnectionType=SqlConnection give a
			// string with Data Source=srv1 and User ID set to userId; the third row is left out.
			if (sqlProviderDefaults.Keys.Any(name => name.Equals(key, StringComparison.OrdinalIgnoreCase)))
				continue;
			// The user id match ignores case but not spaces, so a key with extra spaces is added
			// as an ordinary keyword with its grid value.
			if (key.ToLower().Equals("user id"))
				builder.Add(key, userId);
			else
				builder.Add(key, value);
		}

		return builder.ConnectionString;
	}

	/// <summary>
	/// SqlServerCe counterpart of BuildSqlConnectionString: rows named like an SqlServerCe default,
	/// ignoring case, are skipped and every other row is added unchanged, with no user id
	/// substitution.
	/// </summary>
	private string BuildSqlCeConnectionString(DataGridView grid)
	{
		var builder = new SqlCeConnectionStringBuilder();
		foreach (DataGridViewRow row in grid.Rows)
		{
			var key = row.Cells[0].Value.ToString();
			var value = row.Cells[1].Value.ToString();
			if (!sqlCeProviderDefaults.Keys.Any(name => name.Equals(key, StringComparison.OrdinalIgnoreCase)))
				builder.Add(key, value);
		}

		return builder.ConnectionString;
	}

	/// <summary>
	/// Replaces the operations grid with one row per child of the EXEConfiguration root, read from
	/// each child's name and value attributes.
	/// </summary>
	private void LoadXmlSettings(XmlDocument document)
	{
		XmlNode node;

		try
		{
			// The path is relative to the document, so only a root element named EXEConfiguration
			// matches; any other root leaves the grid untouched.
			node = document.SelectSingleNode("EXEConfiguration");

			if (node != null)
			{
				this.currentOperationsGrid.Rows.Clear();

				foreach (XmlNode child in node.ChildNodes)
				{
					// A child without a name or value attribute, or a non-element child, makes
					// GetNamedItem or Attributes null and throws; the catch reports it, and rows
					// added before it stay in the grid.
					this.AddRow(currentOperationsGrid, new KeyValuePair<string, string>(child.Attributes.GetNamedItem("name").Value, child.Attributes.GetNamedItem("value").Value));
				}
			}
		}
		catch (Exception ex)
		{
			var lastSaved = new XmlDocument();
			lastSaved.LoadXml(currentXml);
			MessageBox.Show("Error while loading configuration: " + ex.Message + ". XmlDocument will be reloaded from last saved copy.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			lastSaved.LoadXml(currentXml);
		}
	}

	// Add parameter into XML file
	private static void AppendXmlParameter(XmlDocument document, string name, string value, XmlNode parent)
	{
		// Builds an add element with name and value attributes. With a null parent the element is
		// created but not attached, so the document and the text callers reserialize from it are
		// unchanged.
		XmlElement element = document.CreateElement("add");
		XmlAttribute nameAttribute = document.CreateAttribute("name");
		nameAttribute.Value = name;

		XmlAttribute valueAttribute = document.CreateAttribute("value");
		valueAttribute.Value = value;

		element.Attributes.Append(nameAttribute);
		element.Attributes.Append(valueAttribute);

		if (parent != null)
			parent.AppendChild(element);
	}

	// Fill the grid with the properties of the stored connection string
	private void LoadConnectionString(Configuration configuration, DataGridView grid, ref bool? sqlClient, bool isServer)
	{
		// A missing connection returns before anything changes, leaving both grid and sqlClient as
		// they were.
		var settings = configuration.ConnectionStrings.ConnectionStrings[connectionName];

		if (settings == null)
			return;
		
		// The provider name is compared ignoring case; any name other than System.Data.SqlClient,
		// including System.Data.SqlServerCe.4.0, is treated as SqlServerCe.
		sqlClient = (settings.ProviderName.ToLowerInvariant() == "system.data.sqlclient");
		grid.Rows.Clear();

		if ( sqlClient.Value == true)
		{
			// The test reports problems through message boxes only; the grid is filled whatever it
			// returns.
			TestSqlConnection(settings.ConnectionString);
			var builder = new SqlConnectionStringBuilder(settings.ConnectionString);
			// Each keyword becomes a row through AddRow, which moves a user id into serverUserId
			// or syncUserId and shows the placeholder.
			foreach (KeyValuePair<string, object> entry in builder)
				AddRow(grid, entry);
		}
		else
		{
			var builder = new SqlCeConnectionStringBuilder(settings.ConnectionString);
			foreach (KeyValuePair<string, object> entry in builder)
				AddRow(grid, entry);
		}
	}

	/// <summary>
	/// Opens the connection and runs a one-row query against the Runtime table as a probe; any
	/// exception gives false after a message. Failures whose text mentions the database or the
	/// login get a hint naming the catalog or user of the tested string and the SQL error number.
	/// </summary>
	private bool TestSqlConnection(string connectionString)
	{
		SqlConnection connection;
		SqlCommand command;

		try
		{
			using (connection = new SqlConnection(connectionString))
			{
				connection.Open();
				using (command = connection.CreateCommand())
				{
					command.CommandText = "SELECT TOP(1) Signal FROM Runtime";
					command.ExecuteNonQuery();
				}
			}
		}
		catch (Exception ex)
		{
			var builder = new SqlConnectionStringBuilder(connectionString);
			if (ex.Message.Contains("Cannot open database"))
				MessageBox.Show("Connection to server was successful but could not access database. Please validate your user ID has DB_OWNER permissions to access the '" + builder.InitialCatalog + "' database.\n\n" + ex.Message + "\nSql Error #: " + ((SqlException)ex).Number + ".", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else if (ex.Message.Contains("Login failed for user"))
				MessageBox.Show("Connection to server was successful but could not log on user. Please validate the user ID '" + builder.UserID + "' exists on this server with granted login permissions and has DB_OWNER permissions to access the '" + builder.InitialCatalog + "' database.\n\n" + ex.Message + "\nSql Error #: " + ((SqlException)ex).Number + ".", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
				MessageBox.Show(ex.Message, "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}

		return true;
	}

	// Check for new parameters added in the latest release
	// and update UI as well as write back updated config.
	private void AddMissingProviderParameters()
	{
		// Working on a copy keeps the shared default dictionaries intact while found keys are
		// removed.
		var missing = CloneDictionary(currentProviderDefaults);
		var found = new List<string>();
		bool skipCrossDomain = false;

		foreach (DataGridViewRow row in currentProviderGrid.Rows)
		{
			foreach (KeyValuePair<string, string> entry in missing)
			{
				if (entry.Key.ToLower() == row.Cells[0].Value.ToString().ToLower())
				{
					found.Add(entry.Key);
				}

				// Don't include 
				if(row.Cells[0].Value.ToString().ToLower().Equals("broadcastrepresentation") 
					&& row.Cells[1].Value.ToString().ToLower().Equals("server"))
				{
					// Both the name BroadcastRepresentation and the value Server are compared
					// ignoring case. Example: SqlClient defaults hold five keys; a grid with
					// MonitoringConnectionType and BroadcastRepresentation=Server finds one, drops
					// the two cross-domain keys, and adds the remaining two.
					skipCrossDomain = true;
				}
			}
		}

		// Parameters that already exist in the config file
		// are not added again.
		foreach (string key in found)
		{
			missing.Remove(key);
		}

		// Remove on an absent key does nothing, so with SqlServerCe defaults, which lack these
		// keys, this step changes nothing.
		if (skipCrossDomain == true)
		{
			missing.Remove("InvalidateCache/CrossDomainAccessField");
			missing.Remove("InvalidateCache/CrossDomainAccessEntry");
		}

		if (missing.Count > 0)
		{
			var document = LoadXmlDocument(currentXml);
			document.SelectSingleNode("EXEConfiguration");

			// Add parameters to Configuration that don't exist.
			foreach (KeyValuePair<string, string> entry in missing)
			{
				// Provider defaults are grid rows only; the connection string builders skip them
				// when saving.
				this.AddRow(currentProviderGrid, entry);
			}

			currentXml = document.InnerXml;
		}
	}

	/// <summary>
	/// Copies every entry into a new dictionary, so callers can remove keys without changing
	/// source.
	/// </summary>
	protected Dictionary<string, string> CloneDictionary(Dictionary<string, string> source)
	{
		var copy = new Dictionary<string, string>();

		foreach (KeyValuePair<string, string> entry in source)
		{
			copy.Add(entry.Key, entry.Value);
		}

		return copy;
	}

	// Populates the UI from the saved EXEConfiguration parameters, or from the application
	// settings of the config file when none were saved.
	private void LoadAppSettings(Configuration configuration)
	{
		// Get the AppSettings section.
		var appSettings = configuration.AppSettings;

		// A null section returns before the grid is touched.
		if (appSettings == null)
			return;

		this.currentOperationsGrid.Rows.Clear();
		LoadXmlSettings(LoadXmlDocument(currentXml));

		// The appSettings entries seed the grid only when the XML gave no rows, and they go to the
		// grid alone; the defaults added next go to both grid and currentXml.
		if (currentOperationsGrid.Rows.Count == 0)
			foreach (KeyValueConfigurationElement setting in appSettings.Settings)
			{
				this.AddRow(currentOperationsGrid, new KeyValuePair<string, string>(setting.Key, setting.Value));
			}

		AddMissingOperationParameters();
	}

	/// <summary>
	/// Like AddMissingProviderParameters, but each missing default is also appended to currentXml,
	/// so grid and XML gain the same entries. Example: sync defaults hold four keys; a grid with
	/// only CacheSynchronizationInterval gets the other three as rows and as add elements.
	/// </summary>
	private void AddMissingOperationParameters()
	{
		var missing = CloneDictionary(currentOperationDefaults);
		var found = new List<string>();

		// Remove the default parameters that already
		// exist in the operations grid
		foreach (DataGridViewRow row in currentOperationsGrid.Rows)
		{
			foreach (KeyValuePair<string, string> entry in missing)
			{
				if (entry.Key.ToLower() == row.Cells[0].Value.ToString().ToLower())
				{
					found.Add(entry.Key);
				}
			}
		}

		foreach (string key in found)
		{
			missing.Remove(key);
		}


		// Add the missing parameters to the list...
		if (missing.Count > 0)
		{
			var document = LoadXmlDocument(currentXml);
			// If currentXml has no EXEConfiguration root, node is null and AppendXmlParameter
			// attaches nothing, so only the grid grows.
			var node = document.SelectSingleNode("EXEConfiguration");

			// Add parameters to Configuration that don't exist.
			foreach (KeyValuePair<string, string> entry in missing)
			{
				this.AddRow(currentOperationsGrid, entry);
				AppendXmlParameter(document, entry.Key, entry.Value, node);
			}

			currentXml = document.InnerXml;
		}
	}

	// Populate Default Parameters
	// --------------------------------------------------
	private void PopulateDefaultParameters()
	{
		// < SqlClient provider >
		sqlProviderDefaults.Add("MonitoringConnectionType", "SsdfClientConnection");
		// Provider defaults are the program's own settings kept beside the connection keywords;
		// each dictionary is filled once, as Add throws on a duplicate key.
		sqlProviderDefaults.Add("MonitoringConnectionDataProvider", "System.Data.SqlServerCe.4.0");
		sqlProviderDefaults.Add("Cachesynchronizationservice", "Synchronization");
		sqlProviderDefaults.Add("InvalidateCache/CrossDomainAccessField", string.Empty);
		sqlProviderDefaults.Add("InvalidateCache/CrossDomainAccessEntry", string.Empty);

		// < SqlServerCe provider >
		sqlCeProviderDefaults.Add("MonitoringConnectionType", "SqlConnection");
		sqlCeProviderDefaults.Add("Persistworkingcache", "True");
		sqlCeProviderDefaults.Add("PersistworkingcacheType", "True");
		sqlCeProviderDefaults.Add("RevalidationScheme", "None");

		// < Monitoring operations >
		serverOperationDefaults.Add("MonitoringEngineInitializationString", "POINT_DEVICES_SELECT_WITH_MEASUREMENTS");

		// < Synchronization operations >
		syncOperationDefaults.Add("CacheSynchronizationInterval", "1.00:00:00");
		// The sync intervals are TimeSpan text in d.hh:mm:ss or hh:mm:ss form, such as 1.00:00:00
		// for one day and 00:30:00 for thirty minutes.
		syncOperationDefaults.Add("CacheSynchronizationRetryInterval", "00:30:00");
		syncOperationDefaults.Add("CacheSynchronizationRetryAttempts", "5");
		syncOperationDefaults.Add("InvalidateCacheInterval", "00:01:00");
	}

	/// <summary>
	/// The file is rewritten only when the section is still unprotected. The connection string is
	/// set again so that the section counts as changed and is written.
	/// </summary>
	private void ProtectConnectionStrings(Configuration configuration)
	{
		// Needs the named connection to be present in the section, since its ConnectionString is
		// read and assigned.
		if (configuration.GetSection("connectionStrings") is ConnectionStringsSection section && section.SectionInformation.IsProtected == false)
		{
			section.ConnectionStrings[connectionName].ConnectionString = section.ConnectionStrings[connectionName].ConnectionString;
			section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
			configuration.Save();
		}
	}

	// Final stop before closing the configuration screen; warns about unsaved modifications.
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		string serverConnection, syncConnection;

		// Stored strings are read back from disk, while the grid strings are rebuilt with the same
		// builders the saves use.
		var storedServerConnection = tcParameters.TabPages.ContainsKey("tabMonitoring") ? OpenExeConfiguration(serverConfigPath).ConnectionStrings.ConnectionStrings[connectionName].ConnectionString : string.Empty;
		var storedSyncConnection = tcParameters.TabPages.ContainsKey("tabSynchronization") ? OpenExeConfiguration(syncConfigPath).ConnectionStrings.ConnectionStrings[connectionName].ConnectionString : string.Empty;
		serverConnection = tcParameters.TabPages.ContainsKey("tabMonitoring") ? serverIsSqlClient.Value ? BuildSqlConnectionString(dvMonitoringProvider, serverUserId) : BuildSqlCeConnectionString(dvMonitoringProvider) : string.Empty;
		// The sync flag is compared with == true, so a side never loaded has a null flag and takes
		// the SqlServerCe builder; its empty grid then yields an empty string, which the check
		// below skips.
		syncConnection = tcParameters.TabPages.ContainsKey("tabSynchronization") ? syncIsSqlClient == true ? BuildSqlConnectionString(dvSyncProvider, syncUserId) : BuildSqlCeConnectionString(dvSyncProvider) : string.Empty;

		// Parks currentXml in the selected side's field, as StoreCurrentXml does, before
		// comparing.
		switch (tcParameters.SelectedTab.Text.ToLower())
		{
			case "monitoring":
				serverXml = currentXml;
				break;

			case "synchronization":
				syncXml = currentXml;
				break;
		}

		// Plain ordinal string comparisons: any textual difference in either side's XML, or in a
		// non-empty rebuilt connection string, counts as unsaved.
		if (savedServerXml != serverXml || savedSyncXml != syncXml || (!serverConnection.Equals(string.Empty) && storedServerConnection != serverConnection) || (!syncConnection.Equals(string.Empty) && storedSyncConnection != syncConnection))
		{
			var answer = MessageBox.Show("There are unsaved modifications, click the 'OK' button to ignore or 'Cancel' to return to configuration window.", "Line of Sight Configuration", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
			if (answer == DialogResult.OK)
			{
				e.Cancel = false;
			}
			else
			{
				e.Cancel = true;
			}
		}
		else if (monitoringRestarted.HasValue && monitoringRestarted.Value == false && hasServer == true)
		{
			// Reached only when nothing is unsaved; it notes a save made without a successful
			// restart while a server side exists.
			MessageBox.Show("No modifications were saved, monitoring config edit not supported when device is offline.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	/// <summary>
	/// Shows the entry dialog until it returns something other than None. On OK the name is added
	/// with its value unless a row already has it, ignoring case; any other result adds nothing.
	/// </summary>
	private void AddOperationParameter(DataGridView grid)
	{
		using (var dialog = new NewEntryDialog(false))
		{
			DialogResult result;
			do
			{
				result = dialog.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					string name = dialog.EntryName(), value = dialog.EntryValue();
					bool exists = false;

					foreach (DataGridViewRow row in grid.Rows)
					{
						if (row.Cells[0].Value.ToString().ToLower().Equals(name.ToLower()))
							exists = true;
					}

					if (!exists)
					{
						AddRow(grid, new KeyValuePair<string, string>(name, value));
					}
					else
					{
						MessageBox.Show("This parameter already exists.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			} while (result == DialogResult.None);
		}
	}

	/// <summary>
	/// Offers only properties not yet in the grid: the dialog receives a copy of the cached
	/// property map minus the names already present.
	/// </summary>
	private void AddProviderParameter(DataGridView grid)
	{
		Dictionary<string, string> available;
		bool poolingDisabled = false;

		if (this.isSqlClient.Value)
			// Sql Connection Manager
			available = this.sqlProperties.ToDictionary(entry => entry.Key, entry => entry.Value);
		else
			// SqlCe Connection Manager
			available = this.sqlCeProperties.ToDictionary(entry => entry.Key, entry => entry.Value);

		foreach (DataGridViewRow row in grid.Rows)
		{
			// The match against the map's keys is exact and case-sensitive; with no match
			// FirstOrDefault yields a default pair whose Key is null.
			string key = available.FirstOrDefault(entry => entry.Key == row.Cells[0].Value.ToString()).Key;
			if (key != null)
				available.Remove(key);

			// Convert.ToBoolean parses the cell, so a value such as True removes the two
			// pooling-dependent entries below; text that is not a boolean throws.
			if (key != null && key.ToLower().Equals("clearconnectionpoolsgroup"))
				poolingDisabled = Convert.ToBoolean(row.Cells[1].Value);
		}

		if (poolingDisabled)
		{
			available.Remove("cacheinvalidation");
			available.Remove("SynchronizationIntervalTime");
		}

		using (var dialog = new PairEditorDialog(isSqlClient.Value, available, false))
		{
			DialogResult result;
			do
			{
				result = dialog.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					var name = dialog.Keyword();
					var value = dialog.KeywordValue(name);
					bool exists = false;
					int providerIndex = -1, userIdIndex = -1;

					foreach (DataGridViewRow row in grid.Rows)
					{
						if (row.Cells[0].Value.ToString().ToLower().Equals(name.ToLower()))
							exists = true;
						if (row.Cells[0].Value.ToString().ToLower().Equals("monitoringconnectiondataprovider"))
							providerIndex = row.Index;
						if (row.Cells[0].Value.ToString().ToLower().Equals("user id"))
							userIdIndex = row.Index;
					}

					if (!exists)
					{
						this.AddRow(grid, new KeyValuePair<string, string>(name, value));

						// Choosing SsdfClientConnection removes the data provider and user id
						// rows. The first removal shifts later indexes down by one: provider at 2
						// and user id at 5 means rows 2 and then 4 are removed.
						if (name.ToLower().Equals("monitoringconnectiontype") && value.ToLower().Equals("ssdfclientconnection"))
						{
							if (providerIndex > -1)
								this.RemoveRow(grid, providerIndex);
							if (providerIndex > -1 && providerIndex < userIdIndex)
								userIdIndex = userIdIndex - 1;
							if (userIdIndex > -1)
								this.RemoveRow(grid, userIdIndex);
						}

						// Choosing SqlConnection adds an empty MonitoringConnectionDataProvider
						// row when none exists, and an empty Persistworkingcache row when no user
						// id row exists.
						if (name.ToLower().Equals("monitoringconnectiontype") && value.ToLower().Equals("sqlconnection"))
						{
							if (providerIndex == -1)
								this.AddRow(grid, new KeyValuePair<string, string>("MonitoringConnectionDataProvider", string.Empty));
							if (userIdIndex == -1)
								this.AddRow(grid, new KeyValuePair<string, string>("Persistworkingcache", string.Empty));
						}
					}
					else
					{
						MessageBox.Show("This parameter already exists.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			} while (result == DialogResult.None);
		}
	}

	// Delete the selected parameter
	// --------------------------------------------------
	private void RemoveRow(DataGridView grid, int index)
	{
		grid.Rows.RemoveAt(index);
	}

	// Edit the selected parameter
	// --------------------------------------------------
	private void EditOperationParameter(DataGridView grid, Dictionary<string, string> defaults)
	{
		// Edits the selected row in place; the dialog is told whether the row's name is one of the
		// given defaults.
		using (var dialog = new NewEntryDialog(true))
		{
			// With full-row selection, cells[0] and cells[1] are taken as the name and value cells
			// of the selected row.
			var cells = grid.SelectedCells;
			bool isDefault = false;
			string name = cells[0].Value.ToString();

			foreach (KeyValuePair<string, string> entry in defaults)
			{
				if (name.ToLower().Equals(entry.Key.ToLower()))
				{
					isDefault = true;
					break;
				}
			}

			dialog.ShowEntry(name, cells[1].Value.ToString(), isDefault);

			DialogResult result;
			do
			{
				result = dialog.ShowDialog(this);

				if (result == DialogResult.OK)
				{
					// Save when user clicks OK
					string newName = dialog.EntryName(), newValue = dialog.EntryValue();
					bool exists = false;

					// The duplicate check runs only when the name changes other than in case, so
					// renaming Foo to FOO passes.
					if (name.ToLower() != newName.ToLower())
					{
						foreach (DataGridViewRow row in grid.Rows)
						{
							if (row.Cells[0].Value.ToString().ToLower().Equals(newName.ToLower()) && cells[0].Value.ToString() != newName)
								exists = true;
						}
					}

					if (!exists)
					{
						cells[0].Value = newName;

						// A user id is kept quoted in the side's field and replaced by the
						// placeholder in the grid. Quotes are doubled first, then the text is
						// wrapped unless it already starts or ends with a quote: abc becomes
						// "abc", a"b becomes "a""b", and an empty value becomes two quotes.
						if (newName.Trim().ToLower().Equals("user id"))
						{
							string quoted = newValue.Replace("\"", "\"\"");
							if (quoted.Length == 0 || (!quoted.Substring(0, 1).Equals("\"") && !quoted.Substring(quoted.Length - 1, 1).Equals("\"")))
								quoted = "\"" + quoted + "\"";

							if (tcParameters.SelectedTab.Text.ToLower().Equals("monitoring"))
								serverUserId = quoted;
							else if (tcParameters.SelectedTab.Text.ToLower().Equals("synchronization"))
								syncUserId = quoted;

							cells[1].Value = "TruePassword";
						}
						else
						{
							cells[1].Value = newValue;
						}
					}
					else
					{
						MessageBox.Show("This parameter already exists.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			} while (result == DialogResult.None);
		}
	}

	/// <summary>
	/// Provider counterpart of EditOperationParameter: the selected row's own name stays in the
	/// offered map so it can be kept, other present names are removed, and after the edit the same
	/// SsdfClientConnection and SqlConnection row rules as in AddProviderParameter apply.
	/// </summary>
	private void EditProviderParameter(DataGridView grid, Dictionary<string, string> defaults)
	{
		var cells = grid.SelectedCells;
		Dictionary<string, string> available;
		bool poolingDisabled = false;

		// Restores dictionary to Defaults
		if (this.isSqlClient.Value)
			// Sql Connection Manager
			available = this.sqlProperties.ToDictionary(entry => entry.Key, entry => entry.Value);
		else
			// SqlCe Connection Manager
			available = this.sqlCeProperties.ToDictionary(entry => entry.Key, entry => entry.Value);

		foreach (DataGridViewRow row in grid.Rows)
		{
			string key = available.FirstOrDefault(entry => entry.Key == row.Cells[0].Value.ToString()).Key;
			if (row.Cells[0].Value.ToString() != cells[0].Value.ToString() && key != null)
				available.Remove(key);

			if (key != null && key.ToLower().Equals("clearconnectionpoolsgroup"))
				poolingDisabled = Convert.ToBoolean(row.Cells[1].Value);
		}

		if (poolingDisabled)
		{
			available.Remove("cacheinvalidation");
			available.Remove("SynchronizationIntervalTime");
		}

		using (var dialog = new PairEditorDialog(isSqlClient.Value, available, true))
		{
			bool isDefault = false;
			var name = cells[0].Value.ToString();
			foreach (KeyValuePair<string, string> entry in defaults)
			{
				if (name.ToLower().Equals(entry.Key.ToLower()))
				{
					isDefault = true;
					break;
				}
			}

			dialog.ShowEntry(name, cells[1].Value.ToString(), isDefault);

			DialogResult result;
			do
			{
				result = dialog.ShowDialog(this);

				if (result == DialogResult.OK)
				{
					// Save when user clicks OK
					string newName = dialog.Keyword(), newValue = dialog.KeywordValue(newName);
					bool exists = false;

					// Indexes are taken before the rename below, so they describe the grid as it
					// was when the dialog closed.
					int providerIndex = -1, userIdIndex = -1;
					foreach (DataGridViewRow row in grid.Rows)
					{
						if (row.Cells[0].Value.ToString().ToLower().Equals(newName.ToLower()) && cells[0].Value.ToString() != newName)
						{
							exists = true;
						}

						if (row.Cells[0].Value.ToString().ToLower().Equals("monitoringconnectiondataprovider"))
						{
							providerIndex = row.Index;
						}

						if (row.Cells[0].Value.ToString().ToLower().Equals("user id"))
						{
							userIdIndex = row.Index;
						}
					}

					if (!exists)
					{
						cells[0].Value = newName;

						// Unlike EditOperationParameter, the user id value is stored as entered,
						// without quoting.
						if (newName.ToLower().Equals("user id"))
						{
							if (tcParameters.SelectedTab.Text.ToLower().Equals("monitoring"))
								serverUserId = newValue;
							else if (tcParameters.SelectedTab.Text.ToLower().Equals("synchronization"))
								syncUserId = newValue;

							cells[1].Value = "TruePassword";
						}
						else
						{
							cells[1].Value = newValue;
						}

						// Remove these settings if user selects Ssdf!
						if (cells[0].Value.ToString().ToLower().Equals("monitoringconnectiontype") && cells[1].Value.ToString().ToLower().Equals("ssdfclientconnection"))
						{
							if (providerIndex > -1)
								this.RemoveRow(grid, providerIndex);
							if (providerIndex > -1 && providerIndex < userIdIndex)
								userIdIndex = userIdIndex - 1;
							if (userIdIndex > -1)
								this.RemoveRow(grid, userIdIndex);
						}

						// Add these settings back if user selects Sql!
						if (cells[0].Value.ToString().ToLower().Equals("monitoringconnectiontype") && cells[1].Value.ToString().ToLower().Equals("sqlconnection"))
						{
							if (providerIndex == -1)
								this.AddRow(grid, new KeyValuePair<string, string>("MonitoringConnectionDataProvider", string.Empty));
							if (userIdIndex == -1)
								this.AddRow(grid, new KeyValuePair<string, string>("Persistworkingcache", string.Empty));
						}
					}
					else
					{
						MessageBox.Show("This parameter already exists.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			} while (result == DialogResult.None);
		}
	}

	/// <summary>
	/// Stops the named service if it is running, waits up to a minute for Stopped, pauses a second,
	/// starts it and waits up to a minute for Running. restarted becomes true on success and false
	/// on any exception, including a wait timeout; an unknown name returns with restarted
	/// unchanged.
	/// </summary>
	private void RestartService(string serviceName, ref bool? restarted)
	{
		ServiceController service = null;

		try
		{
			service = ServiceController.GetServices().FirstOrDefault(candidate => candidate.ServiceName == serviceName);
			if (service == null)
				return;

			// One minute timeout
			var timeout = TimeSpan.FromMilliseconds(60000);


			if (service.Status == ServiceControllerStatus.Running)
			{
				service.Stop();
			}

			service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
			System.Threading.Thread.Sleep(1000);

			if (service.Status == ServiceControllerStatus.Stopped)
			{
				service.Start();
			}

			service.WaitForStatus(ServiceControllerStatus.Running, timeout);

			restarted = true;
		}
		catch (Exception)
		{
			if (serviceName.Equals("LineOfSightMonitoring"))
				MessageBox.Show("Could not stop or start the Line of Sight Monitoring service. It must be manually restarted from service control manager.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			restarted = false;
		}
	}

	/// <summary>
	/// Appends one row. A user id key, matched after trimming and ignoring case, has its value
	/// stored in serverUserId or syncUserId by the selected tab's Text, and the grid shows the
	/// placeholder instead. During EnsureSyncTabLoaded the sync tab is selected, and in the
	/// constructor tab 0 is Synchronization when no server side exists, so loaded ids land on the
	/// right side.
	/// </summary>
	private void AddRow(DataGridView grid, KeyValuePair<string, object> entry)
	{
		var index = grid.Rows.Add();
		var row = grid.Rows[index];
		row.Cells[grid.Columns[0].Name].Value = entry.Key;

		if (entry.Key.ToLower().Trim() == "user id")
		{
			string userId = entry.Value.ToString();

			if (tcParameters.SelectedTab.Text.ToLower().Equals("monitoring"))
				serverUserId = userId;
			else if (tcParameters.SelectedTab.Text.ToLower().Equals("synchronization"))
				syncUserId = userId;

			row.Cells[grid.Columns[1].Name].Value = "TruePassword";
			return;
		}

		row.Cells[grid.Columns[1].Name].Value = entry.Value;
	}

	/// <summary>
	/// Same as the object overload, for string values.
	/// </summary>
	private void AddRow(DataGridView grid, KeyValuePair<string, string> entry)
	{
		var index = grid.Rows.Add();
		var row = grid.Rows[index];
		row.Cells[grid.Columns[0].Name].Value = entry.Key;

		if (entry.Key.ToLower().Trim() == "user id")
		{
			if (tcParameters.SelectedTab.Text.ToLower().Equals("monitoring"))
				serverUserId = entry.Value;
			else if (tcParameters.SelectedTab.Text.ToLower().Equals("synchronization"))
				syncUserId = entry.Value;

			row.Cells[grid.Columns[1].Name].Value = "TruePassword";
			return;
		}

		row.Cells[grid.Columns[1].Name].Value = entry.Value;
	}

	// Loads the synchronization tab once by switching to it and back.
	// --------------------------------------------------
	private void EnsureSyncTabLoaded()
	{
		// Selecting tab 1 runs OnTabChanged, which loads the sync connection string and
		// operations; selecting tab 0 runs it again and swaps back to the server side. The wait
		// cursor is set again because OnTabChanged resets it when it finishes.
		if (dvSyncProvider.Rows.Count.Equals(0) && tcParameters.TabCount > 1)
		{
			tcParameters.SelectedIndex = 1;
			tcParameters.SelectedIndex = 0;
			this.Cursor = Cursors.WaitCursor;
		}
	}

	/// <summary>
	/// Copies the working text into the selected side's field; needed before serverXml or syncXml
	/// is read, since operation edits go only to currentXml.
	/// </summary>
	private void StoreCurrentXml()
	{
		switch (tcParameters.SelectedTab.Text.ToLower())
		{
			case "monitoring":
				serverXml = currentXml;
				break;

			case "synchronization":
				syncXml = currentXml;
				break;
		}
	}

	/// <summary>
	/// With both sides present, collects connection type, user id and data provider differences
	/// between the two provider grids into one Yes/No question; No restores the cursor and returns
	/// false. With one side, or no differences, returns true without asking.
	/// </summary>
	private bool ConfirmMismatches()
	{
		var answer = DialogResult.None;

		if (this.hasServer && this.hasSync)
		{
			mismatchMessage = string.Empty;

			if (ConnectionTypesMatch() == false)
				mismatchMessage = "You changed Synchronization's Monitoring Connection Type: " + serverConnectionType + " to Monitoring's: " + syncConnectionType;

			// User ids are compared as held in the fields with ordinal equality, so a quoted and
			// an unquoted form of the same name differ.
			if (serverUserId != syncUserId)
			{
				if (mismatchMessage != string.Empty)
					mismatchMessage += "\n";
				mismatchMessage += "You changed Synchronization's Monitoring User Name";
			}

			if (DataProvidersMatch() == false)
			{
				if (mismatchMessage != string.Empty)
					mismatchMessage += "\n";
				this.mismatchMessage += "You changed Synchronization's Monitoring Connection Data Provider: " + serverDataProvider + " to Monitoring's: " + syncDataProvider;
			}

			if (mismatchMessage != string.Empty)
			{
				answer = MessageBox.Show(mismatchMessage + "\n\nContinue with modifications?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (answer == DialogResult.No)
				{
					this.Cursor = Cursors.Default;
					return false;
				}
			}
			mismatchMessage = string.Empty;
		}

		return true;
	}

	/// <summary>
	/// Clears the file's read-only attribute first, which needs an existing file, so later saves
	/// are not blocked by it; then opens the file as a mapped exe configuration that is not
	/// user-specific.
	/// </summary>
	public static Configuration OpenExeConfiguration(string path)
	{
		var file = new System.IO.FileInfo(path)
		{
			IsReadOnly = false
		};

		var map = new ExeConfigurationFileMap()
		{
			ExeConfigFilename = path
		};

		return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
	}

	/// <summary>
	/// XDocument.ToString indents the elements but omits the declaration, so the declaration is
	/// prepended on its own line; text that does not parse is returned unchanged.
	/// </summary>
	private string FormatXml(string xml)
	{
		try
		{
			var document = XDocument.Parse(xml);
			return (document.Declaration != null ? document.Declaration + "\n" : string.Empty) + document;
		}
		catch (Exception)
		{
			return xml;
		}
	}

	/// <summary>
	/// Parses xml; on failure it reports and parses currentXml instead. When xml is currentXml
	/// itself, or currentXml is also invalid, the second LoadXml throws to the caller.
	/// </summary>
	private XmlDocument LoadXmlDocument(string xml)
	{
		var document = new XmlDocument();

		try
		{
			document.LoadXml(xml);
		}
		catch (Exception ex)
		{
			MessageBox.Show("Error while loading configuration: " + ex.Message + ". XmlDocument will be reloaded from last saved copy.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			document.LoadXml(currentXml);
		}

		return document;
	}

	/// <summary>
	/// Removes at most one child of parent, the last one whose name attribute equals name ignoring
	/// case; the match uses the name attribute alone. Returns true only for a null parent.
	/// </summary>
	private static bool RemoveXmlParameter(XmlNode parent, string name, string value)
	{
		if (parent == null)
			return true;

		XmlNode match = null;
		foreach (XmlNode child in parent.ChildNodes)
		{
			foreach (XmlAttribute attribute in child.Attributes)
			{
				if (attribute.Name == "name" && attribute.Value.ToLower() == name.ToLower())
				{
					match = child;
				}
			}
		}

		if (match != null)
			parent.RemoveChild(match);

		return false;
	}

	/// <summary>
	/// RemoveAll clears both the children and the attributes of the EXEConfiguration root; a text
	/// without that root makes node null and throws.
	/// </summary>
	private void ClearXmlParameters()
	{
		var document = LoadXmlDocument(currentXml);
		var node = document.SelectSingleNode("EXEConfiguration");
		node.RemoveAll();
		currentXml = document.InnerXml;
	}

	// Enumerates the writable properties of the connection string builder
	// that can be offered as parameters in the UI.
	private void PopulateConnectionProperties()
	{
		try
		{
			string key;

			// Each map is filled by reflection only while empty, and then rebuilt from entries
			// ordered by display name on every call. The key is the builder's property name and
			// the value its DisplayName attribute when present, otherwise the property name.
			if (this.isSqlClient.Value)
			{
				// If we've already populated the properties skip...
				if (this.sqlProperties.Count == 0)
				{
					// Connection Manager: > *SqlClient
					foreach (PropertyInfo property in typeof(SqlConnectionStringBuilder).GetProperties())
					{
						// Keeps writable properties of simple value types and strings that are not
						// declared on DbConnectionStringBuilder itself.
						if (property.PropertyType.Name.Equals("Int32") || property.PropertyType.Name.Equals("String") || property.PropertyType.Name.Equals("Boolean") || property.PropertyType.Name.Equals("Integer") || property.PropertyType.Name.Equals("TimeSpan"))
						{
							if (property.CanWrite && !property.DeclaringType.Name.Equals("DbConnectionStringBuilder"))
							{
								key = property.Name;

								if (property.GetCustomAttributes(typeof(DisplayNameAttribute), true).Length > 0)
								{
									key = ((DisplayNameAttribute)property.GetCustomAttributes(typeof(DisplayNameAttribute), true)[0]).DisplayName;
								}

								sqlProperties.Add(property.Name, key);
							}
						}
					}
				}

				// Sorting by alphabetical order the parameters
				this.sqlProperties = this.sqlProperties.OrderBy(entry => entry.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
			}
			else
			{
				// If we've already populated the properties skip...
				if (this.sqlCeProperties.Count == 0)
				{
					// Connection Manager: > *SqlServerCe
					foreach (PropertyInfo property in typeof(SqlCeConnectionStringBuilder).GetProperties())
					{
						if (property.PropertyType.Name.Equals("Int32") || property.PropertyType.Name.Equals("String") || property.PropertyType.Name.Equals("Boolean"))
						{
							if (property.CanWrite && !property.DeclaringType.Name.Equals("DbConnectionStringBuilder"))
							{
								key = property.Name;

								if (property.GetCustomAttributes(typeof(DisplayNameAttribute), true).Length > 0)
								{
									key = ((DisplayNameAttribute)property.GetCustomAttributes(typeof(DisplayNameAttribute), true)[0]).DisplayName;
								}

								sqlCeProperties.Add(property.Name, key);
							}
						}
					}
				}

				// Sorting by alphabetical order the parameters
				this.sqlCeProperties = this.sqlCeProperties.OrderBy(entry => entry.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
			}
		}
		catch (Exception)
		{
			// A reflection failure keeps the entries added so far and shows one message.
			MessageBox.Show("Error enumeration Settings", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Unlike OnSaveClick, this saves without asking about mismatches.
	/// </summary>
	private void OnMenuSaveClick(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		EnsureSyncTabLoaded();
		StoreCurrentXml();

		// No message appears when neither side was saved.
		var serverSaved = this.SaveServerConfig();
		var syncSaved = this.SaveSyncConfig();

		if (serverSaved && syncSaved == true)
			MessageBox.Show("Both configuration files were successfully updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		else if (serverSaved && syncSaved == false)
			MessageBox.Show("Services.exe.config has been updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		else if (serverSaved == false)
			if (syncSaved == true)
				MessageBox.Show("Synchronization.exe.config has been updated in @LOCALAPPDATA\\quavaTo.com.", "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

		monitoringRestarted = false;
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Menu form of save and restart: it asks every time, even without the service installed,
	/// checks connection type and user id as separate questions, writes only the server file and
	/// then restarts; no result message is shown.
	/// </summary>
	private void OnMenuSaveRestartClick(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;

		var answer = DialogResult.None;

		answer = MessageBox.Show("Are you sure you want to restart the Line of Sight Services?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

		// Don't display save results if the user did not want to Restart Services..     
		if (answer == DialogResult.Yes)
		{
			// Same tab switch as EnsureSyncTabLoaded, without its tab count check.
			if (dvSyncProvider.Rows.Count.Equals(0))
			{
				tcParameters.SelectedIndex = 1;
				tcParameters.SelectedIndex = 0;
			}

			// Give the user a last chance to cancel when the connection types differ.
			if (this.hasServer && this.hasSync && this.ConnectionTypesMatch() == false)
			{
				// answer is Yes on entry, so only a No to one of these questions stops the save.
				answer = MessageBox.Show("You changed Synchronization's Monitoring Connection Type: " + serverConnectionType + " to Monitoring's: " + syncConnectionType + "." + "\n\nWrite this same modification to Monitoring also?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			}

			if (answer == DialogResult.No)
			{
				this.Cursor = Cursors.Default;
				return;
			}

			if (this.hasServer && this.hasSync && serverUserId != syncUserId)
			{
				answer = MessageBox.Show("You changed Synchronization's Monitoring User Name,\ndo you want to change back to Monitoring's credentials?", "Line of Sight Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			}

			if (answer == DialogResult.No)
			{
				this.Cursor = Cursors.Default;
				return;
			}

			// If we have a Monitoring instance we need to reload its configuration
			if (this.hasServer && this.SaveServerConfig() == true)
			{
				// The sync file is not written on this path; monitoringRestarted changes only when
				// a restart is attempted.
				if (this.monitoringInstalled == true)
					this.RestartService("LineOfSightMonitoring", ref this.monitoringRestarted);
			}
		}

		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Writes the stored per-side texts rather than the grids; the selected side's newest edits sit
	/// in currentXml until a tab switch, save or close copies them across. With both sides the two
	/// texts are joined by a newline.
	/// </summary>
	private void OnMenuExportClick(object sender, EventArgs e)
	{
		saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			// Write out the XML
			if (hasServer && hasSync)
				File.WriteAllText(saveFileDialog.FileName, serverXml + Environment.NewLine + syncXml);
			else if (hasServer && !hasSync)
				File.WriteAllText(saveFileDialog.FileName, serverXml);
			else if (!hasServer && hasSync)
				File.WriteAllText(saveFileDialog.FileName, syncXml);
		}
	}

	/// <summary>
	/// Opens the manuals address with the shell's default handler; if that throws, a browser
	/// executable is started with the same address.
	/// </summary>
	private void OnViewManualsClick(object sender, EventArgs e)
	{
		var startInfo = new ProcessStartInfo("https://quavato.com/manuals/");
		try
		{
			Process.Start(startInfo);
		}
		catch (Exception)
		{
			Process.Start("IExplore.exe", startInfo.FileName);
		}
	}

	/// <summary>
	/// Replaces the selected side's operations with those read from an XML file. Tab 0 is selected
	/// first, which runs OnTabChanged when another tab was showing.
	/// </summary>
	private void OnImportClick(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;

		// Force the user to go to the Monitoring tab first.
		tcParameters.SelectedIndex = 0;

		openFileDialog.Filter = "XML (*.xml)|*.xml";
		openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			try
			{
				//clear the old data
				currentOperationsGrid.Rows.Clear();

				//clear the old EXEConfiguration
				ClearXmlParameters();
				var document = new XmlDocument();
				// A null resolver stops the document from fetching external resources such as
				// DTDs.
				document.XmlResolver = null;

				// The grid and the EXEConfiguration content of currentXml were cleared before this
				// load, so a failed load leaves both empty.
				document.Load(openFileDialog.FileName);

				document.GetElementById("EXEConfiguration");

				var nodes = document.GetElementsByTagName("EXEConfiguration");

				// Only the first EXEConfiguration element is read; each child must be an element,
				// or the cast throws and the import stops with a message, keeping the rows added
				// so far.
				foreach (XmlElement element in nodes[0].ChildNodes)
				{
					// Here name and value are child elements, not attributes: an add holding name
					// A and value 1 becomes row A=1 and, in currentXml, an add element with those
					// attributes. A missing child leaves an empty string.
					if (element.Name.Equals("add"))
					{
						var name = string.Empty;
						var value = string.Empty;

						foreach (XmlElement child in element.ChildNodes)
						{
							if (child.Name.Equals("name"))
								name = child.InnerText;
							if (child.Name.Equals("value"))
								value = child.InnerText;
						}

						this.AddRow(currentOperationsGrid, new KeyValuePair<string, string>(name, value));
						var current = LoadXmlDocument(currentXml);
						XmlNode node = current.SelectSingleNode("EXEConfiguration");
						AppendXmlParameter(current, name, value, node);
						currentXml = current.InnerXml;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Import Failed: " + ex.Message, "Line of Sight Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		else
		{
			this.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Application.Exit raises FormClosing, so OnFormClosing can still report unsaved changes and
	/// cancel the exit.
	/// </summary>
	private void OnExitClick(object sender, EventArgs e)
	{
		Application.Exit();
	}

	/// <summary>
	/// Resets the selected operations grid and currentXml to serverOperationDefaults. Each pass of
	/// the first loop removes the currently selected row and the element with its name, once per
	/// original row; the defaults are then added, and every grid row is appended to the XML.
	/// </summary>
	private void OnClearServerCacheClick(object sender, EventArgs e)
	{
		int index;

		var document = LoadXmlDocument(currentXml);
		int count;
		XmlNode node = document.SelectSingleNode("EXEConfiguration");

		count = currentOperationsGrid.Rows.Count;

		for (int removed = 0; removed < count; removed++)
		{
			var selected = currentOperationsGrid.SelectedRows;
			this.RemoveRow(currentOperationsGrid, selected[0].Index);
			RemoveXmlParameter(node, selected[0].Cells[0].Value.ToString(), selected[0].Cells[1].Value.ToString());
		}

		// Rows are added directly, not through AddRow, so no user id handling applies; the
		// defaults contain no user id.
		foreach (KeyValuePair<string, string> entry in serverOperationDefaults)
		{
			int rowIndex = currentOperationsGrid.Rows.Add();
			DataGridViewRow row = currentOperationsGrid.Rows[rowIndex];
			row.Cells[currentOperationsGrid.Columns[0].Name].Value = entry.Key;
			row.Cells[currentOperationsGrid.Columns[1].Name].Value = entry.Value;
		}

		count = currentOperationsGrid.Rows.Count;

		for (index = 0; index < count; index++)
		{
			AppendXmlParameter(document, currentOperationsGrid[0, index].Value.ToString(), currentOperationsGrid[1, index].Value.ToString(), node);
		}

		currentXml = document.InnerXml;
	}

	/// <summary>
	/// Same reset as OnClearServerCacheClick, using syncOperationDefaults, for the button on the
	/// sync tab.
	/// </summary>
	private void OnClearSyncCacheClick(object sender, EventArgs e)
	{
		int index;

		var document = LoadXmlDocument(currentXml);
		int removed;
		XmlNode node = document.SelectSingleNode("EXEConfiguration");

		int count = currentOperationsGrid.Rows.Count;

		for (removed = 0; removed < count; removed++)
		{
			var selected = currentOperationsGrid.SelectedRows;
			this.RemoveRow(currentOperationsGrid, selected[0].Index);
			RemoveXmlParameter(node, selected[0].Cells[0].Value.ToString(), selected[0].Cells[1].Value.ToString());
		}

		foreach (KeyValuePair<string, string> entry in syncOperationDefaults)
		{
			int rowIndex = currentOperationsGrid.Rows.Add();
			DataGridViewRow row = currentOperationsGrid.Rows[rowIndex];
			row.Cells[currentOperationsGrid.Columns[0].Name].Value = entry.Key;
			row.Cells[currentOperationsGrid.Columns[1].Name].Value = entry.Value;
		}

		for (index = 0; index < currentOperationsGrid.Rows.Count; index++)
		{
			AppendXmlParameter(document, currentOperationsGrid[0, index].Value.ToString(), currentOperationsGrid[1, index].Value.ToString(), node);
		}

		currentXml = document.InnerXml;
	}

	/// <summary>
	/// Produces one tab-indented add line per row with name and value as attributes, skipping rows
	/// named user id, ignoring case, whose value cell holds only the placeholder.
	/// </summary>
	private string BuildXmlParameters(DataGridView grid)
	{
		var text = string.Empty;
		foreach (DataGridViewRow row in grid.Rows)
		{
			if (!row.Cells[0].Value.ToString().ToLower().Equals("user id"))
			{
				text += "\t<add name=\"" + row.Cells[0].Value + "\" value=\"" + row.Cells[1].Value + "\" />\n";
			}
		}

		return text;
	}

	/// <summary>
	/// Designer disposal: components first when disposing, then the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Each control's Name is its field's name. OnFormClosing looks tabs up by the Names
	/// "tabMonitoring" and "tabSynchronization".
	/// </summary>
	private void InitializeComponent()
	{
		// Build Window Form
		// --------------------------------------------------
		var resources = new ComponentResourceManager(typeof(ConnectionStringEditorForm));
		this.btnExport = new Button();
		this.btnSave = new Button();
		this.pictureBox = new PictureBox();
		this.saveFileDialog = new SaveFileDialog();
		this.btnSaveRestart = new Button();
		this.tabSynchronization = new TabPage();
		this.gbSyncProvider = new GroupBox();
		this.btnSyncProviderEdit = new Button();
		this.btnSyncProviderRemove = new Button();
		this.btnSyncProviderAdd = new Button();
		this.dvSyncProvider = new DataGridView();
		this.colSyncProviderProperty = new DataGridViewTextBoxColumn();
		this.colSyncProviderValue = new DataGridViewTextBoxColumn();
		this.gbSyncOperations = new GroupBox();
		this.btnClearSyncCache = new Button();
		this.dvSyncOperations = new DataGridView();
		this.colSyncOperationProperty = new DataGridViewTextBoxColumn();
		this.colSyncOperationValue = new DataGridViewTextBoxColumn();
		this.btnSyncOperationRemove = new Button();
		this.btnSyncOperationEdit = new Button();
		this.btnSyncOperationAdd = new Button();
		this.tabMonitoring = new TabPage();
		this.gbMonitoringProvider = new GroupBox();
		this.btnMonitoringProviderEdit = new Button();
		this.btnMonitoringProviderRemove = new Button();
		this.btnMonitoringProviderAdd = new Button();
		this.dvMonitoringProvider = new DataGridView();
		this.colMonitoringProviderProperty = new DataGridViewTextBoxColumn();
		this.colMonitoringProviderValue = new DataGridViewTextBoxColumn();
		this.gbMonitoringOperations = new GroupBox();
		this.btnClearMonitoringCache = new Button();
		this.dvMonitoringOperations = new DataGridView();
		this.colMonitoringOperationProperty = new DataGridViewTextBoxColumn();
		this.colMonitoringOperationValue = new DataGridViewTextBoxColumn();
		this.btnMonitoringOperationRemove = new Button();
		this.btnMonitoringOperationEdit = new Button();
		this.btnMonitoringOperationAdd = new Button();
		this.tcParameters = new TabControl();
		this.tsMenu = new ToolStrip();
		this.tmFile = new ToolStripDropDownButton();
		this.mSave = new ToolStripMenuItem();
		this.mSaveRestart = new ToolStripMenuItem();
		this.mExport = new ToolStripMenuItem();
		this.mExit = new ToolStripMenuItem();
		this.tmAdvanced = new ToolStripDropDownButton();
		this.mImportConfig = new ToolStripMenuItem();
		this.tmHelp = new ToolStripDropDownButton();
		this.mViewManuals = new ToolStripMenuItem();
		this.openFileDialog = new OpenFileDialog();
		((ISupportInitialize)this.pictureBox).BeginInit();
		this.tabSynchronization.SuspendLayout();
		this.gbSyncProvider.SuspendLayout();
		((ISupportInitialize)this.dvSyncProvider).BeginInit();
		this.gbSyncOperations.SuspendLayout();
		((ISupportInitialize)this.dvSyncOperations).BeginInit();
		this.tabMonitoring.SuspendLayout();
		this.gbMonitoringProvider.SuspendLayout();
		((ISupportInitialize)this.dvMonitoringProvider).BeginInit();
		this.gbMonitoringOperations.SuspendLayout();
		((ISupportInitialize)this.dvMonitoringOperations).BeginInit();
		this.tcParameters.SuspendLayout();
		this.tsMenu.SuspendLayout();
		this.SuspendLayout();
		// btnSave
		// --------------------------------------------------
		this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btnExport.Location = new Point(530, 500);
		this.btnExport.Name = "btnExport";
		this.btnExport.Size = new Size(75, 27);
		this.btnExport.TabIndex = 32;
		this.btnExport.Text = "Export";
		this.btnExport.UseVisualStyleBackColor = true;
		this.btnExport.Click += new EventHandler(this.OnExportClick);
		// btnFileSave
		// --------------------------------------------------
		this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btnSave.Location = new Point(286, 500);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new Size(57, 27);
		this.btnSave.TabIndex = 20;
		this.btnSave.Text = "&Save";
		this.btnSave.UseVisualStyleBackColor = true;
		this.btnSave.Click += new EventHandler(this.OnSaveClick);
		// pictureBox
		// --------------------------------------------------
		this.pictureBox.Anchor = AnchorStyles.Bottom;
		this.pictureBox.BackColor = Color.Transparent;
		this.pictureBox.BackgroundImage = (Image)resources.GetObject("Header.png");
		this.pictureBox.BackgroundImageLayout = ImageLayout.Center;
		this.pictureBox.Location = new Point(-49, 533);
		this.pictureBox.Name = "pictureBox";
		this.pictureBox.Size = new Size(721, 56);
		this.pictureBox.TabIndex = 0;
		this.pictureBox.TabStop = false;
		// saveFileDialog
		// --------------------------------------------------
		this.saveFileDialog.FileName = "LineOfSightConfig.xml";
		this.saveFileDialog.Filter = "XML (*.xml)|*.xml";
		this.saveFileDialog.InitialDirectory = "C:\\Program Files\\Line of Sight Server";
		// btnSaveGroup
		// --------------------------------------------------
		this.btnSaveRestart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btnSaveRestart.Location = new Point(349, 500);
		this.btnSaveRestart.Name = "btnSaveRestart";
		this.btnSaveRestart.Size = new Size(176, 27);
		this.btnSaveRestart.TabIndex = 31;
		this.btnSaveRestart.Text = "Save + &Restart Services";
		this.btnSaveRestart.UseVisualStyleBackColor = true;
		this.btnSaveRestart.Click += new EventHandler(this.OnSaveRestartClick);
		// tabSynchronization
		// --------------------------------------------------
		this.tabSynchronization.Controls.Add(this.gbSyncProvider);
		this.tabSynchronization.Controls.Add(this.gbSyncOperations);
		this.tabSynchronization.Location = new Point(4, 22);
		this.tabSynchronization.Name = "tabSynchronization";
		this.tabSynchronization.Padding = new Padding(3);
		this.tabSynchronization.Size = new Size(602, 440);
		this.tabSynchronization.TabIndex = 1;
		this.tabSynchronization.Text = "Synchronization";
		this.tabSynchronization.UseVisualStyleBackColor = true;
		// gbServerConfiguration
		// --------------------------------------------------
		this.gbSyncProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.gbSyncProvider.Controls.Add(this.btnSyncProviderEdit);
		this.gbSyncProvider.Controls.Add(this.btnSyncProviderRemove);
		this.gbSyncProvider.Controls.Add(this.btnSyncProviderAdd);
		this.gbSyncProvider.Controls.Add(this.dvSyncProvider);
		this.gbSyncProvider.Location = new Point(0, 6);
		this.gbSyncProvider.Name = "gbSyncProvider";
		this.gbSyncProvider.RightToLeft = RightToLeft.No;
		this.gbSyncProvider.Size = new Size(600, 210);
		this.gbSyncProvider.TabIndex = 13;
		this.gbSyncProvider.TabStop = false;
		this.gbSyncProvider.Text = "Provider";
		// btnAdd
		// --------------------------------------------------
		this.btnSyncProviderEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSyncProviderEdit.Location = new Point(519, 39);
		this.btnSyncProviderEdit.Name = "btnSyncProviderEdit";
		this.btnSyncProviderEdit.Size = new Size(75, 23);
		this.btnSyncProviderEdit.TabIndex = 24;
		this.btnSyncProviderEdit.Text = "&Update";
		this.btnSyncProviderEdit.UseVisualStyleBackColor = true;
		this.btnSyncProviderEdit.Click += new EventHandler(this.OnEditProviderClick);
		// btnRemove
		// --------------------------------------------------
		this.btnSyncProviderRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSyncProviderRemove.Location = new Point(519, 64);
		this.btnSyncProviderRemove.Name = "btnSyncProviderRemove";
		this.btnSyncProviderRemove.Size = new Size(75, 23);
		this.btnSyncProviderRemove.TabIndex = 22;
		this.btnSyncProviderRemove.Text = "&Remove";
		this.btnSyncProviderRemove.UseVisualStyleBackColor = true;
		this.btnSyncProviderRemove.Click += new EventHandler(this.OnRemoveProviderClick);
		// btnEdit
		// --------------------------------------------------
		this.btnSyncProviderAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSyncProviderAdd.Location = new Point(519, 14);
		this.btnSyncProviderAdd.Name = "btnSyncProviderAdd";
		this.btnSyncProviderAdd.Size = new Size(75, 23);
		this.btnSyncProviderAdd.TabIndex = 21;
		this.btnSyncProviderAdd.Text = "&Edit";
		this.btnSyncProviderAdd.UseVisualStyleBackColor = true;
		this.btnSyncProviderAdd.Click += new EventHandler(this.OnAddProviderClick);
		// dvProvider
		// --------------------------------------------------
		this.dvSyncProvider.AllowUserToAddRows = false;
		this.dvSyncProvider.AllowUserToDeleteRows = false;
		this.dvSyncProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.dvSyncProvider.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		this.dvSyncProvider.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		this.dvSyncProvider.BackgroundColor = SystemColors.ButtonHighlight;
		this.dvSyncProvider.BorderStyle = BorderStyle.None;
		this.dvSyncProvider.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dvSyncProvider.ColumnHeadersVisible = false;
		this.dvSyncProvider.Columns.AddRange(new DataGridViewColumn[] { this.colSyncProviderProperty, this.colSyncProviderValue });
		this.dvSyncProvider.EditMode = DataGridViewEditMode.EditOnEnter;
		this.dvSyncProvider.EnableHeadersVisualStyles = false;
		this.dvSyncProvider.GridColor = SystemColors.ButtonHighlight;
		this.dvSyncProvider.ImeMode = ImeMode.NoControl;
		this.dvSyncProvider.Location = new Point(6, 17);
		this.dvSyncProvider.MultiSelect = false;
		this.dvSyncProvider.Name = "dvSyncProvider";
		this.dvSyncProvider.RightToLeft = RightToLeft.No;
		this.dvSyncProvider.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		var syncProviderHeaderStyle = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleLeft,
			BackColor = SystemColors.Control,
			Font = new Font("Consolas", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = SystemColors.Control,
			SelectionForeColor = SystemColors.Control,
			WrapMode = DataGridViewTriState.True
		};
		this.dvSyncProvider.RowHeadersDefaultCellStyle = syncProviderHeaderStyle;
		this.dvSyncProvider.RowHeadersWidth = 24;
		this.dvSyncProvider.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.dvSyncProvider.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
		this.dvSyncProvider.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dvSyncProvider.Size = new Size(504, 187);
		this.dvSyncProvider.TabIndex = 15;
		// dvPropertyColumn
		// --------------------------------------------------
		this.colSyncProviderProperty.HeaderText = "Property";
		this.colSyncProviderProperty.Name = "colSyncProviderProperty";
		this.colSyncProviderProperty.ReadOnly = true;
		this.colSyncProviderProperty.Resizable = DataGridViewTriState.True;
		this.colSyncProviderProperty.Width = 5;
		// dvValueColumn
		// --------------------------------------------------
		this.colSyncProviderValue.HeaderText = "Value";
		this.colSyncProviderValue.Name = "colSyncProviderValue";
		this.colSyncProviderValue.ReadOnly = true;
		this.colSyncProviderValue.Resizable = DataGridViewTriState.True;
		this.colSyncProviderValue.Width = 5;
		// gbServerXmlConfiguration
		// --------------------------------------------------
		this.gbSyncOperations.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.gbSyncOperations.Controls.Add(this.btnClearSyncCache);
		this.gbSyncOperations.Controls.Add(this.dvSyncOperations);
		this.gbSyncOperations.Controls.Add(this.btnSyncOperationRemove);
		this.gbSyncOperations.Controls.Add(this.btnSyncOperationEdit);
		this.gbSyncOperations.Controls.Add(this.btnSyncOperationAdd);
		this.gbSyncOperations.Location = new Point(2, 222);
		this.gbSyncOperations.Name = "gbSyncOperations";
		this.gbSyncOperations.RightToLeft = RightToLeft.No;
		this.gbSyncOperations.Size = new Size(600, 210);
		this.gbSyncOperations.TabIndex = 14;
		this.gbSyncOperations.TabStop = false;
		this.gbSyncOperations.Text = "Operations";
		// btnClearWorkingCache
		// --------------------------------------------------
		this.btnClearSyncCache.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnClearSyncCache.Location = new Point(494, 181);
		this.btnClearSyncCache.Name = "btnClearSyncCache";
		this.btnClearSyncCache.Size = new Size(100, 23);
		this.btnClearSyncCache.TabIndex = 29;
		this.btnClearSyncCache.Text = "Clear Local Cache";
		this.btnClearSyncCache.UseVisualStyleBackColor = true;
		this.btnClearSyncCache.Click += new EventHandler(this.OnClearSyncCacheClick);
		// dvOperations
		// --------------------------------------------------
		this.dvSyncOperations.AllowUserToAddRows = false;
		this.dvSyncOperations.AllowUserToDeleteRows = false;
		this.dvSyncOperations.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.dvSyncOperations.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		this.dvSyncOperations.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		this.dvSyncOperations.BackgroundColor = SystemColors.ButtonHighlight;
		this.dvSyncOperations.BorderStyle = BorderStyle.None;
		this.dvSyncOperations.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dvSyncOperations.ColumnHeadersVisible = false;
		this.dvSyncOperations.Columns.AddRange(new DataGridViewColumn[] { this.colSyncOperationProperty, this.colSyncOperationValue });
		this.dvSyncOperations.EditMode = DataGridViewEditMode.EditOnEnter;
		this.dvSyncOperations.EnableHeadersVisualStyles = false;
		this.dvSyncOperations.GridColor = SystemColors.ButtonHighlight;
		this.dvSyncOperations.Location = new Point(6, 17);
		this.dvSyncOperations.MultiSelect = false;
		this.dvSyncOperations.Name = "dvSyncOperations";
		this.dvSyncOperations.RightToLeft = RightToLeft.No;
		this.dvSyncOperations.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		var syncOperationsHeaderStyle = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleLeft,
			BackColor = SystemColors.Control,
			Font = new Font("Consolas", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = SystemColors.Control,
			SelectionForeColor = SystemColors.Control,
			WrapMode = DataGridViewTriState.True
		};
		this.dvSyncOperations.RowHeadersDefaultCellStyle = syncOperationsHeaderStyle;
		this.dvSyncOperations.RowHeadersWidth = 24;
		this.dvSyncOperations.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.dvSyncOperations.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
		this.dvSyncOperations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dvSyncOperations.Size = new Size(486, 187);
		this.dvSyncOperations.TabIndex = 28;
		// dvxPropertyColumn
		// --------------------------------------------------
		this.colSyncOperationProperty.HeaderText = "Property";
		this.colSyncOperationProperty.Name = "colSyncOperationProperty";
		this.colSyncOperationProperty.ReadOnly = true;
		this.colSyncOperationProperty.Resizable = DataGridViewTriState.True;
		this.colSyncOperationProperty.Width = 5;
		// dvxValueColumn
		// --------------------------------------------------
		this.colSyncOperationValue.HeaderText = "Value";
		this.colSyncOperationValue.Name = "colSyncOperationValue";
		this.colSyncOperationValue.ReadOnly = true;
		this.colSyncOperationValue.Resizable = DataGridViewTriState.True;
		this.colSyncOperationValue.Width = 5;
		// btnxAdd
		// --------------------------------------------------
		this.btnSyncOperationRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSyncOperationRemove.Location = new Point(519, 64);
		this.btnSyncOperationRemove.Name = "btnSyncOperationRemove";
		this.btnSyncOperationRemove.Size = new Size(75, 23);
		this.btnSyncOperationRemove.TabIndex = 26;
		this.btnSyncOperationRemove.Text = "&Remove";
		this.btnSyncOperationRemove.UseVisualStyleBackColor = true;
		this.btnSyncOperationRemove.Click += new EventHandler(this.OnRemoveOperationClick);
		// btnxUpdate
		// --------------------------------------------------
		this.btnSyncOperationEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSyncOperationEdit.Location = new Point(519, 39);
		this.btnSyncOperationEdit.Name = "btnSyncOperationEdit";
		this.btnSyncOperationEdit.Size = new Size(75, 23);
		this.btnSyncOperationEdit.TabIndex = 25;
		this.btnSyncOperationEdit.Text = "&Update";
		this.btnSyncOperationEdit.UseVisualStyleBackColor = true;
		this.btnSyncOperationEdit.Click += new EventHandler(this.OnEditOperationClick);
		// btnxEdit
		// --------------------------------------------------
		this.btnSyncOperationAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSyncOperationAdd.Location = new Point(519, 14);
		this.btnSyncOperationAdd.Name = "btnSyncOperationAdd";
		this.btnSyncOperationAdd.Size = new Size(75, 23);
		this.btnSyncOperationAdd.TabIndex = 24;
		this.btnSyncOperationAdd.Text = "&Edit";
		this.btnSyncOperationAdd.UseVisualStyleBackColor = true;
		this.btnSyncOperationAdd.Click += new EventHandler(this.OnAddOperationClick);
		// tabMonitoring
		// --------------------------------------------------
		this.tabMonitoring.Controls.Add(this.gbMonitoringProvider);
		this.tabMonitoring.Controls.Add(this.gbMonitoringOperations);
		this.tabMonitoring.Location = new Point(4, 22);
		this.tabMonitoring.Name = "tabMonitoring";
		this.tabMonitoring.Padding = new Padding(3);
		this.tabMonitoring.Size = new Size(602, 440);
		this.tabMonitoring.TabIndex = 0;
		this.tabMonitoring.Text = "Monitoring";
		this.tabMonitoring.UseVisualStyleBackColor = true;
		// gbxServerConfiguration
		// --------------------------------------------------
		this.gbMonitoringProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.gbMonitoringProvider.Controls.Add(this.btnMonitoringProviderEdit);
		this.gbMonitoringProvider.Controls.Add(this.btnMonitoringProviderRemove);
		this.gbMonitoringProvider.Controls.Add(this.btnMonitoringProviderAdd);
		this.gbMonitoringProvider.Controls.Add(this.dvMonitoringProvider);
		this.gbMonitoringProvider.Location = new Point(0, 6);
		this.gbMonitoringProvider.Name = "gbMonitoringProvider";
		this.gbMonitoringProvider.RightToLeft = RightToLeft.No;
		this.gbMonitoringProvider.Size = new Size(600, 210);
		this.gbMonitoringProvider.TabIndex = 14;
		this.gbMonitoringProvider.TabStop = false;
		this.gbMonitoringProvider.Text = "Provider";
		// btnxAdd
		// --------------------------------------------------
		this.btnMonitoringProviderEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnMonitoringProviderEdit.Location = new Point(519, 39);
		this.btnMonitoringProviderEdit.Name = "btnMonitoringProviderEdit";
		this.btnMonitoringProviderEdit.Size = new Size(75, 23);
		this.btnMonitoringProviderEdit.TabIndex = 20;
		this.btnMonitoringProviderEdit.Text = "&Update";
		this.btnMonitoringProviderEdit.UseVisualStyleBackColor = true;
		this.btnMonitoringProviderEdit.Click += new EventHandler(this.OnEditProviderClick);
		// btnxRemove
		// --------------------------------------------------
		this.btnMonitoringProviderRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnMonitoringProviderRemove.Location = new Point(519, 64);
		this.btnMonitoringProviderRemove.Name = "btnMonitoringProviderRemove";
		this.btnMonitoringProviderRemove.Size = new Size(75, 23);
		this.btnMonitoringProviderRemove.TabIndex = 17;
		this.btnMonitoringProviderRemove.Text = "&Remove";
		this.btnMonitoringProviderRemove.UseVisualStyleBackColor = true;
		this.btnMonitoringProviderRemove.Click += new EventHandler(this.OnRemoveProviderClick);
		// btnxEdit
		// --------------------------------------------------
		this.btnMonitoringProviderAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnMonitoringProviderAdd.Location = new Point(519, 14);
		this.btnMonitoringProviderAdd.Name = "btnMonitoringProviderAdd";
		this.btnMonitoringProviderAdd.Size = new Size(75, 23);
		this.btnMonitoringProviderAdd.TabIndex = 15;
		this.btnMonitoringProviderAdd.Text = "&Edit";
		this.btnMonitoringProviderAdd.UseVisualStyleBackColor = true;
		this.btnMonitoringProviderAdd.Click += new EventHandler(this.OnAddProviderClick);
		// dvxProvider
		// --------------------------------------------------
		this.dvMonitoringProvider.AllowUserToAddRows = false;
		this.dvMonitoringProvider.AllowUserToDeleteRows = false;
		this.dvMonitoringProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.dvMonitoringProvider.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		this.dvMonitoringProvider.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		this.dvMonitoringProvider.BackgroundColor = SystemColors.ButtonHighlight;
		this.dvMonitoringProvider.BorderStyle = BorderStyle.None;
		this.dvMonitoringProvider.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dvMonitoringProvider.ColumnHeadersVisible = false;
		this.dvMonitoringProvider.Columns.AddRange(new DataGridViewColumn[] { this.colMonitoringProviderProperty, this.colMonitoringProviderValue });
		this.dvMonitoringProvider.EditMode = DataGridViewEditMode.EditOnEnter;
		this.dvMonitoringProvider.EnableHeadersVisualStyles = false;
		this.dvMonitoringProvider.GridColor = SystemColors.ButtonHighlight;
		this.dvMonitoringProvider.ImeMode = ImeMode.NoControl;
		this.dvMonitoringProvider.Location = new Point(6, 17);
		this.dvMonitoringProvider.MultiSelect = false;
		this.dvMonitoringProvider.Name = "dvMonitoringProvider";
		this.dvMonitoringProvider.RightToLeft = RightToLeft.No;
		this.dvMonitoringProvider.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		var monitoringProviderHeaderStyle = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleLeft,
			BackColor = SystemColors.Control,
			Font = new Font("Consolas", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = SystemColors.Control,
			SelectionForeColor = SystemColors.Control,
			WrapMode = DataGridViewTriState.True
		};
		this.dvMonitoringProvider.RowHeadersDefaultCellStyle = monitoringProviderHeaderStyle;
		this.dvMonitoringProvider.RowHeadersWidth = 24;
		this.dvMonitoringProvider.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.dvMonitoringProvider.RowTemplate.DefaultCellStyle.BackColor = Color.White;
		this.dvMonitoringProvider.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
		this.dvMonitoringProvider.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
		this.dvMonitoringProvider.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dvMonitoringProvider.Size = new Size(486, 187);
		this.dvMonitoringProvider.TabIndex = 14;
		// dvxPropertyColumn
		// --------------------------------------------------
		this.colMonitoringProviderProperty.HeaderText = "Property";
		this.colMonitoringProviderProperty.Name = "colMonitoringProviderProperty";
		this.colMonitoringProviderProperty.ReadOnly = true;
		this.colMonitoringProviderProperty.Resizable = DataGridViewTriState.True;
		this.colMonitoringProviderProperty.Width = 5;
		// dvxValueColumn
		// --------------------------------------------------
		this.colMonitoringProviderValue.HeaderText = "Value";
		this.colMonitoringProviderValue.Name = "colMonitoringProviderValue";
		this.colMonitoringProviderValue.ReadOnly = true;
		this.colMonitoringProviderValue.Resizable = DataGridViewTriState.True;
		this.colMonitoringProviderValue.Width = 5;
		// gbxxServerXmlConfiguration
		// --------------------------------------------------
		this.gbMonitoringOperations.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.gbMonitoringOperations.Controls.Add(this.btnClearMonitoringCache);
		this.gbMonitoringOperations.Controls.Add(this.dvMonitoringOperations);
		this.gbMonitoringOperations.Controls.Add(this.btnMonitoringOperationRemove);
		this.gbMonitoringOperations.Controls.Add(this.btnMonitoringOperationEdit);
		this.gbMonitoringOperations.Controls.Add(this.btnMonitoringOperationAdd);
		this.gbMonitoringOperations.Location = new Point(2, 222);
		this.gbMonitoringOperations.Name = "gbMonitoringOperations";
		this.gbMonitoringOperations.RightToLeft = RightToLeft.No;
		this.gbMonitoringOperations.Size = new Size(600, 210);
		this.gbMonitoringOperations.TabIndex = 13;
		this.gbMonitoringOperations.TabStop = false;
		this.gbMonitoringOperations.Text = "Operations";
		// btnxxGenerateReport
		// --------------------------------------------------
		this.btnClearMonitoringCache.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnClearMonitoringCache.Location = new Point(494, 181);
		this.btnClearMonitoringCache.Name = "btnClearMonitoringCache";
		this.btnClearMonitoringCache.Size = new Size(100, 23);
		this.btnClearMonitoringCache.TabIndex = 20;
		this.btnClearMonitoringCache.Text = "Clear Local Cache";
		this.btnClearMonitoringCache.UseVisualStyleBackColor = true;
		this.btnClearMonitoringCache.Click += new EventHandler(this.OnClearServerCacheClick);
		// dvxxOperations
		// --------------------------------------------------
		this.dvMonitoringOperations.AllowUserToAddRows = false;
		this.dvMonitoringOperations.AllowUserToDeleteRows = false;
		this.dvMonitoringOperations.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.dvMonitoringOperations.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		this.dvMonitoringOperations.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		this.dvMonitoringOperations.BackgroundColor = SystemColors.ButtonHighlight;
		this.dvMonitoringOperations.BorderStyle = BorderStyle.None;
		this.dvMonitoringOperations.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dvMonitoringOperations.ColumnHeadersVisible = false;
		this.dvMonitoringOperations.Columns.AddRange(new DataGridViewColumn[] { this.colMonitoringOperationProperty, this.colMonitoringOperationValue });
		this.dvMonitoringOperations.EditMode = DataGridViewEditMode.EditOnEnter;
		this.dvMonitoringOperations.EnableHeadersVisualStyles = false;
		this.dvMonitoringOperations.GridColor = SystemColors.ButtonHighlight;
		this.dvMonitoringOperations.Location = new Point(6, 17);
		this.dvMonitoringOperations.MultiSelect = false;
		this.dvMonitoringOperations.Name = "dvMonitoringOperations";
		this.dvMonitoringOperations.RightToLeft = RightToLeft.No;
		this.dvMonitoringOperations.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		var monitoringOperationsHeaderStyle = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleLeft,
			BackColor = SystemColors.Control,
			Font = new Font("Consolas", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = SystemColors.Control,
			SelectionForeColor = SystemColors.Control,
			WrapMode = DataGridViewTriState.True
		};
		this.dvMonitoringOperations.RowHeadersDefaultCellStyle = monitoringOperationsHeaderStyle;
		this.dvMonitoringOperations.RowHeadersWidth = 24;
		this.dvMonitoringOperations.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.dvMonitoringOperations.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
		this.dvMonitoringOperations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dvMonitoringOperations.Size = new Size(486, 187);
		this.dvMonitoringOperations.TabIndex = 19;
		// dvxxPropertyColumn
		// --------------------------------------------------
		this.colMonitoringOperationProperty.HeaderText = "Property";
		this.colMonitoringOperationProperty.Name = "colMonitoringOperationProperty";
		this.colMonitoringOperationProperty.ReadOnly = true;
		this.colMonitoringOperationProperty.Resizable = DataGridViewTriState.True;
		this.colMonitoringOperationProperty.Width = 5;
		// dvxxValueColumn
		// --------------------------------------------------
		this.colMonitoringOperationValue.HeaderText = "Value";
		this.colMonitoringOperationValue.Name = "colMonitoringOperationValue";
		this.colMonitoringOperationValue.ReadOnly = true;
		this.colMonitoringOperationValue.Resizable = DataGridViewTriState.True;
		this.colMonitoringOperationValue.Width = 5;
		// btnxxAddOption
		// --------------------------------------------------
		this.btnMonitoringOperationRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnMonitoringOperationRemove.Location = new Point(519, 64);
		this.btnMonitoringOperationRemove.Name = "btnMonitoringOperationRemove";
		this.btnMonitoringOperationRemove.Size = new Size(75, 23);
		this.btnMonitoringOperationRemove.TabIndex = 10;
		this.btnMonitoringOperationRemove.Text = "&Remove";
		this.btnMonitoringOperationRemove.UseVisualStyleBackColor = true;
		this.btnMonitoringOperationRemove.Click += new EventHandler(this.OnRemoveOperationClick);
		// btnxxRemoveOption
		// --------------------------------------------------
		this.btnMonitoringOperationEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnMonitoringOperationEdit.Location = new Point(519, 39);
		this.btnMonitoringOperationEdit.Name = "btnMonitoringOperationEdit";
		this.btnMonitoringOperationEdit.Size = new Size(75, 23);
		this.btnMonitoringOperationEdit.TabIndex = 9;
		this.btnMonitoringOperationEdit.Text = "&Update";
		this.btnMonitoringOperationEdit.UseVisualStyleBackColor = true;
		this.btnMonitoringOperationEdit.Click += new EventHandler(this.OnEditOperationClick);
		// btnxxEditOption
		// --------------------------------------------------
		this.btnMonitoringOperationAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnMonitoringOperationAdd.Location = new Point(519, 14);
		this.btnMonitoringOperationAdd.Name = "btnMonitoringOperationAdd";
		this.btnMonitoringOperationAdd.Size = new Size(75, 23);
		this.btnMonitoringOperationAdd.TabIndex = 8;
		this.btnMonitoringOperationAdd.Text = "&Edit";
		this.btnMonitoringOperationAdd.UseVisualStyleBackColor = true;
		this.btnMonitoringOperationAdd.Click += new EventHandler(this.OnAddOperationClick);
		// tcParameters
		// --------------------------------------------------
		this.tcParameters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.tcParameters.Controls.Add(this.tabMonitoring);
		this.tcParameters.Controls.Add(this.tabSynchronization);
		this.tcParameters.ItemSize = new Size(48, 18);
		this.tcParameters.Location = new Point(2, 28);
		this.tcParameters.Name = "tcParameters";
		this.tcParameters.SelectedIndex = 0;
		this.tcParameters.Size = new Size(610, 466);
		this.tcParameters.TabIndex = 1;
		this.tcParameters.SelectedIndexChanged += new EventHandler(this.OnTabChanged);
		// tsMenu
		// --------------------------------------------------
		this.tsMenu.Items.AddRange(new ToolStripItem[] { this.tmFile, this.tmAdvanced, this.tmHelp });
		this.tsMenu.Location = new Point(0, 0);
		this.tsMenu.Name = "tsMenu";
		this.tsMenu.Size = new Size(612, 25);
		this.tsMenu.TabIndex = 33;
		this.tsMenu.Text = "File";
		// tmFile
		// --------------------------------------------------
		this.tmFile.DisplayStyle = ToolStripItemDisplayStyle.Text;
		this.tmFile.DropDownItems.AddRange(new ToolStripItem[] { this.mSave, this.mSaveRestart, this.mExport, this.mExit });
		this.tmFile.Image = (Image)resources.GetObject("MenuIcon.Image");
		this.tmFile.ImageTransparentColor = Color.Magenta;
		this.tmFile.Name = "tmFile";
		this.tmFile.Size = new Size(38, 22);
		this.tmFile.Text = "File";
		// mSave
		// --------------------------------------------------
		this.mSave.Name = "mSave";
		this.mSave.Size = new Size(107, 22);
		this.mSave.Text = "&Save";
		this.mSave.Click += new EventHandler(this.OnMenuSaveClick);
		// mSave+Restart
		// --------------------------------------------------
		this.mSaveRestart.Name = "mSaveRestart";
		this.mSaveRestart.Size = new Size(238, 22);
		this.mSaveRestart.Text = "Save + &Restart Services";
		this.mSaveRestart.Click += new EventHandler(this.OnMenuSaveRestartClick);
		// mExportConfig
		// --------------------------------------------------
		this.mExport.Name = "mExport";
		this.mExport.Size = new Size(107, 22);
		this.mExport.Text = "Export";
		this.mExport.Click += new EventHandler(this.OnMenuExportClick);
		// mExit
		// --------------------------------------------------
		this.mExit.Name = "mExit";
		this.mExit.Size = new Size(107, 22);
		this.mExit.Text = "Exit";
		this.mExit.Click += new EventHandler(this.OnExitClick);
		// tmTools
		// --------------------------------------------------
		this.tmAdvanced.DisplayStyle = ToolStripItemDisplayStyle.Text;
		this.tmAdvanced.DropDownItems.AddRange(new ToolStripItem[] { this.mImportConfig });
		this.tmAdvanced.Image = (Image)resources.GetObject("MenuTools.Image");
		this.tmAdvanced.ImageTransparentColor = Color.Magenta;
		this.tmAdvanced.Name = "tmAdvanced";
		this.tmAdvanced.Size = new Size(73, 22);
		this.tmAdvanced.Text = "Advanced";
		// mImportConfig
		// --------------------------------------------------
		this.mImportConfig.Name = "mImportConfig";
		this.mImportConfig.Size = new Size(175, 22);
		this.mImportConfig.Text = "Import Old Configuration";
		this.mImportConfig.Click += new EventHandler(this.OnImportClick);
		// tmHelp
		// --------------------------------------------------
		this.tmHelp.DisplayStyle = ToolStripItemDisplayStyle.Text;
		this.tmHelp.DropDownItems.AddRange(new ToolStripItem[] { this.mViewManuals });
		this.tmHelp.Image = (Image)resources.GetObject("MenuHelp.Image");
		this.tmHelp.ImageTransparentColor = Color.Magenta;
		this.tmHelp.Name = "tmHelp";
		this.tmHelp.Size = new Size(45, 22);
		this.tmHelp.Text = "Help";
		// mViewWebsite
		// --------------------------------------------------
		this.mViewManuals.Name = "mViewManuals";
		this.mViewManuals.Size = new Size(180, 22);
		this.mViewManuals.Text = "View Online Manuals";
		this.mViewManuals.Click += new EventHandler(this.OnViewManualsClick);
		// openFileDialog
		// --------------------------------------------------
		this.openFileDialog.FileName = "LineOfSightConfig.xml";
		this.openFileDialog.InitialDirectory = @"C:\Program Files\Line of Sight Server";
		// Form
		// --------------------------------------------------
		this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		this.ClientSize = new Size(612, 589);
		this.Controls.Add(this.tsMenu);
		this.Controls.Add(this.btnSaveRestart);
		this.Controls.Add(this.btnSave);
		this.Controls.Add(this.btnExport);
		this.Controls.Add(this.tcParameters);
		this.Controls.Add(this.pictureBox);
		this.Icon = (Icon)resources.GetObject("$this.Icon");
		this.MaximizeBox = false;
		this.Name = "ConnectionStringEditorForm";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Line of Sight Configuration";
		this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
		((ISupportInitialize)this.pictureBox).EndInit();
		this.tabSynchronization.ResumeLayout(false);
		this.gbSyncProvider.ResumeLayout(false);
		((ISupportInitialize)this.dvSyncProvider).EndInit();
		this.gbSyncOperations.ResumeLayout(false);
		((ISupportInitialize)this.dvSyncOperations).EndInit();
		this.tabMonitoring.ResumeLayout(false);
		this.gbMonitoringProvider.ResumeLayout(false);
		((ISupportInitialize)this.dvMonitoringProvider).EndInit();
		this.gbMonitoringOperations.ResumeLayout(false);
		((ISupportInitialize)this.dvMonitoringOperations).EndInit();
		this.tcParameters.ResumeLayout(false);
		this.tsMenu.ResumeLayout(false);
		this.tsMenu.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
