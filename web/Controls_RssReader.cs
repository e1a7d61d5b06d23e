/*
 * Stores the feed address, item count, refresh value and layout that a postback sends through
 * SaveSetting, then fills the fields and the public MyUrl, MyCount and MyLayout from GetSetting,
 * keeping their initial values when nothing is stored.
 */
using System;

public partial class Controls_RssReader
{
    public string MyUrl = "";
    public string MyCount = "5";
    public string MyLayout = "1";

    /// <summary>Saves the feed settings that the form posts, then shows the saved ones.</summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The five layout choices have to exist before layout.SelectedValue is set further down.
        for (int i = 1; i <= 5; i++)
        {
            layout.Items.Add(i.ToString());
        }
        if (IsPostBack)
        {
            SaveSetting("url", FeedUrl.Text);
            SaveSetting("count", FeedCount.SelectedValue);
            SaveSetting("refresh", refresh.Text);
            SaveSetting("layout", Request.Form[layout.UniqueID]);
        }
        MyUrl = GetSetting("url") ?? MyUrl;
        MyCount = GetSetting("count") ?? MyCount;
        MyLayout = GetSetting("layout") ?? MyLayout;
        FeedUrl.Text = MyUrl;
        FeedCount.SelectedValue = MyCount;
        refresh.Text = GetSetting("refresh") ?? "300";
        layout.SelectedValue = MyLayout;
        save.Text = GARTATRO.Tr.Do("Save Settings");
    }
}
