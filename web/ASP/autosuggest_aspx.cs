/*
 * Serves suggestion lookups as XML. After the General permission check, it discards buffered
 * output and, when the q request value is non-empty, writes the result of GARTATRO.General.GetXML
 * with a text/xml content type. Missing or empty q gives an empty body. Construction, cached
 * resources and the render delegate follow the same pattern as the other pages, but the build step
 * sets no content type, so the render method chooses it.
 */
namespace ASP
{
    using System;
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
    public class autosuggest_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Guards the one-time filling of the two static caches below. It is not locked, so
        /// concurrent first constructions can both write them.
        /// </summary>
        private static bool @__initialized;
        
        private static object __stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public autosuggest_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/autosuggest.aspx";
            if ((ASP.autosuggest_aspx.@__initialized == false)) {
                ASP.autosuggest_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/autosuggest.aspx";
                // Stored once for the type and added to each instance in FrameworkInitialize.
                ASP.autosuggest_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.autosuggest_aspx.@__initialized = true;
            }
            // Applied on every construction, with the value in seconds.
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
                // Returning false means no Page_* handlers are attached by name, so rendering is
                // the only place that does work.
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
        private void __BuildControlTree(autosuggest_aspx @__ctrl) {
            // No ContentType is set here, unlike the HTML pages, because the render method sets
            // text/xml only when there is a result to send.
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Rendering calls __Render__control1 instead of child controls.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/autosuggest.aspx", 223, 272, false });
            // Runs before Response.Clear, so the check happens before any output is produced.
            global::GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.General);
            // Discards anything already buffered, so the body holds only the XML written below.
            Response.Clear();
            // IsNullOrEmpty treats both a missing q and an empty q as nothing to look up, leaving
            // an empty body.
            if (!string.IsNullOrEmpty(Request["q"])) {
                Response.ContentType = "text/xml";
                // Request values arrive already decoded, so the text is looked up as typed.
                Response.Write(global::GARTATRO.General.GetXML(Request["q"]));
            }
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Loaded by name with throwOnError false; if the type is absent, the method returns
            // null and tracing stays off.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                // The helper methods are static, so they are invoked with a null target.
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
            // Uses the string resource cached by the first constructor.
            this.SetStringResourcePointer(ASP.autosuggest_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.autosuggest_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Evaluated once per type. A null result makes the matching tracing call do nothing.
        /// </summary>
        private static MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

#pragma warning restore 1591
