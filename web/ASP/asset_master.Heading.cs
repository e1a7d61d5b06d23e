/*
 * Builds the asset master's head placeholder and renders the asset heading ahead of the detail
 * content. The constructor registers both placeholder names and reads the string resource only
 * while the static field is still null. __BuildControlContent1 fills assethead from the content
 * page's template, and __RenderContent2 writes the encoded heading line and then the container's
 * first child.
 */
namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The members of the compiled asset master that its other two parts call: the assethead
    /// placeholder in the page head, and the asset's heading above the assetdetail placeholder.
    /// The master's literal markup lived in the lost string resource.
    /// </summary>
    public partial class asset_master
    {
        private static object __stringResource;
        private ITemplate __Template_assetdetail;
        private ITemplate __Template_assethead;

        public asset_master()
        {
            this.AppRelativeVirtualPath = "~/asset.master";
            this.ContentPlaceHolders.Add("assethead");
            this.ContentPlaceHolders.Add("assetdetail");
            if (__stringResource == null)
            {
                __stringResource = this.ReadStringResource();
            }
        }

        private void __BuildControlContent1(Control __ctrl)
        {
            ContentPlaceHolder holder = new ContentPlaceHolder();
            this.assethead = holder;
            holder.ID = "assethead";
            // A content page that supplies no assethead template leaves this placeholder empty.
            if (this.ContentTemplates != null)
            {
                this.__Template_assethead = (ITemplate)this.ContentTemplates["assethead"];
            }
            if (this.__Template_assethead != null)
            {
                this.InstantiateInContentPlaceHolder(holder, this.__Template_assethead);
            }
            ((IParserAccessor)__ctrl).AddParsedSubObject(holder);
        }

        private void __RenderContent2(HtmlTextWriter __w, Control parameterContainer)
        {
            // With no Asset, the heading is skipped and only the first child is rendered; each of
            // the four fields is HTML-encoded.
            if (Asset != null)
            {
                __w.Write("<div class=\"assethead\"><h1>" + HttpUtility.HtmlEncode(Asset["AssetName"]) + "</h1><span>" + HttpUtility.HtmlEncode(Asset["AssetTypename"]) + " "
                    + HttpUtility.HtmlEncode(Asset["IPAddress"]) + " " + HttpUtility.HtmlEncode(Asset["Domain"]) + "</span></div>\n");
            }
            parameterContainer.Controls[0].RenderControl(__w);
        }

        /// <summary>
        /// Always returns null, so tracing lookups by helper name find nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters)
        {
        }
    }
}
