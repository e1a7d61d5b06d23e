namespace GARTATRO.Enums
{
    /// <summary>Where a log message comes from.</summary>
    public enum LoggingSource
    {
        General,
        WidgetUpdate
    }
}
