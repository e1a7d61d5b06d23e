using System;

/// <summary>
/// Code-behind of the note widget (~/Widgets/note.aspx): shows the note kept for this widget and
/// saves the text that its form posts.
/// </summary>
public class Controls_note : GARTATRO.BaseControl
{
    protected System.Web.UI.WebControls.TextBox txtnote;
    protected System.Web.UI.HtmlControls.HtmlForm WidgetForm;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (IsPostBack)
        {
            SaveSetting("note", txtnote.Text);
        }
        txtnote.Text = GetSetting("note") ?? "";
    }
}
