/*
 * Renders an HTML table of the report pages whose query finds the asset given by the AssetID
 * request value, or a single "Asset is compliant" row when none does. The constructor fills static
 * caches once per type. FrameworkInitialize then uses them to set the render delegate and turn on
 * request validation, and all output comes from __Render__control1. For each report page the
 * lookup differs by database kind, and any exception during it only skips that page. Tracing calls
 * bracket each output chunk and do nothing when the helper type cannot be loaded.
 */
namespace ASP
{
    using System;
    using System.Data;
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
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assetindashboard_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Guards the one-time filling of the two static caches below. It is not locked, so two
        /// first constructions at the same moment can both fill them with the same kind of values.
        /// </summary>
        private static bool @__initialized;
        
        private static object __stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public assetindashboard_aspx() {
            string[] dependencies;
            // Set on every instance, while the static caches below are filled only by the first
            // construction.
            this.AppRelativeVirtualPath = "~/AssetInDashboard.aspx";
            if ((ASP.assetindashboard_aspx.@__initialized == false)) {
                ASP.assetindashboard_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/AssetInDashboard.aspx";
                // FrameworkInitialize later hands this cached value to AddWrappedFileDependencies
                // for every request.
                ASP.assetindashboard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.assetindashboard_aspx.@__initialized = true;
            }
            // Runs on every construction. The value is in seconds, so long report queries are not
            // cut off by the script timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected new System.Web.Profile.DefaultProfile Profile {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                // With false, Page_* methods are not wired to page events by name, so the render
                // delegate is the only place that does work.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(assetindashboard_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are off because the output is plain markup with no
            // controls that post back.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Rendering the page calls __Render__control1 in place of rendering child controls.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            DataTable pages;
            DataTable report;
            int count = 0;
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 260, 334, false });
            // Called before any header, query or output, so nothing is written before this check
            // returns.
            global::GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.General);
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;
            // Each returned row must supply HomepageQuery, the object to search, and
            // Homepagetitle, the link text.
            pages = global::GARTATRO.DB.ExecuteObject("web50GetReportpages", true);
            count = 0;
            // One table is reused across the loop and reset at the start of each page.
            report = new DataTable();
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 594, 56, true });
            @__w.Write("\n<table border=\"0\" cellpadding=\"1\" cellspacing=\"0\">\n    ");
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 650, 1711, false });
            // DefaultView.Table is the pages table itself, so rows are visited in stored order,
            // unfiltered and unsorted.
            foreach (DataRow row in pages.DefaultView.Table.Rows) {
                bool Skip = false;
                // Reset drops rows and columns left by the previous page before this page's
                // lookup.
                report.Reset();
                try {
                    // The flag is unboxed as bool. If it is absent, the unboxing throws inside the
                    // try, so every page is skipped and the compliant row is shown.
                    if (((bool)(System.Web.HttpContext.Current.Application["IsSqlServer"]))) {
                        try {
                            // The object name is joined into the SQL text, while the asset value
                            // is passed as the parameter @p1.
                            report = global::GARTATRO.DB.ExecuteDataset(("SELECT AssetID FROM " + row["HomepageQuery"] + "  WHERE AssetID=@p1"), true, global::GARTATRO.DB.NewDBParameter("@p1", Request["AssetID"]));
                        }
                        catch {
                            // Runs when the AssetID query throws, for example when the object has
                            // no AssetID column, and matches the same request value against
                            // Computername.
                            report = global::GARTATRO.DB.ExecuteDataset(("SELECT Computername FROM " + row["HomepageQuery"] + "  WHERE Computername=@p1"), true, global::GARTATRO.DB.NewDBParameter("@p1", Request["AssetID"]));
                        }
                    }
                    else {
                        // A missing or non-numeric AssetID throws here. The outer catch turns that
                        // into a skipped page.
                        int AssetID = int.Parse(Request["AssetID"]);
                        // Fetches the stored query text for the named object. LIKE is used, so
                        // wildcard characters in the name widen the match.
                        string query = ((string)(global::GARTATRO.DB.ExecuteScalar("SELECT query FROM tsysDBObjects WHERE DBObjname like @objname", global::GARTATRO.DB.NewDBParameter("@objname", row["HomepageQuery"]))));
                        // Runs the whole stored query; the rows for this asset are filtered in
                        // memory below.
                        report = global::GARTATRO.DB.ExecuteDataset(query);
                        if (report.Columns.Contains("AssetID")) {
                            // For AssetID 42 the filter is "AssetID=42". CopyToDataTable throws
                            // when no row matches, so a page with no match is skipped rather than
                            // counted.
                            report = report.Select(("AssetID=" + AssetID)).CopyToDataTable();
                        }
                        else {
                            // With no AssetID column, the number is compared to Computername; 42
                            // gives the filter "Computername=42".
                            report = report.Select(("Computername=" + AssetID)).CopyToDataTable();
                        }
                    }
                }
                catch {
                    // Any failure in the lookup above, including a failed fallback, leaves this
                    // page out of the table.
                    Skip = true;
                }
                // A page is listed only when its lookup succeeded and returned at least one row.
                if (((Skip == false) 
                            && (report.DefaultView.Table.Rows.Count != 0))) {
                    // Counts the listed pages; a count of zero after the loop selects the
                    // compliant row.
                    count = (count + 1);
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2361, 65, true });
                    @__w.Write("\n                <tr>\n                  <td width=\"12\"><img src=\"");
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2426, 25, false });
                    // The same prefix is written before both the image path and the report link,
                    // so both resolve from the same base.
                    @__w.Write(GARTATRO.General.PathPrefix());
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2451, 121, true });
                    @__w.Write("images/nok.png\" width=\"10\" height=\"10\" /></td>\n                    <td class=\"stippel\">\n                        <a href=\"");
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2572, 25, false });
                    @__w.Write(GARTATRO.General.PathPrefix());
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2597, 23, true });
                    @__w.Write("Report/report.aspx?det=");
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2620, 63, false });
                    // The object name goes into the det query value URL-encoded, so spaces and
                    // symbols keep the link intact.
                    @__w.Write(System.Web.HttpUtility.UrlEncode(row["HomepageQuery"].ToString()));
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2683, 74, true });
                    @__w.Write("\"\n                           class=\"redlink\">\n                            ");
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2757, 29, false });
                    // The title is HTML-encoded before being written as link text.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(row["Homepagetitle"]));
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2786, 65, true });
                    @__w.Write("</a>\n                    </td>\n                </tr>\n            ");
                    this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                    this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2851, 73, false });
                }
            }
            // Reached with zero for an empty page list, for all pages skipped, or for all lookups
            // returning no rows.
            if ((count == 0)) {
                this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 2924, 107, true });
                @__w.Write("\n        <tr>\n          <td colspan=\"2\">\n              Asset is compliant          </td>\n        </tr>\n    ");
                this.@__PageInspector_EndRenderTracing(new object[] { @__w });
                this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 3031, 7, false });
            }
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/AssetInDashboard.aspx", 3038, 9, true });
            @__w.Write("\n</table>");
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing helper assembly gives null here instead of an
            // exception.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // A null result leaves both tracing fields null, which turns every tracing call into a
            // no-op.
            return null;
        }
        
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                // The helper methods are static, so Invoke is given a null target.
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Relies on the constructor having already read the string resource into the static
            // field.
            this.SetStringResourcePointer(ASP.assetindashboard_aspx.__stringResource, 0);
            // Sets page settings and the render delegate before any rendering happens.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.assetindashboard_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when read. Reading a flagged value, such as Request["AssetID"] in the render method,
            // throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2103191765;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Static initializers run once per type. Each field stays null when the helper type or
        /// method is not found.
        /// </summary>
        private static MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

#pragma warning restore 1591
