using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

public static class Program
{
	/// <summary>
	/// Starts the editor on the server and synchronization config files named on the command line
	/// (either may be ""). The XML the form edits is each file's EXEConfiguration element.
	/// </summary>
	[STAThread]
	public static void Main(string[] args)
	{
		string serverConfigFile = args.Length > 0 ? args[0] : string.Empty;
		string syncConfigFile = args.Length > 1 ? args[1] : string.Empty;
		Application.EnableVisualStyles();
		Application.Run(new ConnectionStringEditorForm(serverConfigFile, syncConfigFile, ReadXml(serverConfigFile), ReadXml(syncConfigFile)));
	}

	private static string ReadXml(string configFile)
	{
		if (string.IsNullOrEmpty(configFile) || !File.Exists(configFile))
			return string.Empty;
		XElement element = XDocument.Load(configFile).Root.Element("EXEConfiguration");
		return element == null ? "<EXEConfiguration />" : element.ToString(SaveOptions.DisableFormatting);
	}
}
