/*
 * Serves a time-picker script at ~/js/jquery-ui-timepicker-addon.js.aspx as UTF-8 JavaScript that
 * clients may cache for a week. Its setup matches the first-run script page: statics are loaded
 * once per type, FrameworkInitialize installs a render delegate, and tracing is skipped when the
 * helper type is absent. Rendering first writes a resource slice. Next comes a block of option
 * values, each one the result of Tr.Do passed through a casing helper and written between
 * htmlEncode(' and ') in the emitted script. A last, large resource slice holds the rest of the
 * script.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class js_jquery_ui_timepicker_addon_js_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor has filled the two statics below. Every later
        /// instance reuses them without calling ReadStringResource or GetWrappedFileDependencies
        /// again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the shared resource text. The render method copies two slices from it, at offsets
        /// 533977 and 535173.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped dependency list, which names only this page's own .aspx. FrameworkInitialize
        /// adds it to each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_jquery_ui_timepicker_addon_js_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/js/jquery-ui-timepicker-addon.js.aspx";
            if ((ASP.js_jquery_ui_timepicker_addon_js_aspx.@__initialized == false)) {
                ASP.js_jquery_ui_timepicker_addon_js_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/js/jquery-ui-timepicker-addon.js.aspx";
                ASP.js_jquery_ui_timepicker_addon_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.js_jquery_ui_timepicker_addon_js_aspx.@__initialized = true;
            }
            // Applies to every instance, not only the first. ScriptTimeout is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so a different configured profile type
        /// makes this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means no handler is wired by name. The only page code that runs is the render
        /// delegate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the application object to global_asax, so any other application type makes this
        /// getter throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(js_jquery_ui_timepicker_addon_js_aspx @__ctrl) {
            // Sends the body as script rather than HTML. No view state or event validation data is
            // added to the output.
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // After this call the page renders only through __Render__control1, not through child
            // controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 165, 30, false);
#line 3 "/js/jquery-ui-timepicker-addon.js.aspx"
// Response.Expires is in minutes: 10080 / 60 / 24 = 7 days. Changes to the labels written below
// therefore reach a client only after its cached copy expires, unlike the no-cache first-run
// script.
Response.Expires = 10080;
			
#line 5 "/js/jquery-ui-timepicker-addon.js.aspx"
  
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 224, 1196, true);
            // Copies 1196 characters starting at offset 533977. The final slice starts right after
            // it, at 533977 + 1196 = 535173.
            this.WriteUTF8ResourceString(@__w, 533977, 1196, true);
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1420, 74, false);
#line 49 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Now", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            // The trace spans are contiguous, for example 1420 + 74 = 1494. The flag is true for
            // literal spans and false for code spans.
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1494, 30, true);

    // Closes the previous htmlEncode call and opens the closeText value. The quote marks must stay
    // balanced with the literals around each value.
    @__w.Write("'),\n\t\t\tcloseText: htmlEncode('");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1524, 75, false);
#line 50 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Done", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1599, 29, true);

    // amNames becomes a two-element array. The first entry is the "AM" result in upper case, and
    // the second is the "A" result with its first letter raised.
    @__w.Write("'),\n\t\t\tamNames: [htmlEncode('");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1628, 68, false);
#line 51 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCase(GARTATRO.Tr.Do("AM", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1696, 16, true);
            // Writes the separator between the two array entries. It closes the first htmlEncode
            // call and opens the second.
            @__w.Write("'), htmlEncode('");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1712, 72, false);
#line 51 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("A", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1784, 30, true);

    // Closes the amNames array with ')] and opens pmNames, which repeats the same pattern with
    // "PM" and "P".
    @__w.Write("')],\n\t\t\tpmNames: [htmlEncode('");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1814, 68, false);
#line 52 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCase(GARTATRO.Tr.Do("PM", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1882, 16, true);
            @__w.Write("'), htmlEncode('");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1898, 72, false);
#line 52 "/js/jquery-ui-timepicker-addon.js.aspx"
// Supplies the second pmNames entry. The next literal closes that array before the fixed options
// that follow.
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("P", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 1970, 78, true);

    // timeFormat 'HH:mm' and an empty timeSuffix are fixed text that does not pass through Tr.Do,
    // so they are the same for every request.
    @__w.Write("')],\n\t\t\ttimeFormat: \'HH:mm\',\n\t\t\ttimeSuffix: \'\',\n\t\t\ttimeOnlyTitle: htmlEn" +
            "code(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2048, 81, false);
#line 64 "/js/jquery-ui-timepicker-addon.js.aspx"
// Multi-word labels such as "Choose Time" and "Time Zone" go through CamelCase. Single-word labels
// use UCaseFirst.
@__w.Write(GARTATRO.Strings.CamelCase(GARTATRO.Tr.Do("Choose Time", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2129, 29, true);

    @__w.Write("\'),\n\t\t\ttimeText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2158, 75, false);
#line 65 "/js/jquery-ui-timepicker-addon.js.aspx"
// From here to timezoneText each option follows one pattern. A literal closes the previous value
// and opens the next key, and then a code span writes the value.
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Time", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2233, 29, true);

    @__w.Write("\'),\n\t\t\thourText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2262, 75, false);
#line 66 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Hour", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2337, 31, true);

    @__w.Write("\'),\n\t\t\tminuteText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2368, 77, false);
#line 67 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Minute", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2445, 31, true);

    @__w.Write("\'),\n\t\t\tsecondText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2476, 77, false);
#line 68 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Second", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2553, 33, true);

    @__w.Write("\'),\n\t\t\tmillisecText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2586, 82, false);
#line 69 "/js/jquery-ui-timepicker-addon.js.aspx"
// millisecText and microsecText follow the same pattern, with "Millisecond" and "Microsecond" as
// the inputs.
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Millisecond", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2668, 33, true);

    @__w.Write("\'),\n\t\t\tmicrosecText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2701, 82, false);
#line 70 "/js/jquery-ui-timepicker-addon.js.aspx"
@__w.Write(GARTATRO.Strings.UCaseFirst(GARTATRO.Tr.Do("Microsecond", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2783, 33, true);

    @__w.Write("\'),\n\t\t\ttimezoneText: htmlEncode(\'");
			this.__PageInspector_EndRenderTracing(@__w);
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2816, 79, false);
#line 71 "/js/jquery-ui-timepicker-addon.js.aspx"
// timezoneText is the last computed label. The slice after it supplies the closing quote and the
// rest of the script.
@__w.Write(GARTATRO.Strings.CamelCase(GARTATRO.Tr.Do("Time Zone", GARTATRO.Tr.TranslationEncoding.JavaScript)));

#line default
#line hidden
            this.__PageInspector_EndRenderTracing(@__w);
            // The source span 2895 + 69471 covers the remainder of the .aspx. It is written as one
            // 69471-character slice starting at resource offset 535173.
            this.__PageInspector_BeginRenderTracing(@__w, "/js/jquery-ui-timepicker-addon.js.aspx", 2895, 69471, true);
            this.WriteUTF8ResourceString(@__w, 535173, 69471, true);
            this.__PageInspector_EndRenderTracing(@__w);
        }
        
        /// <summary>
        /// Looks up the tracing helper type with throwOnError false, so a missing assembly returns
        /// null. It then returns the named method, or null when no such method exists.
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
        /// Resolved once per type at static initialization, and shared by all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Invokes the helper as a static method, with the params array as its arguments. It does
        /// nothing when the helper was not found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((ASP.js_jquery_ui_timepicker_addon_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                ASP.js_jquery_ui_timepicker_addon_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Mirrors the Begin wrapper. In the render method each Begin is closed by one End before
        /// the next Begin.
        /// </summary>
        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((ASP.js_jquery_ui_timepicker_addon_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                ASP.js_jquery_ui_timepicker_addon_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.js_jquery_ui_timepicker_addon_js_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.js_jquery_ui_timepicker_addon_js_aspx.@__fileDependencies);
            // Enables request validation for this page, so later reads of form, query string or
            // cookie values with markup-like content throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, independent of instance state.
            return 492426376;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards to the base page, whose lifecycle ends in __Render__control1.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
