using System.Data;

public partial class ViewPage
{
    /// <summary>The widgets of the dashboard tab, in their order, with the URL that loads each.</summary>
    public DataTable GetAllWidgets
    {
        get
        {
            return GARTATRO.DB.ExecuteDataset("SELECT tsysWebTabControls.TabControlID, tsysWebWidgets.WidgetName, tsysWebWidgets.WidgetUrl FROM tsysWebTabControls INNER JOIN tsysWebWidgets ON tsysWebTabControls.WidgetID = tsysWebWidgets.WidgetID WHERE tsysWebTabControls.TabID = @p1 ORDER BY tsysWebTabControls.Sortorder",
                true, GARTATRO.DB.NewDBParameter("@p1", tabID));
        }
    }
}
