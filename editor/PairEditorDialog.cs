using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Asks for a connection-string keyword, chosen from the builder's available properties (by
/// their display names), and its value. When editing a default parameter its keyword cannot be
/// changed.
/// </summary>
public sealed class PairEditorDialog : Form
{
	private readonly ComboBox cbName = new ComboBox();
	private readonly TextBox txtValue = new TextBox();

	public PairEditorDialog(bool sqlClient, Dictionary<string, string> available, bool editing)
	{
		Text = (editing ? "Edit " : "Add ") + (sqlClient ? "SQL Server" : "SQL Server Compact") + " parameter";
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterParent;
		MinimizeBox = MaximizeBox = false;
		ClientSize = new Size(360, 110);
		Controls.Add(new Label { Text = "Name:", Location = new Point(10, 14), AutoSize = true });
		Controls.Add(new Label { Text = "Value:", Location = new Point(10, 44), AutoSize = true });
		cbName.Name = "cbName";
		cbName.SetBounds(70, 10, 280, 22);
		cbName.Items.AddRange(available.Values.Cast<object>().ToArray());
		txtValue.Name = "txtValue";
		txtValue.SetBounds(70, 40, 280, 22);
		var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 75) };
		var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 75) };
		Controls.AddRange(new Control[] { cbName, txtValue, ok, cancel });
		AcceptButton = ok;
		CancelButton = cancel;
	}

	/// <summary>The keyword chosen.</summary>
	public string Keyword()
	{
		return cbName.Text.Trim();
	}

	/// <summary>The value entered for the keyword.</summary>
	public string KeywordValue(string name)
	{
		return txtValue.Text;
	}

	/// <summary>Shows the parameter to edit.</summary>
	public void ShowEntry(string name, string value, bool isDefault)
	{
		cbName.Text = name;
		cbName.Enabled = !isDefault;
		txtValue.Text = value;
	}
}
