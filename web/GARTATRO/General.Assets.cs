using System.Data;
using System.Web;
using System.Xml.Linq;
using QRCoder;

namespace GARTATRO
{
    public static partial class General
    {
        /// <summary>The assets whose name or IP address starts with the term, as suggestion XML.</summary>
        public static string GetXML(string term)
        {
            DataTable assets = DB.ExecuteDataset("SELECT TOP 20 AssetID, AssetName, IPAddress FROM tblAssets WHERE AssetName LIKE @p1 OR IPAddress LIKE @p1 ORDER BY AssetName",
                true, DB.NewDBParameter("@p1", term + "%"));
            var results = new XElement("results");
            foreach (DataRow asset in assets.Rows)
            {
                results.Add(new XElement("rs", new XAttribute("id", asset["AssetID"]), new XAttribute("info", MakeTextok(asset["IPAddress"])), asset["AssetName"].ToString()));
            }
            return new XDeclaration("1.0", "utf-8", null) + results.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The link of an asset's page, which its QR code holds.</summary>
        private static string AssetLink(object assetId)
        {
            return HttpContext.Current.Request.Url.GetLeftPart(System.UriPartial.Authority) + PathPrefix() + "comprep.aspx?assetid=" + assetId;
        }

        private static byte[] QRCode(string text)
        {
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            {
                return new PngByteQRCode(data).GetGraphic(4);
            }
        }

        /// <summary>Writes a page with the QR code and name of every asset.</summary>
        public static void QRCodes()
        {
            HttpResponse response = HttpContext.Current.Response;
            foreach (DataRow asset in DB.ExecuteDataset("SELECT AssetID, AssetName FROM tblAssets ORDER BY AssetName", true).Rows)
            {
                response.Write("<div class=\"qrcode\"><img src=\"data:image/png;base64," + System.Convert.ToBase64String(QRCode(AssetLink(asset["AssetID"]))) + "\" alt=\"\" /><br />"
                    + HttpUtility.HtmlEncode(asset["AssetName"]) + "</div>\n");
            }
        }

        /// <summary>Writes the QR code of the asset AssetID as a PNG image.</summary>
        public static void QRCodesSingle()
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = "image/png";
            response.BinaryWrite(QRCode(AssetLink(int.Parse(HttpContext.Current.Request["AssetID"]))));
            response.End();
        }
    }
}
