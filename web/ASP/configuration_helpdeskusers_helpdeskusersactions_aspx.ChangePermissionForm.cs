/*
 * Builds the change-permission popup form: a posted multipart HtmlForm, stored in the page's
 * frmchangepermission field, with its inner markup drawn by a render delegate.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangepermission() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field assignment lets other page code reach this form instance.
            this.frmchangepermission = @__ctrl;
            @__ctrl.ID = "frmchangepermission";
            @__ctrl.Method = "post";
            @__ctrl.Name = "frmchangepermission";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            // Multipart encoding lets the post carry file uploads as well as field values.
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["style"] = "width: 400px;";
            // __Renderfrmchangepermission writes the form's inner content in place of default
            // child-control rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmchangepermission));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 57649, 162, false });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
