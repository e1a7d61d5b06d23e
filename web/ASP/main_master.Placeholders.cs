namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The members of the compiled main master that main_master.cs calls: the page head with the
    /// HeadContent placeholder and the body with the MainContent placeholder. Its literal markup
    /// lived in the lost string resource; only the placeholders are built here.
    /// </summary>
    public partial class main_master : global::main
    {
        private static object __stringResource;

        public main_master()
        {
            this.AppRelativeVirtualPath = "~/main.master";
            if (__stringResource == null)
            {
                __stringResource = this.ReadStringResource();
            }
        }

        private LiteralControl __BuildControl__control2()
        {
            return new LiteralControl("<!DOCTYPE html>\r\n<html>\r\n");
        }

        private HtmlHead __BuildControlmaster_Head()
        {
            HtmlHead head = new HtmlHead("head");
            head.ID = "master_Head";
            head.Controls.Add(new HtmlTitle());
            head.Controls.Add(Placeholder("HeadContent"));
            return head;
        }

        private LiteralControl __BuildControl__control5()
        {
            return new LiteralControl("\r\n");
        }

        private HtmlGenericControl __BuildControl__control6()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            body.Controls.Add(Placeholder("MainContent"));
            return body;
        }

        /// <summary>A placeholder that holds the content page's template of the same name.</summary>
        private ContentPlaceHolder Placeholder(string id)
        {
            ContentPlaceHolder holder = new ContentPlaceHolder();
            holder.ID = id;
            this.ContentPlaceHolders.Add(id.ToLowerInvariant());
            ITemplate template = this.ContentTemplates == null ? null : (ITemplate)this.ContentTemplates[id];
            if (template != null)
            {
                template.InstantiateIn(holder);
            }
            return holder;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters)
        {
        }
    }
}
