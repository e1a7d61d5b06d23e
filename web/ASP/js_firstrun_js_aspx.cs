/*
 * Serves the script at ~/js/FirstRun.js.aspx as a UTF-8 JavaScript response that clients are told
 * not to cache. The first instance of this type loads the shared string resource and the
 * dependency list into statics. FrameworkInitialize then points each page at that resource and
 * installs __Render__control1 as its only render step. Rendering alternates fixed text, either
 * inline literals or slices of the resource, with the output of PathPrefix(), so URLs in the
 * emitted script start with that prefix. Every span is wrapped in tracing calls that do nothing
 * when the tracing helper type cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class js_firstrun_js_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor has filled the two statics below. Later
        /// instances of this page reuse those statics instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the text blocks returned by ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer so that WriteUTF8ResourceString can copy slices out of it.
        /// </summary>
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_firstrun_js_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/js/FirstRun.js.aspx";
            if ((ASP.js_firstrun_js_aspx.@__initialized == false)) {
                ASP.js_firstrun_js_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/js/FirstRun.js.aspx";
                ASP.js_firstrun_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.js_firstrun_js_aspx.@__initialized = true;
            }
            // Runs on every instance, not only the first. The value is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile, so a configured profile of another type makes this getter
        /// throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring Page_Load-style handlers by name, so the
        /// render delegate is the only page code that runs.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(js_firstrun_js_aspx @__ctrl) {
            // The browser receives this as script rather than HTML. With view state and event
            // validation off, no form state is added to the output.
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Replaces child-control rendering with __Render__control1, so the response body is
            // exactly what that method writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 195, 119, false);
#line 2 "/js/FirstRun.js.aspx"

Response.CacheControl = "no-cache";
Response.AddHeader("Pragma", "no-cache");
Response.Expires = -1;
			
#line 5 "/js/FirstRun.js.aspx"
  
            this.__PageInspector_EndRenderTracing(@__w);
            // Each span records the file, the start offset and the length in the .aspx. The last
            // flag is true for literal text and false for code. Each span starts where the
            // previous one ended: 195 + 119 = 314.
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 314, 235, true);

    @__w.Write("\r\n\r\n//loading screen\r\nvar load = \"<div id=\'loadingDialog\' class=\'ui-widget-overlay\' style=" +
            "\'position:fixed;text-align: center; width: 100%; height: 100%; z-index: 1009;\'><" +
            "img style=\'position:fixed;top:50%;left:50%; z-index: 1020;\' src=\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 549, 26, false);
#line 20 "/js/FirstRun.js.aspx"
// The loading image's src begins with the prefix; the rest of its path and the closing markup come
// from the next resource slice.
@__w.Write(GARTATRO.General.PathPrefix());

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 575, 2792, true);
            // Copies 2792 characters starting at offset 156592 of the shared resource. The slices
            // are contiguous, so the next one starts at 156592 + 2792 = 159384.
            this.WriteUTF8ResourceString(@__w, 156592, 2792, true);
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 3367, 26, false);
#line 38 "/js/FirstRun.js.aspx"
@__w.Write(GARTATRO.General.PathPrefix());

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 3393, 1957, true);
            this.WriteUTF8ResourceString(@__w, 159384, 1957, true);
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 5350, 26, false);
#line 71 "/js/FirstRun.js.aspx"
@__w.Write(GARTATRO.General.PathPrefix());

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 5376, 222, true);

    // The emitted script passes the serialized #frmwizard form to the prefix plus wizard.aspx.
    // When the callback's text status is "success", it loads new content into #FirstRunDialog from
    // a URL that again starts with the prefix.
    @__w.Write("wizard.aspx\", $(\"#frmwizard\").serialize(), function (data, textdata) {\r\n        //" +
            "wizard completed\r\n        if (textdata == \"success\") {\r\n            //wizard" +
            "2 laden (scan progress)\r\n            $(\"#FirstRunDialog\").load(\"");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 5598, 26, false);
#line 77 "/js/FirstRun.js.aspx"
@__w.Write(GARTATRO.General.PathPrefix());

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 5624, 881, true);
            this.WriteUTF8ResourceString(@__w, 161341, 881, true);
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 6505, 25, false);
#line 95 "/js/FirstRun.js.aspx"
@__w.Write(GARTATRO.General.PathPrefix());

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 6530, 628, true);
            this.WriteUTF8ResourceString(@__w, 162222, 628, true);
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 7158, 26, false);
#line 111 "/js/FirstRun.js.aspx"
@__w.Write(GARTATRO.General.PathPrefix());

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 7184, 2382, true);
            this.WriteUTF8ResourceString(@__w, 162850, 2382, true);
            this.__PageInspector_EndRenderTracing(@__w);
            // The traced source offset jumps from 7184 + 2382 = 9566 to 10120 here. The resource
            // offset still continues at 162850 + 2382 = 165232.
            this.__PageInspector_BeginRenderTracing(@__w, "/js/FirstRun.js.aspx", 10120, 2268, true);
            this.WriteUTF8ResourceString(@__w, 165232, 2268, true);
            this.__PageInspector_EndRenderTracing(@__w);
        }
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name with throwOnError false,
        /// so a missing assembly yields null rather than an exception. It then returns the named
        /// public method, or null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft" +
                    ".VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Pub" +
                    "licKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized. If it is null, every Begin call becomes a
        /// cheap null check.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Passes the params array as the argument list of the static helper, which is why Invoke
        /// gets null as its target.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((ASP.js_firstrun_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                ASP.js_firstrun_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((ASP.js_firstrun_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                ASP.js_firstrun_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.js_firstrun_js_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.js_firstrun_js_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // with markup-like content throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, the same for every instance of this page type.
            return -842442179;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards to the base page, which runs the page lifecycle that ends in
            // __Render__control1.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
