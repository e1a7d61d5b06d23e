#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///Wrapper type of asset_master.
    ///</summary>
    public partial class asset_master : global::assetmaster {
        
        /// <summary>
        /// Creates the "assetdetail" placeholder and fills it from the content page's matching
        /// template when one exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlassetdetail() {
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            __ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // The field is assigned before the template is instantiated, so the placeholder is
            // already reachable through this property while its content is being built.
            this.assetdetail = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "assetdetail";
            if ((this.ContentTemplates != null)) {
                // ContentTemplates holds only the templates a content page supplied; when it has
                // no "assetdetail" entry the field stays null and the placeholder is left empty.
                this.__Template_assetdetail = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["assetdetail"]));
            }
            if ((this.__Template_assetdetail != null)) {
                this.InstantiateInContentPlaceHolder(__ctrl, this.__Template_assetdetail);
            }
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        149071,
                        58,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlassetdetail();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Rendering of the outer control goes through __RenderContent2, which must emit the
            // placeholder added just above.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
    }
}
#pragma warning restore 1591
