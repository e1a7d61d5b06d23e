/*
 * Connects the editasset page to the ASP.NET page framework. The first construction loads a shared
 * string resource and records the page, master and code-behind files the page depends on. Each
 * instance then sets its app-relative path and a long script timeout. A content builder attaches a
 * render delegate to the control it is given.
 */
namespace ASP {
    using ASP;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class editasset_aspx : global::editasset, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;

        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public editasset_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/editasset.aspx";
            // The static flag means the resource read and dependency list run only on the first
            // construction; later instances reuse the stored static values.
            if ((global::ASP.editasset_aspx.__initialized == false)) {
                global::ASP.editasset_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/editasset.aspx";
                dependencies[1] = "~/asset.master";
                dependencies[2] = "~/asset.master.cs";
                dependencies[3] = "~/main.master";
                dependencies[4] = "~/main.master.cs";
                dependencies[5] = "~/editasset.aspx.cs";
                global::ASP.editasset_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.editasset_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400).
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // The passed control is drawn through __RenderContent1 on this page.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
    }
}
