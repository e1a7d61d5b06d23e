/*
 * Sets up the AgentTracker widget page on top of the Widgets_AgentTracker base class.
 * FrameworkInitialize attaches the static string resource and file dependencies, which the first
 * constructor read, and then runs __BuildControlTree. The three tracing-method fields are filled
 * when the type is initialized.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    using GARTATRO;
    
    
    
    using System.Data;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class widgets_agenttracker_aspx : global::Widgets_AgentTracker, System.Web.IHttpHandler {

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()  {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(widgets_agenttracker_aspx.@__stringResource, 0);
            // __BuildControlTree has an empty body, so no controls are added here.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(widgets_agenttracker_aspx.@__fileDependencies);
            // Request validation applies to the form, query string and cookie values the widget
            // reads after this point.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()  {
            return -899580426;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)  {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// __PageInspector_LoadHelper returns null for every name, so all three of these fields
        /// hold null.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = widgets_agenttracker_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = widgets_agenttracker_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = widgets_agenttracker_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
