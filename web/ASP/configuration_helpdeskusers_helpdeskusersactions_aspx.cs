namespace ASP
{
    using System.Web;
    using System.Web.UI;

    /// <summary>
    /// The members of the compiled page that its two form builders need: the page's control tree
    /// with both forms, and their fields. The page's literal markup lived in the lost string
    /// resource; the fields are their plainest form.
    /// </summary>
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx
    {
        public configuration_helpdeskusers_helpdeskusersactions_aspx()
        {
            this.AppRelativeVirtualPath = "~/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            IParserAccessor parser = this;
            parser.AddParsedSubObject(this.__BuildControlfrmaddpermission());
            parser.AddParsedSubObject(this.__BuildControlfrmchangepermission());
        }

        private void __Renderfrmaddpermission(HtmlTextWriter __w, Control parameterContainer)
        {
            __w.Write("<input type=\"hidden\" name=\"action\" value=\"addpermission\" /><input name=\"username\" /><select name=\"permission\">" + PermissionOptions() + "</select><input type=\"submit\" />");
        }

        private void __Renderfrmchangepermission(HtmlTextWriter __w, Control parameterContainer)
        {
            __w.Write("<input type=\"hidden\" name=\"action\" value=\"changepermission\" /><input type=\"hidden\" name=\"id\" value=\"" + HttpUtility.HtmlAttributeEncode(Request["id"]) + "\" /><select name=\"permission\">" + PermissionOptions() + "</select><input type=\"submit\" />");
        }

        private static string PermissionOptions()
        {
            string options = "";
            foreach (string name in System.Enum.GetNames(typeof(GARTATRO.Enums.Permission)))
            {
                options += "<option>" + name + "</option>";
            }
            return options;
        }

        private void __PageInspector_SetTraceData(object[] parameters)
        {
        }
    }
}
