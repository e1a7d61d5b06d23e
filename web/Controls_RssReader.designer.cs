public partial class Controls_RssReader : GARTATRO.BaseControl
{
    protected global::System.Web.UI.HtmlControls.HtmlForm WidgetForm;
    protected global::System.Web.UI.WebControls.TextBox FeedUrl;
    protected global::System.Web.UI.WebControls.DropDownList FeedCount;
    protected global::System.Web.UI.WebControls.TextBox refresh;
    protected global::System.Web.UI.WebControls.DropDownList layout;
    protected global::System.Web.UI.WebControls.Button save;
}
