/*
 * Renders an asset report page inside the "~/asset.master" master page, with view state and event
 * validation off. The head placeholder gets a single newline, while the detail placeholder is
 * written at render time: a permission check, then a link to a printable version, then the report
 * page itself executed inline.
 */
using System.Web;
using System.Web.UI;

namespace ASP
{
    public class comprep_aspx : Page
    {
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/asset.master";
            ResponseEncoding = "utf-8";
            EnableViewState = false;
            EnableEventValidation = false;
            // Each name must match a content placeholder ID in the master page, or ASP.NET rejects
            // the content at runtime.
            AddContentTemplate("assethead", new CompiledTemplateBuilder(BuildHead));
            AddContentTemplate("assetdetail", new CompiledTemplateBuilder(BuildDetail));
        }

        private void BuildHead(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\n"));
        }

        private void BuildDetail(Control container)
        {
            // With a render delegate, RenderDetail writes this placeholder's markup directly
            // during rendering instead of adding child controls.
            container.SetRenderMethodDelegate(RenderDetail);
        }

        private void RenderDetail(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n");
            GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.View);
            writer.Write("\n<div style=\"padding:8px\"><a class=\"btn\" href=\"reportdet.aspx?AssetID=");
            writer.Write(HttpUtility.UrlEncode(Request["assetid"]));
            writer.Write("&amp;print=1\" target=\"_blank\" ><img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("images/printers.png\" width=\"16\" height=\"16\" align=\"absbottom\" />&nbsp;View printable report </a></div>     \n");
            // Server.Execute runs reportdet.aspx and writes its output into this response right
            // after the link, so the report appears inline.
            Server.Execute("reportdet.aspx?AssetID=" + HttpUtility.UrlEncode(Request["assetid"]));
        }
    }
}
