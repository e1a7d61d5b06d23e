using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for the name and value of an operation parameter. When editing a default parameter its
/// name cannot be changed.
/// </summary>
public sealed class NewEntryDialog : Form
{
	private readonly TextBox txtName = new TextBox();
	private readonly TextBox txtValue = new TextBox();

	public NewEntryDialog(bool editing)
	{
		Text = editing ? "Edit parameter" : "New parameter";
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterParent;
		MinimizeBox = MaximizeBox = false;
		ClientSize = new Size(360, 110);
		Controls.Add(new Label { Text = "Name:", Location = new Point(10, 14), AutoSize = true });
		Controls.Add(new Label { Text = "Value:", Location = new Point(10, 44), AutoSize = true });
		txtName.Name = "txtName";
		txtName.SetBounds(70, 10, 280, 22);
		txtValue.Name = "txtValue";
		txtValue.SetBounds(70, 40, 280, 22);
		var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 75) };
		var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 75) };
		Controls.AddRange(new Control[] { txtName, txtValue, ok, cancel });
		AcceptButton = ok;
		CancelButton = cancel;
	}

	/// <summary>The name entered.</summary>
	public string EntryName()
	{
		return txtName.Text.Trim();
	}

	/// <summary>The value entered.</summary>
	public string EntryValue()
	{
		return txtValue.Text;
	}

	/// <summary>Shows the parameter to edit.</summary>
	public void ShowEntry(string name, string value, bool isDefault)
	{
		txtName.Text = name;
		txtName.ReadOnly = isDefault;
		txtValue.Text = value;
	}
}
