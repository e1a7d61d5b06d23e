/*
 * Renders browser-specific setup instructions for a browser add-on as raw HTML, after confirming
 * the current user holds the Information permission. OnPreInit sets the response encoding and
 * turns off view state and event validation before the page is processed. Render chooses a set of
 * instructions from the "br" request value: "edge", "ff", or anything else, which falls to Chrome.
 * For Firefox, the requesting browser's major version decides between the newer extension steps
 * and the older plugin steps. Every image and link URL is built by writing PathPrefix() just
 * before a relative path, so the HTML fragments only form valid markup when written in exactly
 * this order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GARTATRO;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using GARTATRO.Enums;

public class configureplugin : System.Web.UI.Page
{
    /// <summary>
    /// CSS written at the top of every instruction set; it sets the normal and hover colours of
    /// links inside .ui-widget-content.
    /// </summary>
    private const string StyleBlock = "\n\n<style type=\"text/css\">\n    \n    .ui-widget-content a \n    {\n        color: #0084B4;\n    }\n    \n    .ui-widget-content a:hover\n    {\n        color: #f60;\n    }\n    \n</style>\n\n";

    /// <summary>
    /// Each constant below except EdgeInstructions is written immediately before a PathPrefix()
    /// call, so its ending and the literal after that call must agree on attribute quoting.
    /// </summary>
    private const string EdgeInstructions = "";
    private const string FirefoxExtensionIntro = "";
    private const string FirefoxExtensionSteps = "";
    private const string FirefoxPluginIntro = "";
    private const string FirefoxPluginSteps = "";
    private const string ChromeInstallerIntro = "";
    private const string ChromeStoreIntro = "";
    private const string ChromeStoreConfirm = "";
    private const string ChromeExtensionsPage = "";
    private const string ChromeStepsPart1 = "";
    private const string ChromeStepsPart2 = "";
    private const string ChromeStepsPart3 = "";
    private const string ChromeStepsPart4 = "";

    #region "Page events"

    /// <summary>
    /// These settings are made in PreInit so they apply for the whole request lifecycle.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;
    }

    /// <summary>
    /// base.Render is not called, so only what this method writes reaches the response body.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        //Checks if user is logged in and allowed to be on this page
        GARTATRO.User.Current().CheckRoleRedirect(Permission.Information);

        // Written only after the permission check, so no instructions are produced before access
        // is checked.
        writer.Write(StyleBlock);

        // Request["br"] searches query string, form, cookies and server variables; the comparison
        // is case-sensitive, so "Edge" or "FF" fall through to the Chrome branch.
        if (Request["br"] == "edge")
        {
            writer.Write(EdgeInstructions);
        }
        else if (Request["br"] == "ff")
        {
            writer.Write("\n<div>\n    ");
            // MajorVersion comes from the requesting browser's user agent, not from "br": Firefox
            // 57 gets the extension steps and 56 gets the plugin steps, and a non-Firefox browser
            // sent with br=ff is compared by its own version.
            if (Request.Browser.MajorVersion > 56)
            {
                writer.Write(FirefoxExtensionIntro);
                // The prefix plus the "img/..." literal that follows forms one src or href value
                // opened by the previous fragment.
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write("img/ConfigurePlugin/Download-icon.png\" width=\"16\" height=\"16\" align=\"absbottom\" /> You can download the extension here</a></p>\n        <p>Download and run the installer.</p>\n        <img src=\"");
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write(FirefoxExtensionSteps);
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write("img/ConfigurePlugin/newFirefoxExtension.png\" height=\"400\"/>\n        <p>Enable the extension by clicking the enable button in the popup or on the right side of the extension.</p>\n        <img src=\"");
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write("img/ConfigurePlugin/enableFirefoxExtension.png\" height=\"250\"/>\n        <p>You can disable/enable the extension later on in the Firefox Add-ons menu.</p>\n        <br class=\"clear\"/>\n\n    ");
            }
            else
            {
                writer.Write(FirefoxPluginIntro);
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write("img/ConfigurePlugin/Download-icon.png\" width=\"16\" height=\"16\" align=\"absbottom\" /> You can download the plugin here</a></p>\n        <p>This will activate a plugin install window:</p>\n        <img src=\"");
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write(FirefoxPluginSteps);
                writer.Write(GARTATRO.General.PathPrefix());
                writer.Write("img/ConfigurePlugin/firefoxPlugin2.png\" style=\"width: 75%; height: 75%;\"/>\n        <br class=\"clear\"/>\n\n    ");
            }
            // Closes the wrapper div opened for both Firefox branches.
            writer.Write("\n</div>\n");
        }
        else
        {
            // Reached when "br" is missing (null) or has any value other than "edge" or "ff".
            writer.Write(ChromeInstallerIntro);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/Download-icon.png\" width=\"16\" height=\"16\" align=\"absbottom\" /> Download the installer here</a></p> \n    <p>Run the executable and restart your browser afterwards.</p>\n    <img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/chromeExtensionExe.png\" height=\"300\" style=\"display: block\"/>\n    <p>After the browser restart you should get the following message.</p>\n    <img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/chromeExtensionAdded.png\" height=\"100\" style=\"display: block\"/>\n    <p>You are now ready to use the Lansweeper actions.</p>\n    <div style=\"background: rgb(255, 249, 237); padding: 10px 20px; margin-top: 20px;\">\n        <img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write(ChromeStoreIntro);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/lsplugin.PNG\" width=\"16\" height=\"16\" align=\"absbottom\" />Go to the Chrome webstore</a></p> \n    <p>Now click the 'Add To Chrome' button.</p>\n    <img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/chromeExtensionStore.png\" width=\"500\" style=\"display: block\"/>\n    <p>To finish the installation press the add button on de confirmation dialog.</p>\n    <img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write(ChromeStoreConfirm);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/chromeMenuIcon.PNG\" align=\"absbottom\"/> &gt; More tools &gt; Extensions.    \n    </p>\n    <img src=\"");
            writer.Write(GARTATRO.General.PathPrefix());
            // From here each fragment and PathPrefix() pair continues the step list, so inserting
            // or removing one shifts every later URL into the wrong attribute.
            writer.Write(ChromeExtensionsPage);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write(ChromeStepsPart1);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write(ChromeStepsPart2);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write(ChromeStepsPart3);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write(ChromeStepsPart4);
            writer.Write(GARTATRO.General.PathPrefix());
            writer.Write("img/ConfigurePlugin/chromePlugin2.png\" style=\"width: 75%; height: 75%; padding-left: 30px;\"/>\n    -->\n");
        }
    }

    #endregion
}
