public partial class Controls_bookmarks
{
    protected global::System.Web.UI.HtmlControls.HtmlForm WidgetForm;

    protected global::System.Web.UI.WebControls.HiddenField nrBookmarks;

    protected global::System.Web.UI.WebControls.Button save;
}
