/*
 * Builds a Bookmarks XML document from the posted rows and stores it as the user's widget config,
 * skipping rows whose link is blank.
 */
using System;
using System.Xml.Linq;

public partial class Controls_bookmarks
{
    /// <summary>
    /// Saves the bookmarks that the form posts (nrBookmarks pairs title0/link0, title1/link1, …)
    /// before the page loads them.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        if (IsPostBack)
        {
            var list = new XElement("Bookmarks");
            int count;
            // A missing or non-numeric count leaves count at 0, so an empty list is saved.
            int.TryParse(Request.Form[nrBookmarks.UniqueID], out count);
            for (int i = 0; i < count; i++)
            {
                if (!string.IsNullOrWhiteSpace(Request.Form["link" + i]))
                {
                    list.Add(new XElement("bookmark", new XElement("title", Request.Form["title" + i] ?? ""), new XElement("link", Request.Form["link" + i])));
                }
            }
            GARTATRO.CacheManager.SaveUserWidgetConfig(GARTATRO.User.Current().PageID, "Bookmarks", list.ToString(SaveOptions.DisableFormatting));
        }
        // The save comes first, so the Load event that this raises parses the just-posted
        // bookmarks.
        base.OnLoad(e);
    }
}
