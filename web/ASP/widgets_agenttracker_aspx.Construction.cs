namespace ASP
{
    /// <summary>
    /// The members of the compiled AgentTracker widget that its other half calls. Its markup lived
    /// in the lost string resource, so the page builds no controls of its own.
    /// </summary>
    public partial class widgets_agenttracker_aspx
    {
        private static object __stringResource;
        private static object __fileDependencies;

        public widgets_agenttracker_aspx()
        {
            this.AppRelativeVirtualPath = "~/Widgets/AgentTracker.aspx";
            if (__stringResource == null)
            {
                __stringResource = this.ReadStringResource();
                __fileDependencies = this.GetWrappedFileDependencies(new[] { "~/Widgets/AgentTracker.aspx" });
            }
        }

        private void __BuildControlTree(widgets_agenttracker_aspx __ctrl)
        {
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            return null;
        }
    }
}
