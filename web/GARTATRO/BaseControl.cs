using System.Web.UI;

namespace GARTATRO
{
    /// <summary>
    /// A dashboard widget page. TabControlID, from the query string, names the widget on its
    /// dashboard tab; its settings are kept under that id in tsysWidgetSettings.
    /// </summary>
    public class BaseControl : Page
    {
        public string TabControlID
        {
            get { return Request.QueryString["TabControlID"]; }
        }

        public string GetSetting(string name)
        {
            object value = DB.ExecuteScalar("SELECT Value FROM tsysWidgetSettings WHERE TabControlID = @p1 AND Name = @p2",
                DB.NewDBParameter("@p1", TabControlID), DB.NewDBParameter("@p2", name));
            return value == null ? null : value.ToString();
        }

        public void SaveSetting(string name, string value)
        {
            DB.ExecuteNonQuery("DELETE FROM tsysWidgetSettings WHERE TabControlID = @p1 AND Name = @p2",
                DB.NewDBParameter("@p1", TabControlID), DB.NewDBParameter("@p2", name));
            DB.ExecuteNonQuery("INSERT INTO tsysWidgetSettings(TabControlID, Name, Value) VALUES(@p1, @p2, @p3)",
                DB.NewDBParameter("@p1", TabControlID), DB.NewDBParameter("@p2", name), DB.NewDBParameter("@p3", value));
        }
    }
}
