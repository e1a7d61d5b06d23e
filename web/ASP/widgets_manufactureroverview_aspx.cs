/*
 * Renders the manufacturer overview widget as an HTML fragment. It sends no-cache headers and
 * checks that the current user holds the Report permission. It then runs the query
 * web50manufactureroverview and writes one table row per result: an icon, a link to the report
 * page filtered by that vendor, and the vendor's total. The constructor fills the shared static
 * fields once, FrameworkInitialize attaches them and the render delegate to each instance, and the
 * render method produces all output. Each chunk of output is wrapped in tracing calls that do
 * nothing when the tracing helper type cannot be loaded.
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
    
    
    /// <summary>
    /// Handles the request as an HTTP handler and declares that it needs only read access to
    /// session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_manufactureroverview_aspx : global::System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance so the string resource and the dependency list are
        /// built once and shared by all later instances.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's static text block, attached to every instance in FrameworkInitialize through
        /// SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list on the markup file, added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public widgets_manufactureroverview_aspx()  {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Widgets/ManufacturerOverview.aspx";
            // Only the first instance reads the resource and builds the dependency list; later
            // instances reuse the static fields as they are.
            if ((widgets_manufactureroverview_aspx.@__initialized == false)) {
                widgets_manufactureroverview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/Widgets/ManufacturerOverview.aspx";
                widgets_manufactureroverview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                widgets_manufactureroverview_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws if the context holds a profile of
        /// another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers such as Page_Load by name; this
        /// page does its work while rendering instead.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the application object; the cast throws if the running application is not
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Sets response and page options, then replaces normal child rendering with
        /// __Render__control1, so that method writes the whole page body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(widgets_manufactureroverview_aspx @__ctrl) {
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are turned off; the widget writes read-only markup
            // and has no postback controls.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // From here on, rendering the page calls __Render__control1 instead of rendering child
            // controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the widget in order: cache headers and the role check, then the query, then the
        /// table. Each markup or code chunk sits between Begin and EndRenderTracing calls. The two
        /// numbers are the chunk's offset and length in the markup file, and the flag is true for
        /// literal text. For example, 534 plus 128 gives 662, where the next chunk starts.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            DataTable dt;
            
        	
            	this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ManufacturerOverview.aspx",
                            261,
                            273,
                            false});
            	
     	 Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;
            // The role check sits ahead of the query and all output, so it is decided before any
            // data is fetched or written.
            GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.Report);
             
      // Each row of the result must carry Vendor and Total columns, read below by name.
      dt = GARTATRO.DB.ExecuteObject("web50manufactureroverview");
     
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        534,
                        128,
                        true});
            @__w.Write("\n<div class=\"dragbox-content\">\n    <table class=\"widget2table\" width=\"100%\" bor" +
                    "der=\"0\" cellpadding=\"0\" cellspacing=\"0\">\n        ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        662,
                        59,
                        false});
            
         // One table row per result row; an empty result leaves only the empty table shell.
         foreach (DataRow dr in dt.Rows) 
                    { 
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        721,
                        174,
                        true});
            @__w.Write("\n            <tr>\n               <td width=\"20\" align=\"left\" ><img src=\"im" +
                    "ages/vendor.png\" width=\"16\" height=\"16\" hspace=\"2\" /></td>\n              <" +
                    "td align=\"left\" ><a href=\"");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        895,
                        25,
                        false});
            
                                                       @__w.Write(General.PathPrefix());
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        920,
                        68,
                        true});
            // The link passes the report page a detail query name, a title made of this text plus
            // the vendor, and the vendor again as the @manufacturer value.
            @__w.Write("Report/report.aspx?det=web50getbymanufacturer&amp;title=Assets from ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        988,
                        56,
                        false});
            
                                                                                                                                                        // UrlEncode keeps spaces and symbols from breaking
                                                                                                                                                        // the query string; for example, "A&B Co" becomes
                                                                                                                                                        // "A%26B+Co".
                                                                                                                                                        @__w.Write(System.Web.HttpUtility.UrlEncode(dr["Vendor"].ToString()));
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1044,
                        19,
                        true});
            // The literal "&amp;" is the HTML-escaped separator inside the href attribute. The
            // browser turns it back into "&" before following the link.
            @__w.Write("&amp;@manufacturer=");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1063,
                        56,
                        false});
            
                                                                                                                                         // Same encoded vendor, this time as the filter value
                                                                                                                                         // the detail report receives.
                                                                                                                                         @__w.Write(System.Web.HttpUtility.UrlEncode(dr["Vendor"].ToString()));
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1119,
                        2,
                        true});
            @__w.Write("\">");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1121,
                        42,
                        false});
            
                                                                                                                                                                                                       // A DBNull vendor also turns into an empty string
                                                                                                                                                                                                       // here. Such rows still get a link, with empty
                                                                                                                                                                                                       // parameters, but the visible text falls back to
                                                                                                                                                                                                       // "Unknown".
                                                                                                                                                                                                       if (dr["Vendor"].ToString() != "") { 
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1163,
                        22,
                        false});
            
                                                       // Escapes markup characters in the name before
                                                       // writing it; for example, "<" becomes "&lt;".
                                                       @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["Vendor"]));
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1185,
                        12,
                        false});
            
                                                                                                                                                     } else { 
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1197,
                        7,
                        true});
            @__w.Write("Unknown");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1204,
                        7,
                        false});
            
                                                                                                                                                                                              } 
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1211,
                        56,
                        true});
            @__w.Write("</a></td>\n                <td align=\"right\" width=\"50\" >");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1267,
                        21,
                        false});
            
                                                       // The cell object is converted to text and escaped;
                                                       // a DBNull total converts to an empty string, so the
                                                       // cell is left blank.
                                                       @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1288,
                        32,
                        true});
            @__w.Write("</td>\n            </tr>\n        ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/ManufacturerOverview.aspx",
                        1320,
                        6,
                        false});
            
                    } 
            
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            {
                this.@__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/ManufacturerOverview.aspx",
                            1326,
                            20,
                            true});
                // Closes the table and the div that were opened before the loop.
                @__w.Write("\n    </table>\n</div>");
                this.@__PageInspector_EndRenderTracing(new object[] {
                            @__w});
            }
        }
        
        /// <summary>
        /// Finds a public method by name on the tracing helper type. Because GetType is called with
        /// throwOnError false, a missing assembly gives null instead of an exception.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micros" +
                    "oft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral" +
                    ", PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Does nothing when the helper method was not found; otherwise passes the writer and chunk
        /// data to it through reflection.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters)
        {
            if ((widgets_manufactureroverview_aspx.@__PageInspector_BeginRenderTracingMethod != null))
            {
                widgets_manufactureroverview_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Mirrors the begin call: a no-op unless the end helper was resolved when the type loaded.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters)
        {
            if ((widgets_manufactureroverview_aspx.@__PageInspector_EndRenderTracingMethod != null))
            {
                widgets_manufactureroverview_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Per-instance setup in this order: attach the shared string resource, apply page options
        /// and the render delegate, register the file dependency, and enable request validation so
        /// later reads of form, query and cookie input are checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()  {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(widgets_manufactureroverview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(widgets_manufactureroverview_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()  {
            return -991234705;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)  {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once when the type is initialised; null when the helper is absent, which turns
        /// every tracing call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = widgets_manufactureroverview_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = widgets_manufactureroverview_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
