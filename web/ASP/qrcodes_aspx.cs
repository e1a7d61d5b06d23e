/*
 * Hands QR code output to GARTATRO.General after the General permission check. A request carrying
 * a single value calls QRCodesSingle, and any other request calls QRCodes. The page writes no
 * markup of its own, so the response body depends on those calls. Unlike the other pages, it
 * declares only IRequiresSessionState, without IReadOnlySessionState, so it gets writable session
 * state. The constructor fills static caches once, and FrameworkInitialize wires the render
 * delegate and request validation.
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
    public class qrcodes_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Guards the one-time filling of the two static caches below. It is not locked, so two
        /// first constructions at once can both fill them.
        /// </summary>
        private static bool @__initialized;
        
        private static object __stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public qrcodes_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/QRCodes.aspx";
            if ((ASP.qrcodes_aspx.@__initialized == false)) {
                ASP.qrcodes_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/QRCodes.aspx";
                // Cached for the type, then added to each instance during FrameworkInitialize.
                ASP.qrcodes_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.qrcodes_aspx.@__initialized = true;
            }
            // Runs on every construction, with the value in seconds, so long output is not cut off
            // by the script timeout.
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
                // False means no Page_* methods are wired by name, so all work happens in the
                // render delegate.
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
        private void __BuildControlTree(qrcodes_aspx @__ctrl) {
            // Sets text/html as the starting content type; any change to the response headers is
            // left to the QR code methods.
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Rendering calls __Render__control1 in place of rendering child controls.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/QRCodes.aspx", 192, 164, false });
            // Runs before either QR code method, so neither one runs unless this check returns.
            global::GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.General);
            // Only presence is tested, so "?single=" with an empty value still takes the single
            // path.
            if ((Request["single"] != null)) {
                GARTATRO.General.QRCodesSingle();
            }
            else {
                // The default path when no single value is sent.
                GARTATRO.General.QRCodes();
            }
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Loaded without throwing; a null result leaves tracing disabled.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                // Invoked with a null target because the helper methods are static.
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
            // Depends on the string resource read by the constructor.
            this.SetStringResourcePointer(ASP.qrcodes_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.qrcodes_aspx.@__fileDependencies);
            // Turns on request validation for values read after this point, including the single
            // value tested during rendering.
            this.Request.ValidateInput();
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
        /// Each initializer runs once per type and yields null when the helper is unavailable.
        /// </summary>
        private static MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

#pragma warning restore 1591
