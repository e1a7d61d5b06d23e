#pragma warning disable 1591

namespace ASP {
    
    
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangepermission() {
            System.Web.UI.HtmlControls.HtmlForm obj59 = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is assigned before configuration so page code can reach the form.
            this.frmchangepermission = obj59;
            obj59.ID = "frmchangepermission";
            obj59.Method = "post";
            obj59.Name = "frmchangepermission";
            obj59.Attributes["class"] = "frmConfigPopup";
            // multipart/form-data is required for file inputs to upload; with the default encoding
            // only the file names would be posted.
            obj59.Enctype = "multipart/form-data";
            obj59.Attributes["style"] = "width: 400px;";
            // Content is drawn by the __Renderfrmchangepermission delegate rather than a child
            // control collection, so markup changes must be made there.
            obj59.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmchangepermission));
            // The numbers locate this form in the page source for Page Inspector; editing the
            // markup shifts them.
            global::System.Object[] __pageInspectorTempList = new global::System.Object[]{
                    obj59, null, 57649, 162, false};
            this.__PageInspector_SetTraceData(__pageInspectorTempList);
            return obj59;
        }
    }
}
#pragma warning restore 1591
