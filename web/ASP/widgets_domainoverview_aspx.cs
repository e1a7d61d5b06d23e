/*
 * Renders a per-domain table of assets, counting for each domain how many have an operating-system
 * record and how many do not, with a totals row at the end. The first constructor run stores the
 * page's string resource and file dependencies in static fields. FrameworkInitialize then points
 * the page at that resource and installs __Render__control1 as the render delegate, so that method
 * writes all of the output. Rendering sets no-cache headers, makes the permission call, runs the
 * grouped query and writes one row per domain while summing both counts. Tracing hooks around
 * rendering are found by reflection and do nothing when their helper type cannot be loaded.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_domainoverview_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor run, so the two fields below are filled once for the
        /// type and later instances reuse them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_domainoverview_aspx() {
            this.AppRelativeVirtualPath = "~/Widgets/DomainOverview.aspx";
            if ((global::ASP.widgets_domainoverview_aspx.@__initialized == false)) {
                global::ASP.widgets_domainoverview_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.widgets_domainoverview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Widgets/DomainOverview.aspx"});
                global::ASP.widgets_domainoverview_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by name, so output
        /// comes only from the delegate set in __BuildControlTree.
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_domainoverview_aspx @__ctrl) {
            // The page serves UTF-8 HTML with view state and event validation turned off, so no
            // view state is saved between requests.
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Replaces normal child-control rendering with __Render__control1, which writes the
            // whole response body.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            try {
                // Paired with the end call in the finally block, so both run even if rendering
                // throws. Both are no-ops when the helper methods were not found.
                this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/DomainOverview.aspx", 261, 748, false });
                this.Response.CacheControl = "no-cache";
                this.Response.AddHeader("Pragma", "no-cache");
                this.Response.Expires = -1;
                // Called before the query, so the permission call comes ahead of any data access
                // or table output.
                GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.AccessLS);
                
                #line 13 "DomainOverview.aspx"

				// Running totals for the footer row: good sums the Good column, and bad sums All
				// minus Good over every domain.
				int good = 0;
				int bad = 0;
				// Groups assets by domain. The inner join keeps only assets whose tblAssetCustom
				// row has State 1, and the left join keeps assets without an operating-system row,
				// so COUNT(OSID) counts only the matched ones while COUNT(AssetID) counts them
				// all. For example, a domain with 10 such assets, 7 of them with an OS row, gives
				// Good 7 and All 10.
				System.Data.DataTable dt = GARTATRO.DB.GetDataFromCache(false, 30, "widget50domainoverview", "SELECT tblAssets.Domain, COUNT(tblOperatingsystem.OSID) AS Good, COUNT(tblAssets.AssetID) AS [All] FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID LEFT OUTER JOIN tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID WHERE (tblAssets.Assettype = - 1) AND (tblAssetCustom.State = 1) GROUP BY tblAssets.Domain ORDER BY tblAssets.Domain", new System.Data.IDbDataParameter[0]);
				// With no rows the table markup is skipped entirely, and only the trace calls run.
				if (dt.Rows.Count > 0) 
				{
					
					#line default
					#line hidden
					// Writes a fixed block of markup held in the page's string resource, which
					// FrameworkInitialize registered before rendering.
					this.WriteUTF8ResourceString(@__w, 13682, 538, true);
					
					#line 27 "DomainOverview.aspx"
					 foreach (System.Data.DataRow dr in dt.Rows) { 
					
					#line default
					#line hidden
					@__w.Write("\n        <tr>\n            <td align=\"left\">\n                <a href=\"");
					@__w.Write(GARTATRO.General.PathPrefix());
					@__w.Write("Report/report.aspx?det=Web50getdomain&amp;title=Computers in ");
					// The domain appears twice in the link, as part of the report title and as the
					// @domain parameter. Both copies are URL-encoded, and the &amp; separators
					// keep the attribute valid HTML.
					@__w.Write(System.Web.HttpUtility.UrlEncode(GARTATRO.General.MakeTextok(dr["Domain"])));
					@__w.Write("&amp;@domain=");
					@__w.Write(System.Web.HttpUtility.UrlEncode(GARTATRO.General.MakeTextok(dr["Domain"])));
					@__w.Write("\">\n                    ");
					// The visible link text is HTML-encoded rather than URL-encoded because it
					// sits in element content.
					@__w.Write(System.Web.HttpUtility.HtmlEncode(GARTATRO.General.MakeTextok(dr["Domain"])));
					@__w.Write("</a>\n            </td>\n            <td align=\"right\">\n                ");
					
					#line 37 "DomainOverview.aspx"
					 @__w.Write(dr["good"]); 
					
					#line default
					#line hidden
					@__w.Write("\n                ");
					
					#line 38 "DomainOverview.aspx"
					 // DataTable column lookup falls back to a case-insensitive match, so "good"
					 // and "all" read the Good and All aliases from the query.
					 good += (int)dr["good"]; 
					
					#line default
					#line hidden
					@__w.Write("\n            </td>\n         \n            <td align=\"right\">\n                ");
					
					#line 42 "DomainOverview.aspx"
					 // The third column shows assets lacking an OS row. With Good 7 and All 10 it
					 // prints 3 inside a red span; otherwise it writes a plain 0.
					 if ((int)dr["all"] - (int)dr["good"] > 0) { 
					
					#line default
					#line hidden
					@__w.Write("\n                <span class=\"rred\">\n                    ");
					
					#line 44 "DomainOverview.aspx"
					 @__w.Write((int)dr["all"] - (int)dr["good"]); 
					
					#line default
					#line hidden
					@__w.Write("</span>\n                ");
					
					#line 45 "DomainOverview.aspx"
					 } else { 
					
					#line default
					#line hidden
					@__w.Write("0");
					@__w.Write("\n                ");
					
					#line 46 "DomainOverview.aspx"
					 } 
					
					#line default
					#line hidden
					
					#line 47 "DomainOverview.aspx"
					 // Added after the cell is written. Within one group COUNT(OSID) cannot exceed
					 // COUNT(AssetID), so each added difference is zero or more.
					 bad += (int)dr["all"] - (int)dr["good"]; 
					
					#line default
					#line hidden
					@__w.Write("\n            </td>\n        </tr>\n        ");
					
					#line 49 "DomainOverview.aspx"
					 } 
					
					#line default
					#line hidden
					// Footer row with the summed Good count, written once after the loop.
					@__w.Write("\n        <tr>\n            <td align=\"left\" class=\"toplijntje\">\n                <b>Total</b>\n            </td>\n            <td align=\"right\" class=\"toplijntje\">\n                <b>\n                    ");
					@__w.Write(System.Web.HttpUtility.HtmlEncode(good));
					@__w.Write("</b>\n            </td>\n          \n            <td align=\"right\" class=\"toplijntje\">\n                <b>\n                    ");
					
					#line 59 "DomainOverview.aspx"
					 // Mirrors the per-row colouring. A non-zero total is wrapped in the red span,
					 // and the else branch writes the value, which is then 0.
					 if (bad != 0) { 
					
					#line default
					#line hidden
					@__w.Write("\n                    <span class=\"rred\">\n                        ");
					@__w.Write(System.Web.HttpUtility.HtmlEncode(bad));
					@__w.Write("</span>\n                    ");
					
					#line 61 "DomainOverview.aspx"
					 } 
					
					#line default
					#line hidden
					
					#line 62 "DomainOverview.aspx"
					 else { 
					
					#line default
					#line hidden
					@__w.Write(System.Web.HttpUtility.HtmlEncode(bad));
					@__w.Write("\n                    ");
					
					#line 64 "DomainOverview.aspx"
					 } 
					
					#line default
					#line hidden
					// Closes the table and its div, ending the output that is written only when
					// rows exist.
					@__w.Write("\n                </b>\n            </td>\n        </tr>\n    </table>\n</div>\n");
					
					#line 70 "DomainOverview.aspx"
				} 
				
				#line default
				#line hidden
			}
			finally {
				this.@__PageInspector_EndRenderTracing(new object[] { @__w });
			}
		}
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Looked up by assembly-qualified name with throwOnError false, so a missing tracing
            // assembly yields null and both hook methods stay null.
            global::System.Type helper = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            return ((helper == null) ? null : helper.GetMethod(helperName));
        }

        
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_domainoverview_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.widgets_domainoverview_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_domainoverview_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.widgets_domainoverview_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Static initializers resolve both hooks once per type. A null value makes the matching
        /// wrapper above skip the call.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.widgets_domainoverview_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.widgets_domainoverview_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree and rendering, because WriteUTF8ResourceString
            // reads its offset and length from this resource.
            this.SetStringResourcePointer(global::ASP.widgets_domainoverview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_domainoverview_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string and cookie values
            // are checked.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1665821364;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
