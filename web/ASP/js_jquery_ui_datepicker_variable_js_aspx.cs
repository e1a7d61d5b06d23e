/*
 * Answers a request with JavaScript that defines a jQuery UI datepicker regional setting under the
 * key "variable", makes it the datepicker default and returns it. Handling runs through the base
 * Page life cycle. FrameworkInitialize points the page at the shared string resource and calls
 * __BuildControlTree, which sets the response headers and installs __Render__control1 as the only
 * render step. That step writes a fixed block from the string resource, then alternates literal
 * fragments with per-key results of GARTATRO.Tr.Do, then the user's JDateFormat and a closing
 * literal. The resource, the dependency list and two tracing hooks are static and shared by every
 * instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Data.SqlClient;
    using System.Data.Linq;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// A page whose whole output is a script rather than HTML. It implements both
    /// IRequiresSessionState and IReadOnlySessionState, so the request gets session state for
    /// reading only. ASP.NET can then run it without the exclusive session lock that pages writing
    /// session data take.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class js_jquery_ui_datepicker_variable_js_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the constructor has stored the string resource and the dependency
        /// list, so later instances skip that work. It is assigned only after both other static
        /// fields are filled.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's static text, read once through ReadStringResource and kept as an opaque
        /// object. FrameworkInitialize passes it to SetStringResourcePointer on each instance, and
        /// WriteUTF8ResourceString in the render step copies a slice of it to the output. It must
        /// therefore be loaded before any instance renders.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The wrapped form of the one-item dependency list built in the constructor. It is shared
        /// by all instances and attached to each request in FrameworkInitialize through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_jquery_ui_datepicker_variable_js_aspx() {
            // Set on every instance, not just the first. It is the same path the static block
            // below lists as the page's only dependency.
            this.AppRelativeVirtualPath = "~/js/jquery.ui.datepicker-variable.js.aspx";
            // Runs the one-time setup on the first construction. After that the flag stays true
            // for the life of the application domain, so this class never reloads the resource or
            // rebuilds the dependency list.
            if ((js_jquery_ui_datepicker_variable_js_aspx.__initialized == false)) {
                // ReadStringResource returns the block of static page text. It is never inspected
                // here; it is only handed back to SetStringResourcePointer in FrameworkInitialize.
                js_jquery_ui_datepicker_variable_js_aspx.__stringResource = this.ReadStringResource();
                // The dependency array has exactly one slot, filled with the page's own file, the
                // same path given to AppRelativeVirtualPath above.
                string[] dependencies = new string[1];
                dependencies[0] = "~/js/jquery.ui.datepicker-variable.js.aspx";
                // GetWrappedFileDependencies converts the path array into the form
                // AddWrappedFileDependencies accepts. Doing this once here keeps the conversion
                // out of each request.
                js_jquery_ui_datepicker_variable_js_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Setting the flag after both assignments means that any instance seeing it true
                // also finds the resource and dependency fields already filled in.
                js_jquery_ui_datepicker_variable_js_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is timed out. Unlike the block above, this runs on
            // every construction. ASP.NET applies the limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// A typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds a different profile type, and it yields null if there is no
        /// profile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false tells the base Page not to bind handlers such as Page_Load by their
        /// names. The only work done while rendering is what __Render__control1 writes.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the running HttpApplication cast to global_asax. The cast throws if the
        /// application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Configures the response and installs the render delegate. FrameworkInitialize calls it
        /// once per request, right after the string resource pointer is set and before the
        /// dependencies are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(js_jquery_ui_datepicker_variable_js_aspx __ctrl) {
            // text/javascript makes browsers treat the response as a script even though it is
            // served by an .aspx handler. A script tag that points at this page relies on that
            // header.
            __ctrl.ContentType = "text/javascript";
            // The response is sent as UTF-8, the same encoding WriteUTF8ResourceString uses for
            // the fixed block. Text returned by Tr.Do and JDateFormat is written through the same
            // writer and reaches the browser in that encoding too.
            __ctrl.ResponseEncoding = "utf-8";
            // The output has no form and no server controls, so view state has nothing to carry
            // and event validation has no postbacks to check. Both are turned off for this
            // response.
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // InitializeCulture runs here, before any rendering. A culture set by an override of
            // it is therefore in effect when the render step evaluates Tr.Do and JDateFormat.
            this.InitializeCulture();
            // Replaces normal child-control rendering. The page has no child controls, so
            // everything in the response comes from __Render__control1.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole script in one pass. Each output step sits between a begin and an end
        /// tracing call. The begin call receives the writer, the page path, a start position, a
        /// length, and a flag that is true around fixed text and false around code. The positions
        /// chain, so each span starts where the previous one ended: 193 + 30 = 223, then 223 + 425
        /// = 648, then 648 + 54 = 702. When the tracing assembly is absent, both calls do nothing.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The first span is flagged false and covers the Response.Expires assignment that
            // follows. It writes nothing to __w.
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        193,
                        30,
                        false});
            // Response.Expires is measured in minutes, and 10080 = 7 × 24 × 60, so browsers may
            // cache the script for seven days. Because the output includes the current user's
            // JDateFormat and the Tr.Do results, a browser holding a cached copy keeps the old
            // values until it expires.
            this.Response.Expires = 10080;
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        223,
                        425,
                        true});
            // Writes 425 bytes of the shared string resource, starting at offset 604644. The last
            // argument marks that slice as ASCII only. The next literal begins with "')," and the
            // closing literal uses `datepicker` and ends with "} ) );". So this block must bring
            // `datepicker` into scope, open the wrapper and the options object, and leave a
            // single-quoted htmlEncode argument open for the "Done" value.
            this.WriteUTF8ResourceString(__w, 604644, 425, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        648,
                        54,
                        false});
            // The value Tr.Do returns for "Done" lands between single quotes in the script. An
            // unescaped quote, backslash or line break in it would break the script, so each key
            // in this method is passed with the JavaScript option. A null result writes nothing
            // and leaves an empty string in the script.
            __w.Write(GARTATRO.Tr.Do("Done", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        702,
                        27,
                        true});
            // Closes the previous value with "')", adds a comma, newline and tab, names the next
            // option and opens a new htmlEncode call. Every fixed fragment between values follows
            // this pattern. Changing one fragment without its neighbours unbalances the quotes or
            // parentheses.
            __w.Write("\'),\n\tprevText: htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        729,
                        54,
                        false});
            // The key "Prev" supplies prevText, the caption of the datepicker's previous-month
            // link.
            __w.Write(GARTATRO.Tr.Do("Prev", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        783,
                        27,
                        true});
            // Opens nextText, the caption of the next-month link. The traced length of 27 is the
            // length of this literal: two characters for the escaped newline and tab count as one
            // each.
            __w.Write("\'),\n\tnextText: htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        810,
                        54,
                        false});
            // The key "Next" fills nextText.
            __w.Write(GARTATRO.Tr.Do("Next", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        864,
                        30,
                        true});
            // Opens currentText, which jQuery UI uses for the label of the button that jumps to
            // today.
            __w.Write("\'),\n\tcurrentText: htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        894,
                        55,
                        false});
            // The key "Today" fills currentText.
            __w.Write(GARTATRO.Tr.Do("Today", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        949,
                        31,
                        true});
            // Opens monthNames, a twelve-item array that the datepicker indexes from 0 for
            // January. The items below run January through December, each wrapped in its own
            // htmlEncode call.
            __w.Write("\'),\n\tmonthNames: [ htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        980,
                        57,
                        false});
            // Index 0 of monthNames, the key "January".
            __w.Write(GARTATRO.Tr.Do("January", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1037,
                        16,
                        true});
            // The traced length of 16 matches this literal exactly: "')," is 3, the space is 1,
            // "htmlEncode" is 10 and "('" is 2. The same 16-character separator sits between most
            // neighbouring items in every array.
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1053,
                        58,
                        false});
            // Index 1, the key "February". Inserting or dropping an item shifts every later month
            // to the wrong index.
            __w.Write(GARTATRO.Tr.Do("February", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1111,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1127,
                        55,
                        false});
            __w.Write(GARTATRO.Tr.Do("March", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1182,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1198,
                        55,
                        false});
            __w.Write(GARTATRO.Tr.Do("April", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1253,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1269,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("May", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1322,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1338,
                        54,
                        false});
            __w.Write(GARTATRO.Tr.Do("June", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1392,
                        17,
                        true});
            // After the sixth month, the separator uses a newline and a tab in place of the space,
            // splitting the array over two script lines. Those two characters replace one, so the
            // traced length is 17 instead of 16.
            __w.Write("\'),\n\thtmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1409,
                        54,
                        false});
            __w.Write(GARTATRO.Tr.Do("July", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1463,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1479,
                        56,
                        false});
            __w.Write(GARTATRO.Tr.Do("August", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1535,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1551,
                        59,
                        false});
            __w.Write(GARTATRO.Tr.Do("September", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1610,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1626,
                        57,
                        false});
            __w.Write(GARTATRO.Tr.Do("October", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1683,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1699,
                        58,
                        false});
            __w.Write(GARTATRO.Tr.Do("November", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1757,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1773,
                        58,
                        false});
            // December is index 11, the last item. The literal that follows closes the array with
            // "') ]" before naming the next option.
            __w.Write(GARTATRO.Tr.Do("December", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1831,
                        38,
                        true});
            // monthNamesShort uses the same twelve-slot layout and separators as monthNames,
            // filled from abbreviated keys.
            __w.Write("\') ],\n\tmonthNamesShort: [ htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1869,
                        53,
                        false});
            // Index 0 of monthNamesShort, the key "Jan".
            __w.Write(GARTATRO.Tr.Do("Jan", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1922,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1938,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Feb", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        1991,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2007,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Mar", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2060,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2076,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Apr", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2129,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2145,
                        53,
                        false});
            // "May" is the same key used in monthNames, so both arrays get whatever Tr.Do returns
            // for it.
            __w.Write(GARTATRO.Tr.Do("May", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2198,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2214,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Jun", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2267,
                        17,
                        true});
            // The same two-line split as in monthNames: the separator after the sixth item carries
            // a newline and a tab.
            __w.Write("\'),\n\thtmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2284,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Jul", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2337,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2353,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Aug", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2406,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2422,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Sep", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2475,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2491,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Oct", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2544,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2560,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Nov", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2613,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2629,
                        53,
                        false});
            // "Dec" is index 11, the last of the short month names.
            __w.Write(GARTATRO.Tr.Do("Dec", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2682,
                        31,
                        true});
            // Opens dayNames. jQuery UI reads each day array with index 0 as Sunday, whatever
            // firstDay says. firstDay only changes which column is drawn first, so the lists start
            // at Sunday.
            __w.Write("\') ],\n\tdayNames: [ htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2713,
                        56,
                        false});
            // Index 0 of dayNames, the key "Sunday".
            __w.Write(GARTATRO.Tr.Do("Sunday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2769,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2785,
                        56,
                        false});
            __w.Write(GARTATRO.Tr.Do("Monday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2841,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2857,
                        57,
                        false});
            __w.Write(GARTATRO.Tr.Do("Tuesday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2914,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2930,
                        59,
                        false});
            __w.Write(GARTATRO.Tr.Do("Wednesday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        2989,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3005,
                        58,
                        false});
            __w.Write(GARTATRO.Tr.Do("Thursday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3063,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3079,
                        56,
                        false});
            __w.Write(GARTATRO.Tr.Do("Friday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3135,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3151,
                        58,
                        false});
            // "Saturday" is index 6 and closes the list. Each day array here has exactly seven
            // items, Sunday through Saturday.
            __w.Write(GARTATRO.Tr.Do("Saturday", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3209,
                        36,
                        true});
            // Opens dayNamesShort, which follows the same Sunday-first order with three-letter
            // keys.
            __w.Write("\') ],\n\tdayNamesShort: [ htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3245,
                        53,
                        false});
            // Index 0 of dayNamesShort, the key "Sun".
            __w.Write(GARTATRO.Tr.Do("Sun", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3298,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3314,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Mon", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3367,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3383,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Tue", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3436,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3452,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Wed", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3505,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3521,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Thu", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3574,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3590,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Fri", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3643,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3659,
                        53,
                        false});
            __w.Write(GARTATRO.Tr.Do("Sat", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3712,
                        34,
                        true});
            // Opens dayNamesMin, the shortest day labels, which jQuery UI shows as the column
            // headings of the calendar grid.
            __w.Write("\') ],\n\tdayNamesMin: [ htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3746,
                        52,
                        false});
            // Index 0 of dayNamesMin, the key "Su". Like the other day lists, it starts at Sunday.
            __w.Write(GARTATRO.Tr.Do("Su", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3798,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3814,
                        52,
                        false});
            __w.Write(GARTATRO.Tr.Do("Mo", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3866,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3882,
                        52,
                        false});
            __w.Write(GARTATRO.Tr.Do("Tu", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3934,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        3950,
                        52,
                        false});
            __w.Write(GARTATRO.Tr.Do("We", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4002,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4018,
                        52,
                        false});
            __w.Write(GARTATRO.Tr.Do("Th", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4070,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4086,
                        52,
                        false});
            __w.Write(GARTATRO.Tr.Do("Fr", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4138,
                        16,
                        true});
            __w.Write("\'), htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4154,
                        52,
                        false});
            __w.Write(GARTATRO.Tr.Do("Sa", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4206,
                        31,
                        true});
            // Opens weekHeader, the caption of the week-number column. The datepicker shows that
            // column only when its showWeek option is on.
            __w.Write("\') ],\n\tweekHeader: htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4237,
                        52,
                        false});
            // The key "Wk" fills weekHeader.
            __w.Write(GARTATRO.Tr.Do("Wk", GARTATRO.Tr.TranslationEncoding.JavaScript));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4289,
                        29,
                        true});
            // Opens dateFormat. This is the only value in the script filled from JDateFormat
            // rather than from Tr.Do.
            __w.Write("\'),\n\tdateFormat: htmlEncode(\'");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // This span is flagged false and covers the JDateFormat expression. The datepicker
            // reads the resulting text as its own format pattern, for example yy for a four-digit
            // year.
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4318,
                        58,
                        false});
            // This value is taken from the signed-in user, not from the translation table. Like
            // the translated texts, it is JavaScript-encoded, as it lands inside a single-quoted
            // JavaScript string that the script itself HTML-encodes.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(GARTATRO.User.Current().JDateFormat));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/js/jquery.ui.datepicker-variable.js.aspx",
                        4376,
                        191,
                        true});
            // Ends the script. firstDay 1 starts weeks on Monday, isRTL false lays the calendar
            // out left to right, showMonthAfterYear false puts the month before the year, and
            // yearSuffix is empty. setDefaults applies the "variable" setting to every datepicker
            // set up afterwards. The return hands the same object back, and "} ) );" closes the
            // wrapper opened in the resource block.
            __w.Write("\'),\n\tfirstDay: 1,\n\tisRTL: false,\n\tshowMonthAfterYear: false,\n\tyearSuffix: \"\" };\ndatepicker.setDefaults( datepicker.regional[ \"variable\" ] );\n\nreturn datepicker.regional[ \"variable\" ];\n\n} ) );");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
        }
        
        /// <summary>
        /// Looked up once, when the class is first used. It is null when the tracing helper cannot
        /// be found, which turns every begin call in the render step into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// The end-of-span counterpart, looked up the same way and null under the same conditions.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Finds a public method of the tracing helper type by name. Type.GetType is called with
        /// throwOnError false, so a missing assembly yields null instead of an exception. This
        /// method then returns null too.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The assembly-qualified name fixes the version, culture and public key token. An
            // assembly that differs in any of them is not matched, and tracing stays off.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelp" +
                    "ers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture" +
                    "=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // GetMethod returns null when the type has no public method of that name. The caller
            // treats that the same way as a missing type.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the packed argument array to the helper. The target passed to Invoke is null,
        /// so the helper is called as a static method.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((js_jquery_ui_datepicker_variable_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                js_jquery_ui_datepicker_variable_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The mirror of the begin call. Its array holds only the writer, closing the span opened
        /// by the matching begin call just before it.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((js_jquery_ui_datepicker_variable_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                js_jquery_ui_datepicker_variable_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Runs per request, before the page's events. The string resource pointer must be set
        /// before rendering, because WriteUTF8ResourceString reads through it. The control tree is
        /// built next, and the dependencies are then added from the list wrapped once in the
        /// constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Gives this instance access to the shared static text. The render step copies its
            // fixed block from here.
            this.SetStringResourcePointer(js_jquery_ui_datepicker_variable_js_aspx.__stringResource, 0);
            // Passes the page itself as the control to configure, so the header settings and the
            // render delegate apply to this instance.
            this.__BuildControlTree(this);
            // Registers the page file as a dependency of the current request, reusing the static
            // wrapped list instead of building a new one.
            this.AddWrappedFileDependencies(js_jquery_ui_datepicker_variable_js_aspx.__fileDependencies);
            // ValidateInput turns on request validation for the Form, QueryString and Cookies
            // collections. Validation is applied when those collections are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance and every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1804913107;
        }
        
        /// <summary>
        /// Hands the request to the base Page. The base runs FrameworkInitialize and the rest of
        /// the life cycle, ending with the render delegate that writes the script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
