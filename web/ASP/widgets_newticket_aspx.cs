/*
 * Renders the new-ticket widget: a short script that sets this widget's title in the top-level
 * document, and one button that links to the helpdesk new-ticket page. The constructor fills
 * per-type static caches once, and FrameworkInitialize points the page at those caches and
 * registers a render delegate. At render time the delegate first checks the current user's access
 * and then writes the markup piece by piece. Each piece is wrapped in begin/end tracing calls,
 * which do nothing when the tracing helper type cannot be loaded. Because the class implements
 * IReadOnlySessionState, the request can read session data but does not take the session write
 * lock.
 */
namespace ASP {
    
    
    /// <summary>
    ///The class of newticket.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_newticket_aspx : GARTATRO.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Every instance sets its virtual path, but only the first instance reads the string
        /// resource and wraps the file dependencies. The results go into static fields that all
        /// later instances share.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_newticket_aspx() {
            global::System.Collections.Generic.List<string> fileDependencies;
            base.AppRelativeVirtualPath = "~/Widgets/NewTicket.aspx";
            // __initialized is set only after both static fields are assigned, and
            // FrameworkInitialize reads those two fields.
            if ((global::ASP.widgets_newticket_aspx.@__initialized == false)) {
                global::ASP.widgets_newticket_aspx.@__stringResource = this.ReadStringResource();
                fileDependencies = new global::System.Collections.Generic.List<string>();
                fileDependencies.Add("~/Widgets/NewTicket.aspx");
                // The only dependency listed is the markup file.
                global::ASP.widgets_newticket_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies.ToArray());
                global::ASP.widgets_newticket_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; the cast throws if the configured profile is of
        /// another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts Context.ApplicationInstance to the global_asax class; the cast throws if the
        /// running application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Called from FrameworkInitialize. The page adds no child controls, so all of its output
        /// comes from the render delegate registered at the end of this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_newticket_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            // With view state off, the widget carries no view state from one request to the next.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set while the tree is built, so it is already in place before any render
            // code runs.
            this.@InitializeCulture();
            // The delegate replaces the default rendering of child controls, so __Render__control1
            // is the only source of output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod (this.@__Render__control1));
        }
        
        /// <summary>
        /// Runs the access check before writing anything, then emits the script and markup in
        /// document order. TabControlID keeps element ids unique for each widget instance.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        247,
                        321,
                        false});
            global::GARTATRO.General.CheckWebsiteAccess();
            // A redirect happens only when both tests fail. A user who holds NewTicket renders the
            // widget, an agent without NewTicket also renders it, and a user who has neither is
            // redirected.
            if ((global::GARTATRO.User.Current().IsInRole(GARTATRO.Enums.Permission.NewTicket) == false)) {
                if ((global::GARTATRO.User.Current().IsAgent() == false)) {
                    // If the description is "New ticket", the query ends in permissions=New
                    // ticket%20or%20Agent%20Permissions, which decodes to "New ticket or Agent
                    // Permissions". The one-argument Response.Redirect ends the response, so
                    // rejected users get none of the markup below.
                    base.Response.Redirect(global::GARTATRO.General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + global::GARTATRO.WebUser.GetPermissionDescription(GARTATRO.Enums.Permission.NewTicket) + "%20or%20Agent%20Permissions");
                }
            }
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        568,
                        88,
                        true});
            // The title element is found as '#WTitle' plus TabControlID, looked up in
            // window.top.document. For example, a TabControlID of 12 gives $('#WTitle12',
            // window.top.document).
            @__w.Write("\n<script type=\"text/javascript\">\n\n    $(document).ready(function () {\n        $(\'#WTitle");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        656,
                        19,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        675,
                        30,
                        true});
            @__w.Write("\', window.top.document).text(\'");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        705,
                        63,
                        false});
            // Uses JavaScript encoding because the translated text lands inside a single-quoted JS
            // string literal. The same phrase is HTML-encoded further down for the button label.
            @__w.Write(global::GARTATRO.Tr.Do("New ticket", global::GARTATRO.Tr.TranslationEncoding.JavaScript));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        768,
                        100,
                        true});
            @__w.Write("\');\n    });\n    \n</script>\n<div class=\"dragbox-content\">\n    <div id=\"defnewtick\">\n        <a href=\"");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        868,
                        25,
                        false});
            // The link target is PathPrefix followed by a relative path. A prefix of "/desk/"
            // would produce "/desk/helpdesk/NewTicket.aspx?tid=-5".
            @__w.Write(global::GARTATRO.General.PathPrefix());
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        893,
                        144,
                        true});
            @__w.Write("helpdesk/NewTicket.aspx?tid=-5\" class=\"btn\" style=\"width: 94%;\"><span style=\"float: left; margin-left: 18px; margin-top: 5px;\"><img alt=\"\" src=\"");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        1037,
                        25,
                        false});
            // The image source is built from PathPrefix in the same way as the link.
            @__w.Write(global::GARTATRO.General.PathPrefix());
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        1062,
                        152,
                        true});
            @__w.Write("images/starnew.png\" width=\"48\" height=\"48\"/></span><span style=\"font-size: 16px; float: left; padding-bottom: 5px; margin-left: 5px; margin-top: 10px;\">");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        1214,
                        29,
                        false});
            // Uses HTML encoding here because the text becomes element content inside a span.
            @__w.Write(global::GARTATRO.Tr.Do("New ticket", global::GARTATRO.Tr.TranslationEncoding.HTML));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/NewTicket.aspx",
                        1243,
                        29,
                        true});
            @__w.Write("</span></a>\n    </div>\n</div>");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so it returns null when the helper
        /// assembly cannot be loaded. GetMethod also returns null for a missing name. Either way
        /// the method field stays null and the tracing calls do nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Invokes the static helper (null target) with the array as its arguments, or does nothing
        /// when the helper was not found.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] @parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The counterpart of BeginRenderTracing; it is also a no-op when no helper method was
        /// found.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] @parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Must run after the constructor, whose first call filled __stringResource and
        /// __fileDependencies. The order here is: base setup, resource pointer, control tree,
        /// dependencies, and last ValidateInput. ValidateInput makes the form, query string and
        /// cookies get checked when they are later read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.widgets_newticket_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_newticket_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -957128423;
        }
        
        /// <summary>
        /// Delegates to the base Page request lifecycle, which calls FrameworkInitialize and later
        /// the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        // Helpers
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = ASP.widgets_newticket_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Static initializers run once per type, so each reflection lookup happens once rather
        /// than on every request.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = ASP.widgets_newticket_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Shared by all instances; true once the constructor has filled both caches below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read by SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Handed to AddWrappedFileDependencies on each FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
    }
}
#pragma warning restore 1591
