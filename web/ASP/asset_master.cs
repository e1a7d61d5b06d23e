namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Diagnostics;
    using System.Security.Principal;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///Derived class of asset_master.
    ///</summary>
    /// <remarks>
    ///ASP.NET page state is not enabled for this page.
    ///</remarks>
    public partial class asset_master : global::assetmaster {
        
        /// <summary>
        ///__BuildControlTree
        ///</summary>
        /// <remarks>
        ///This method builds the child control tree directly.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(asset_master @__ctrl) {
            // The master page is set during tree building, before the page's PreInit stage.
            @__ctrl.MasterPageFile = "~/main.master";
            // View state is off for this page, so controls keep no values across postbacks.
            @__ctrl.EnableViewState = false;
            // The names "HeadContent" and "MainContent" must match placeholder IDs in main.master,
            // or the content has nowhere to go.
            this.AddContentTemplate("HeadContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n      "));
        }
        
        /// <summary>
        ///FrameworkInitialize
        ///</summary>
        /// <remarks>
        ///Called from the code that the ASP.NET Web Forms framework generates when the page is
        ///instantiated. This method builds the child control tree directly.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call must run before the string resource pointer is set and the tree is
            // built, since the page's framework state is prepared there.
            base.FrameworkInitialize();
            // Literal markup is read from the shared string resource starting at offset 0, so the
            // tree below can refer into it.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }

        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
#pragma warning restore 1591
