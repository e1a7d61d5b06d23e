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
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_assetoverview_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_assetoverview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Widgets/AssetOverview.aspx";
            // The string resource and file dependencies are shared by every instance, so they are
            // loaded once and reused. The flag is not locked, so concurrent first requests may
            // each load them, which only repeats the same work.
            if ((ASP.widgets_assetoverview_aspx.@__initialized == false)) {
                ASP.widgets_assetoverview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/Widgets/AssetOverview.aspx";
                ASP.widgets_assetoverview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.widgets_assetoverview_aspx.@__initialized = true;
            }
            // ScriptTimeout is set in seconds, and this value is large enough that the request
            // effectively never times out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // With automatic events disabled, Page_Load-style handlers are not wired up, and
                // all work happens in the render delegate.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.widgets_assetoverview_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are turned off because the page renders only output
            // and posts nothing back.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// All output and the permission redirect happen during rendering. The Begin/End tracing
        /// pairs wrap each block and do nothing when the tracing helpers are absent.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            global::System.Data.DataTable wp_table;
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        int.Parse("261"),
                        int.Parse("294"),
                        bool.Parse("False")});
            global::System.Web.HttpResponse response = this.Response;
            response.CacheControl = "no-cache";
            global::System.Web.HttpResponse response1 = this.Response;
            response1.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            // The permission check has to run before any markup is written and before the data is
            // read, so a user without ASSETINFO is redirected without having triggered the query
            // or received partial output.
            global::GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.ASSETINFO);
            // Rows come from a shared cache keyed "web50assetoverview", so the counts can lag the
            // database by up to the cache period; the 30 is passed through to
            // LS.DB.GetDataFromCache as given, and the empty parameter array means every user gets
            // the same cached result.
            wp_table = GARTATRO.DB.GetDataFromCache(true, 30, "web50assetoverview", "web50assetoverview", new global::System.Data.IDbDataParameter[0]);
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        int.Parse("555"),
                        int.Parse("130"),
                        bool.Parse("True")});
            @__w.Write("\n<div class=\"dragbox-content\">\n    <table  class=\"widget2table\"  width=\"100%\" bo" +
                    "rder=\"0\" cellpadding=\"0\" cellspacing=\"0\">\n        ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        int.Parse("685"),
                        int.Parse("59"),
                        bool.Parse("False")});
            // Each row of the cached table becomes one table row; an empty table still renders the
            // surrounding table and the optional config link.
            global::System.Data.DataRowCollection rows = wp_table.Rows;
            System.Collections.IEnumerator enumerator = rows.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    global::System.Data.DataRow wp_row = ((global::System.Data.DataRow)(enumerator.Current));
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("744"),
                                int.Parse("73"),
                                bool.Parse("True")});
                    @__w.Write("\n            <tr>\n                <td width=\"15\" align=\"left\" ><img src=\"");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("817"),
                                int.Parse("25"),
                                bool.Parse("False")});
                    global::System.IO.TextWriter output = @__w;
                    // PathPrefix is written in front of every relative link and image path so they
                    // resolve from the application root no matter where the widget is hosted.
                    object arg0 = global::GARTATRO.General.PathPrefix();
                    output.Write(arg0);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("842"),
                                int.Parse("7"),
                                bool.Parse("True")});
                    @__w.Write("images/");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("849"),
                                int.Parse("31"),
                                bool.Parse("False")});
                    // The icon column value is appended directly after "images/", so it must be a
                    // file name or a relative path under that folder; an empty value leaves the
                    // src pointing at the folder itself.
                    object iconValue = wp_row["Assettypeicon10"];
                    global::System.IO.TextWriter output1 = @__w;
                    object arg1 = global::System.Web.HttpUtility.HtmlEncode(iconValue);
                    output1.Write(arg1);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("880"),
                                int.Parse("87"),
                                bool.Parse("True")});
                    @__w.Write("\" width=\"10\" height=\"10\" hspace=\"2\" /></td>\n                <td align=\"le" +
                            "ft\" ><a href=\"");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("967"),
                                int.Parse("25"),
                                bool.Parse("False")});
                    global::System.IO.TextWriter output2 = @__w;
                    object arg2 = global::GARTATRO.General.PathPrefix();
                    output2.Write(arg2);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("992"),
                                int.Parse("58"),
                                bool.Parse("True")});
                    // The literal "&amp;" is the HTML-escaped form of the '&' query separator, so
                    // the browser sends det, title and @devicetype as separate parameters.
                    @__w.Write("Report/report.aspx?det=Web50getdevicebytype&amp;title=All+");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1050"),
                                int.Parse("58"),
                                bool.Parse("False")});
                    object typeNameValue = wp_row["AssetTypename"];
                    // ToString fails if the AssetTypename column holds a null reference; a DBNull
                    // value becomes an empty string, which yields the title "All++items".
                    string typeNameText = typeNameValue.ToString();
                    // Spaces become '+' so the type name reads as a query-string word inside the
                    // title parameter; for example "Network Printer" is written as
                    // "Network+Printer", giving a title of "All+Network+Printer+items". Other
                    // reserved characters such as '&' are not URL-encoded here, only HTML-encoded.
                    string typeNameQuery = typeNameText.Replace(' ', '+');
                    global::System.IO.TextWriter output3 = @__w;
                    // HtmlEncode runs after the space replacement, so any '&' or quote in the name
                    // is escaped for the href attribute, while the '+' characters pass through
                    // unchanged.
                    object arg3 = global::System.Web.HttpUtility.HtmlEncode(typeNameQuery);
                    output3.Write(arg3);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1108"),
                                int.Parse("23"),
                                bool.Parse("True")});
                    // The "@devicetype" parameter name carries its '@' prefix into the query
                    // string, and the value written after it is the AssetType column, not the
                    // display name.
                    @__w.Write("+items&amp;@devicetype=");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1131"),
                                int.Parse("25"),
                                bool.Parse("False")});
                    object typeValue = wp_row["AssetType"];
                    global::System.IO.TextWriter output4 = @__w;
                    object arg4 = global::System.Web.HttpUtility.HtmlEncode(typeValue);
                    output4.Write(arg4);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1156"),
                                int.Parse("2"),
                                bool.Parse("True")});
                    @__w.Write("\">");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1158"),
                                int.Parse("29"),
                                bool.Parse("False")});
                    object typeNameLabel = wp_row["AssetTypename"];
                    global::System.IO.TextWriter output5 = @__w;
                    object arg5 = global::System.Web.HttpUtility.HtmlEncode(typeNameLabel);
                    output5.Write(arg5);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1187"),
                                int.Parse("56"),
                                bool.Parse("True")});
                    @__w.Write("</a></td>\n                <td align=\"right\" width=\"50\" >");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1243"),
                                int.Parse("21"),
                                bool.Parse("False")});
                    // Total is written as the value's default text form, with no number
                    // formatting, so its appearance depends on the column type the query returns.
                    object totalValue = wp_row["Total"];
                    global::System.IO.TextWriter output6 = @__w;
                    object arg6 = global::System.Web.HttpUtility.HtmlEncode(totalValue);
                    output6.Write(arg6);
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1264"),
                                int.Parse("32"),
                                bool.Parse("True")});
                    @__w.Write("</td>\n            </tr>\n        ");
                    this.@__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.@__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/AssetOverview.aspx",
                                int.Parse("1296"),
                                int.Parse("6"),
                                bool.Parse("False")});
                }
            }
            finally {
                // The enumerator is disposed in finally so the loop's cleanup also runs when a row
                // access throws, for example because a column name is missing from the cached
                // table.
                System.IDisposable disposable = enumerator as System.IDisposable;
                if ((disposable != null)) {
                    disposable.Dispose();
                }
            }
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        int.Parse("1302"),
                        int.Parse("18"),
                        bool.Parse("True")});
            @__w.Write("\n    </table>\n    ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        int.Parse("1320"),
                        int.Parse("73"),
                        bool.Parse("False")});
            // The config link is only rendered for users with SETTINGS; this hides the link but
            // does not guard the configuration page itself.
            if (GARTATRO.User.Current().IsInRole(GARTATRO.Enums.Permission.SETTINGS)) {
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            int.Parse("1393"),
                            int.Parse("34"),
                            bool.Parse("True")});
                @__w.Write("<div style=\"float:right\"><a href=\"");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            int.Parse("1427"),
                            int.Parse("25"),
                            bool.Parse("False")});
                global::System.IO.TextWriter output7 = @__w;
                object arg7 = global::GARTATRO.General.PathPrefix();
                output7.Write(arg7);
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            int.Parse("1452"),
                            int.Parse("57"),
                            bool.Parse("True")});
                @__w.Write("Configuration/AssetMapping/\" class=\"sml\">config</a></div>");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/AssetOverview.aspx",
                            int.Parse("1509"),
                            int.Parse("7"),
                            bool.Parse("False")});
            }
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/AssetOverview.aspx",
                        int.Parse("1516"),
                        int.Parse("7"),
                        bool.Parse("True")});
            @__w.Write("\n</div>");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Returns null when the tracing assembly cannot be loaded; GetType is called with
        /// throwOnError false so a missing assembly never breaks the page.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.widgets_assetoverview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.widgets_assetoverview_aspx.@__fileDependencies);
            // Request validation is triggered here so that reads from the request collections
            // later in the page are checked for potentially dangerous input.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This value identifies the page type to the runtime and must stay constant for as
            // long as the page markup is unchanged.
            return 1654595560;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// These static fields are initialized when the type loads, so the reflection lookup
        /// happens once per application domain; a null result turns every tracing call into a
        /// no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = ASP.widgets_assetoverview_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = ASP.widgets_assetoverview_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
