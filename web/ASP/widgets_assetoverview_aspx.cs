/*
 * Renders a dashboard widget that lists asset types from a cached query. Each type gets one table
 * row with an icon, a link to a filtered report, the type name and its total. The first
 * constructed instance fills the shared static resources, and FrameworkInitialize then installs
 * __Render__control1 as the render delegate. That method writes all of the markup straight to the
 * HtmlTextWriter. Every write is bracketed by Page Inspector begin/end tracing calls, which do
 * nothing when the tracing assembly cannot be loaded. A config link follows the table only for
 * users holding the SETTINGS permission.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Handlers;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page serves as its own HTTP handler. Implementing both session interfaces asks for
    /// read-only session state, so the page can read session values but does not take the exclusive
    /// session lock.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_assetoverview_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call. It guards the one-time loading of __stringResource
        /// and __fileDependencies, which every later instance reuses instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize hands it to
        /// SetStringResourcePointer with offset 0 for each instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list containing only the .aspx path. FrameworkInitialize adds it to each
        /// instance's file dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_assetoverview_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance before the static check, because it
            // belongs to the instance while the resources below are shared.
            this.AppRelativeVirtualPath = "~/Widgets/AssetOverview.aspx";
            if ((ASP.widgets_assetoverview_aspx.@__initialized == false)) {
                ASP.widgets_assetoverview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/Widgets/AssetOverview.aspx";
                ASP.widgets_assetoverview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.widgets_assetoverview_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets a request run about 347 days
            // before the runtime aborts it. It is reassigned on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Explicit cast of the context profile, so a profile object of any other type would throw
        /// InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off binding of Page_Load-style handlers by method name, so the
        /// page's output comes from the render delegate set in __BuildControlTree.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Sets content type, UTF-8 encoding and the view-state and event-validation flags. It then
        /// replaces normal child-control rendering with __Render__control1. InitializeCulture runs
        /// here, before rendering, so the culture it sets is the one used when row values are
        /// formatted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.widgets_assetoverview_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Sets no-cache headers, runs the ASSETINFO check, loads the cached rows and writes a
        /// table with one row per DataRow. It then writes the optional config link and the closing
        /// div. With zero rows the table is written with no body rows.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            global::System.Data.DataTable wp_table;
            // Each Begin call is closed by the next End call. Both forward their arguments to the
            // Page Inspector helper when it was found and are no-ops otherwise.
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        261,
                        294,
                        false});
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            // Runs before the data query and before any widget markup is written.
            global::GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.ASSETINFO);
            // Rows come from a shared cache keyed "web50assetoverview", so the counts can lag the
            // database by up to the cache period; the 30 is passed through to
            // GARTATRO.DB.GetDataFromCache as given, and the empty parameter array means every user gets
            // the same cached result.
            wp_table = GARTATRO.DB.GetDataFromCache(true, 30, "web50assetoverview", "web50assetoverview", new global::System.Data.IDbDataParameter[0]);
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        555,
                        130,
                        true});
            @__w.Write("\n<div class=\"dragbox-content\">\n    <table  class=\"widget2table\"  width=\"100%\" bo" +
                    "rder=\"0\" cellpadding=\"0\" cellspacing=\"0\">\n        ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        685,
                        59,
                        false});
            // Each iteration opens by ending the span begun before the loop or at the end of the
            // previous iteration. It closes by beginning a new one, so Begin and End stay paired
            // for zero rows or many.
            foreach (global::System.Data.DataRow wp_row in wp_table.Rows) {
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            744,
                            73,
                            true});
                // The first cell holds a 10×10 icon whose src is PathPrefix + "images/" + the
                // row's Assettypeicon10 value. For example, a value of pc.gif gives PathPrefix +
                // images/pc.gif.
                @__w.Write("\n            <tr>\n                <td width=\"15\" align=\"left\" ><img src=\"");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            817,
                            25,
                            false});
                @__w.Write(global::GARTATRO.General.PathPrefix());
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            842,
                            7,
                            true});
                @__w.Write("images/");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            849,
                            31,
                            false});
                // HtmlEncode(object) turns a DBNull value into an empty string, so a row without
                // an icon still writes a src that ends in images/.
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(wp_row["Assettypeicon10"]));
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            880,
                            87,
                            true});
                @__w.Write("\" width=\"10\" height=\"10\" hspace=\"2\" /></td>\n                <td align=\"le" +
                        "ft\" ><a href=\"");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            967,
                            25,
                            false});
                @__w.Write(global::GARTATRO.General.PathPrefix());
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            992,
                            58,
                            true});
                // The literal "&amp;" is the HTML-escaped form of the '&' query separator, so
                // the browser sends det, title and @devicetype as separate parameters.
                @__w.Write("Report/report.aspx?det=Web50getdevicebytype&amp;title=All+");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1050,
                            58,
                            false});
                // ToString fails if the AssetTypename column holds a null reference; a DBNull
                // value becomes an empty string, which yields the title "All++items".
                // Spaces become '+' so the type name reads as a query-string word inside the
                // title parameter; for example "Network Printer" is written as
                // "Network+Printer", giving a title of "All+Network+Printer+items". Other
                // reserved characters such as '&' are not URL-encoded here, only HTML-encoded.
                // HtmlEncode runs after the space replacement, so any '&' or quote in the name
                // is escaped for the href attribute, while the '+' characters pass through
                // unchanged.
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(wp_row["AssetTypename"].ToString().Replace(' ', '+')));
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1108,
                            23,
                            true});
                @__w.Write("+items&amp;@devicetype=");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1131,
                            25,
                            false});
                // AssetType becomes the @devicetype parameter of the report link. It is
                // HTML-encoded because it sits inside the href attribute.
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(wp_row["AssetType"]));
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1156,
                            2,
                            true});
                @__w.Write("\">");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1158,
                            29,
                            false});
                // The visible link text is the plain type name, HTML-encoded but without the '+'
                // substitution used in the title parameter.
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(wp_row["AssetTypename"]));
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1187,
                            56,
                            true});
                @__w.Write("</a></td>\n                <td align=\"right\" width=\"50\" >");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1243,
                            21,
                            false});
                // The third cell holds the row's Total, converted to text by HtmlEncode(object)
                // using the current culture.
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(wp_row["Total"]));
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1264,
                            32,
                            true});
                @__w.Write("</td>\n            </tr>\n        ");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1296,
                            6,
                            false});
            }
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        1302,
                        18,
                        true});
            @__w.Write("\n    </table>\n    ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        1320,
                        73,
                        false});
            // The table above is written regardless of this check; only the config link depends on
            // the SETTINGS permission.
            if (GARTATRO.User.Current().IsInRole(GARTATRO.Enums.Permission.SETTINGS)) {
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1393,
                            34,
                            true});
                @__w.Write("<div style=\"float:right\"><a href=\"");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1427,
                            25,
                            false});
                @__w.Write(global::GARTATRO.General.PathPrefix());
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1452,
                            57,
                            true});
                @__w.Write("Configuration/AssetMapping/\" class=\"sml\">config</a></div>");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            1509,
                            7,
                            false});
            }
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        1516,
                        7,
                        true});
            @__w.Write("\n</div>");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Looks up the Page Inspector helper type by its assembly-qualified name. With
        /// throwOnError false, a missing assembly yields null and this method returns null, which
        /// leaves tracing off. GetMethod also returns null if no method of that name exists.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsof" +
                    "t.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Pub" +
                    "licKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the static helper with the writer and location arguments. The call is skipped
        /// entirely when the helper was not found.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((ASP.widgets_assetoverview_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                ASP.widgets_assetoverview_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((ASP.widgets_assetoverview_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                ASP.widgets_assetoverview_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Base setup runs first, then the shared string resource, control tree and file
        /// dependencies are attached to this instance. ValidateInput comes last and turns on
        /// request validation, which checks form, query-string and cookie values when the page
        /// reads them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.widgets_assetoverview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.widgets_assetoverview_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type; nothing about the instance or request
        /// affects it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1654595560;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Both helpers are resolved once when the type is first used. A null result turns every
        /// tracing call on this page into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = ASP.widgets_assetoverview_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = ASP.widgets_assetoverview_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
