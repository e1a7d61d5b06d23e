/*
 * Creates the add-permission form, stores it in the page's frmaddpermission field, and sets it up
 * as a 400-pixel popup that posts multipart data and renders its body through a separate method.
 */
namespace ASP {
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.Profile;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Routing;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmaddpermission() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is set before configuration, so the page and the caller share one
            // instance.
            this.@frmaddpermission = @__ctrl;
            @__ctrl.ID = "frmaddpermission";
            @__ctrl.Method = "post";
            @__ctrl.Name = "frmaddpermission";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // Multipart encoding lets the post carry file inputs alongside ordinary fields.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 400px;");
            // The form's contents are written by this delegate at render time, not added as child
            // controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderfrmaddpermission));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30550,
                        156,
                        false});
            return @__ctrl;
        }
    }
}
