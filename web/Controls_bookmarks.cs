/*
 * Loads the current user's Bookmarks widget XML, substituting a built-in two-bookmark list when
 * none is stored, and marks the response non-cacheable.
 */
using GARTATRO;
using System;
using System.Web;
using System.Xml.Linq;

public partial class Controls_bookmarks : System.Web.UI.Page
{
    public String TabControlID;
    public XElement bookmarks;
    protected void Page_Load(object sender, EventArgs e)
    {
        TabControlID = Request.QueryString["TabControlID"];

        WebUser user = GARTATRO.User.Current();

        string bookmarksConfig = CacheManager.CacheUserWidgetConfig(user.PageID, "Bookmarks");
        // Whitespace-only config is treated as missing.
        if (string.IsNullOrWhiteSpace(bookmarksConfig))
        {
            bookmarksConfig = @"<Bookmarks><bookmark><title>Vendor</title><link>http://www.vendor.example</link></bookmark><bookmark><title>Vendor / Faq</title><link>http://www.vendor.example/faq.aspx</link></bookmark></Bookmarks>";
        }
        // Parse throws on malformed XML, failing the page load.
        bookmarks =  XElement.Parse(bookmarksConfig);
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        // A negative value marks the response as already expired.
        Response.Expires = -1000;
    }
}
