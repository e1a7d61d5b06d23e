/*
 * Serves a JavaScript file through the page pipeline. The response is typed text/javascript in
 * UTF-8. Its body is three consecutive slices of the page's string resource, with the site's path
 * prefix written into the two gaps between them. The first instance reads the resource and file
 * dependencies into static fields. FrameworkInitialize then points the page at that resource and
 * builds the tree, which installs __Render__control1 as the render delegate. Each render step is
 * wrapped in begin and end tracing calls, which do anything only when the helper type loads.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace ASP {
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class js_jquery_multifile_js_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    /// <summary>
    /// Guards the one-time setup in the constructor. The resource and dependency fields below stay
    /// null until the first instance is built.
    /// </summary>
    private static bool @__initialized;
    
    private static object @__stringResource;
    
    private static object @__fileDependencies;
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public js_jquery_multifile_js_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/js/jquery.MultiFile.js.aspx";
        if ((js_jquery_multifile_js_aspx.@__initialized == false)) {
            js_jquery_multifile_js_aspx.@__stringResource = this.ReadStringResource();
            dependencies = new string[1];
            dependencies[0] = "~/js/jquery.MultiFile.js.aspx";
            js_jquery_multifile_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            js_jquery_multifile_js_aspx.@__initialized = true;
        }
        // ScriptTimeout is in seconds, and it is set on every instance, not only the first.
        this.Server.ScriptTimeout = 30000000;
    }
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Returning false means methods such as Page_Load are not wired to events by their names.
    /// </summary>
    protected override bool SupportAutoEvents {
        get {
            return false;
        }
    }
    
    /// <summary>
    /// Casts the running application object to the site's global_asax class.
    /// </summary>
    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(js_jquery_multifile_js_aspx @__ctrl) {
        @__ctrl.ContentType = "text/javascript";
        @__ctrl.ResponseEncoding = "utf-8";
        @__ctrl.EnableViewState = false;
        @__ctrl.EnableEventValidation = false;
        this.InitializeCulture();
        // Rendering goes through this delegate instead of child controls, so the page's output is
        // exactly what __Render__control1 writes.
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
    }
    
    private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        object[] __pageInspectorParameters;
        __pageInspectorParameters = new object[5];
        __pageInspectorParameters[0] = @__w;
        __pageInspectorParameters[1] = "/js/jquery.MultiFile.js.aspx";
        __pageInspectorParameters[2] = 194;
        __pageInspectorParameters[3] = 30;
        __pageInspectorParameters[4] = false;
        this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
        // Expires is in minutes: 10080 is 60 × 24 × 7, so clients may cache the script for one
        // week.
        this.Response.Expires = 10080;
        __pageInspectorParameters = new object[1];
        __pageInspectorParameters[0] = @__w;
        this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
        __pageInspectorParameters = new object[5];
        __pageInspectorParameters[0] = @__w;
        __pageInspectorParameters[1] = "/js/jquery.MultiFile.js.aspx";
        __pageInspectorParameters[2] = 224;
        __pageInspectorParameters[3] = 20465;
        __pageInspectorParameters[4] = true;
        this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
        // The slices are contiguous. 0 + 20466 gives the next offset, 20466, and 20466 + 473 gives
        // 20939 for the last one. The three writes therefore emit the resource in order, with the
        // path prefix inserted at each gap.
        this.WriteUTF8ResourceString(@__w, 0, 20466, false);
        __pageInspectorParameters = new object[1];
        __pageInspectorParameters[0] = @__w;
        this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
        __pageInspectorParameters = new object[5];
        __pageInspectorParameters[0] = @__w;
        __pageInspectorParameters[1] = "/js/jquery.MultiFile.js.aspx";
        __pageInspectorParameters[2] = 20689;
        __pageInspectorParameters[3] = 25;
        __pageInspectorParameters[4] = false;
        this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
        // Writes the site's path prefix as is, into the script text between two resource slices.
        @__w.Write(GARTATRO.General.PathPrefix());
        __pageInspectorParameters = new object[1];
        __pageInspectorParameters[0] = @__w;
        this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
        __pageInspectorParameters = new object[5];
        __pageInspectorParameters[0] = @__w;
        __pageInspectorParameters[1] = "/js/jquery.MultiFile.js.aspx";
        __pageInspectorParameters[2] = 20714;
        __pageInspectorParameters[3] = 473;
        __pageInspectorParameters[4] = true;
        this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
        this.WriteUTF8ResourceString(@__w, 20466, 473, true);
        __pageInspectorParameters = new object[1];
        __pageInspectorParameters[0] = @__w;
        this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
        __pageInspectorParameters = new object[5];
        __pageInspectorParameters[0] = @__w;
        __pageInspectorParameters[1] = "/js/jquery.MultiFile.js.aspx";
        __pageInspectorParameters[2] = 21187;
        __pageInspectorParameters[3] = 25;
        __pageInspectorParameters[4] = false;
        this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
        @__w.Write(GARTATRO.General.PathPrefix());
        __pageInspectorParameters = new object[1];
        __pageInspectorParameters[0] = @__w;
        this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
        __pageInspectorParameters = new object[5];
        __pageInspectorParameters[0] = @__w;
        __pageInspectorParameters[1] = "/js/jquery.MultiFile.js.aspx";
        __pageInspectorParameters[2] = 21212;
        __pageInspectorParameters[3] = 10232;
        __pageInspectorParameters[4] = true;
        this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
        // This is the last slice, from offset 20939 with length 10232; nothing is written after
        // it.
        this.WriteUTF8ResourceString(@__w, 20939, 10232, true);
        __pageInspectorParameters = new object[1];
        __pageInspectorParameters[0] = @__w;
        this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
    }
    
    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        System.Type helperType;
        // Type.GetType returns null when the named assembly cannot be found, and every lookup
        // through this helper then yields null.
        helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
        if ((helperType != null)) {
            return helperType.GetMethod(helperName);
        }
        return null;
    }
    
    /// <summary>
    /// Static initializers run once per type, so each helper method is looked up once. A null field
    /// turns the matching tracing call below into a no-op.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = js_jquery_multifile_js_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
    
    /// <summary>
    /// Invokes the helper as a static method, passing the array as its argument list.
    /// </summary>
    private void __PageInspector_BeginRenderTracing(params object[] parameters) {
        if ((js_jquery_multifile_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
            js_jquery_multifile_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
        }
    }
    
    private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = js_jquery_multifile_js_aspx.__PageInspector_LoadHelper("EndRenderTracing");
    
    private void __PageInspector_EndRenderTracing(params object[] parameters) {
        if ((js_jquery_multifile_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
            js_jquery_multifile_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
        }
    }
    
    /// <summary>
    /// The order matters here. The resource pointer is set before the tree is built and before
    /// rendering reads slices from it. The file dependencies registered here come from the
    /// constructor's one-time setup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.SetStringResourcePointer(js_jquery_multifile_js_aspx.@__stringResource, 0);
        this.@__BuildControlTree(this);
        this.AddWrappedFileDependencies(js_jquery_multifile_js_aspx.@__fileDependencies);
        // Turns on request validation, so form, query string and cookie values are checked when
        // the page first reads them.
        this.Request.ValidateInput();
    }
    
    /// <summary>
    /// Returns a fixed constant; nothing is computed per request.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return -1252864441;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
