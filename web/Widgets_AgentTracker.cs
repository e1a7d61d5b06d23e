/// <summary>
/// Code-behind of ~/Widgets/AgentTracker.aspx. The widget holds no behaviour of its own.
/// </summary>
public class Widgets_AgentTracker : GARTATRO.BaseControl
{
}
