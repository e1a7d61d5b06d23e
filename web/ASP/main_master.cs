/*
 * Builds the master page's fixed control tree. View state is turned off, then five child controls
 * are appended in document order: a literal, the head control, another literal, a generic HTML
 * control, and the closing html literal. The order of the AddParsedSubObject calls is the order of
 * the rendered output. Each built control is registered with the optional tracing helper when that
 * helper is present.
 */
namespace ASP
{
    using System.Data.OleDb;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Script.Serialization;
    using System.Reflection;
    using System.Web.Configuration;
    
    
    public partial class main_master : main
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            // Passes the new control to the tracing helper; the call does nothing when the helper
            // method was not found.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 132511, 11, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(main_master @__ctrl) {
            // Disabled is also the default inherited by child controls, so the literals and head
            // control keep no view state either.
            @__ctrl.ViewStateMode = System.Web.UI.ViewStateMode.Disabled;
            @__ctrl.EnableViewState = false;
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control2();
            // Children are added through the parser interface in markup order, so the closing html
            // literal must be the last one added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl4;
            @__ctrl4 = this.@__BuildControlmaster_Head();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.main_master.__stringResource, 0);
            // Must run after base.FrameworkInitialize and the string resource pointer are set,
            // since the literals are built from those settings.
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Loaded once per type. Any of these can be null, and the callers check for that before
        /// invoking it.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        private static MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

#pragma warning restore 1591
