/*
 * xUnit facts that request the asset pages through Site and check fragments of the returned HTML,
 * headers or bytes, sometimes reading the database directly with Site.Sql. Asking as Site.Plain is
 * expected to give a redirect whose Location ends with the name of the permission the page needs.
 * The facts share one site and database, so the edit test posts the earlier values of asset 3 back
 * at its end. The QR fact decodes the PNG it receives with ZXing and compares the text to an
 * absolute link built from Site.Url.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;
using ZXing;

namespace Tests
{
    /// <summary>J7, J8, J30-J34: the asset pages, search suggestions and QR codes.</summary>
    public class AssetTests
    {
        [Fact]
        public void AssetPageShowsTheListsItChoosesFrom()
        {
            var body = Site.Get("Assets.aspx").Body;
            Assert.Contains("<p id=\"licensed\">4 licensed assets", body);
            Assert.Contains("<select id=\"customtypes\"><option value=\"1000\">Badge reader</option></select>", body);
            Assert.Contains("<option value=\"3\">Stolen</option>", body);
            // Only the tail of the redirect's Location is checked, and the permission name is
            // matched exactly as the page spells it.
            Assert.EndsWith("permissions=assetMangement", Site.Get("Assets.aspx", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void AnEditIsSavedAndShownAgain()
        {
            Assert.Contains("<input name=\"AssetName\" value=\"PC3\" />", Site.Get("editasset.aspx?AssetID=3").Body);
            // The form is posted with an empty __VIEWSTATE; State=2 must come back as the selected
            // Non-active option, and Groups=2 as the ticked Workstations box.
            Site.Post("editasset.aspx?AssetID=3", "__VIEWSTATE=&AssetName=PC3-renamed&Assettype=-1&State=2&Manufacturer=HP&Model=Elite+G2&Serialnumber=SN42&Location=Lab&Groups=2");
            var body = Site.Get("editasset.aspx?AssetID=3").Body;
            Assert.Contains("<h1>PC3-renamed</h1>", body);
            Assert.Contains("<option value=\"2\" selected=\"selected\">Non-active</option>", body);
            Assert.Contains("value=\"SN42\"", body);
            Assert.Contains("value=\"2\" checked=\"checked\" />Workstations", body);
            // Reading Model from tblAssetCustom shows that the save reached the database and not
            // only the page; Rows[0][0] fails with an exception if no row matches.
            Assert.Equal("Elite G2", Site.Sql("SELECT Model FROM tblAssetCustom WHERE AssetID = 3").Rows[0][0]);
            // Posts the earlier name, state, model and blank serial and location back so later
            // facts that read asset 3 see PC3 again; this post carries no Groups field.
            Site.Post("editasset.aspx?AssetID=3", "__VIEWSTATE=&AssetName=PC3&Assettype=-1&State=1&Manufacturer=HP&Model=Elite&Serialnumber=&Location=");
        }

        [Fact]
        public void ComprepShowsThePrintButtonAndTheAssetReport()
        {
            var body = Site.Get("comprep.aspx?assetid=2").Body;
            Assert.Contains("<h1>PC2</h1>", body);
            Assert.Contains("reportdet.aspx?AssetID=2&amp;print=1", body);
            Assert.Contains("<tr><td>Model</td><td>Latitude</td></tr>", body);
        }

        [Fact]
        public void AssetMappingListsTheTypesWithTheirLocks()
        {
            var body = Site.Get("Configuration/AssetMapping/Default.aspx").Body;
            Assert.Contains("<td>-1</td><td>Windows</td><td>locked</td>", body);
            Assert.Contains("<td>6</td><td>Printer</td><td>editable</td>", body);
        }

        [Fact]
        public void ReportRunsItsStoredQueryWithItsParameters()
        {
            // The @domain query parameter is handed to the stored query, so LAB must show no CORP
            // row while the same query with CORP does.
            var body = Site.Get("reporttest.aspx?det=web50GetOUsbydomain&@domain=LAB").Body;
            Assert.Contains("<th>domain</th><th>ou</th><th>total</th>", body);
            Assert.DoesNotContain("<td>CORP</td>", body);
            Assert.Contains("<td>CORP</td>", Site.Get("reporttest.aspx?det=web50GetOUsbydomain&@domain=CORP").Body);
            Assert.EndsWith("permissions=Report_reports", Site.Get("reporttest.aspx?det=web50repnodomain", Site.Plain).Headers["Location"]);
        }

        [Fact]
        public void SuggestionsListTheMatchingAssets()
        {
            var answer = Site.Get("autosuggest.aspx?q=PR");
            Assert.StartsWith("text/xml", answer.Headers["Content-Type"]);
            // Only the tail of the body is compared: one result, id 4, with its address as info.
            // An empty q must give an empty body, not an empty results element.
            Assert.EndsWith("<results><rs id=\"4\" info=\"10.0.0.9\">PRN1</rs></results>", answer.Body);
            Assert.Equal("", Site.Get("autosuggest.aspx?q=").Body);
        }

        [Fact]
        public void TheQRCodeDecodesToTheAssetsLink()
        {
            var answer = Site.Get("QRCodes.aspx?single=1&AssetID=2");
            Assert.Equal("image/png", answer.Headers["Content-Type"]);
            // Decode returns null when ZXing finds no code, so an unreadable image fails here with
            // an exception rather than a mismatch.
            using (var image = new Bitmap(new MemoryStream(answer.Bytes)))
            {
                Assert.Equal(Site.Url + "comprep.aspx?assetid=2", new BarcodeReader().Decode(image).Text);
            }
            // Without single=1 the page inlines its images as data URIs; exactly four are
            // expected.
            Assert.Equal(4, System.Text.RegularExpressions.Regex.Matches(Site.Get("QRCodes.aspx").Body, "data:image/png;base64,").Count);
        }
    }
}
