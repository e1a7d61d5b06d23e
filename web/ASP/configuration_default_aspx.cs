/*
 * Builds and renders a configuration page that summarises the product license, asset and agent
 * limits, agent license keys, browser, database, installed service versions and update settings.
 * The constructor fills three static fields once: the page's shared string resource and its file
 * dependencies. FrameworkInitialize then points the page at that resource and builds the control
 * tree, which places the page in Config.master and registers two content templates. At render time
 * those templates call __RenderContent1 and __RenderContent2. Those methods mix slices of the
 * shared resource with markup driven by the base class's license fields, the current user's
 * settings, session data and the data tables for agent licenses and services.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Data;
    using GARTATRO;
    using System.Globalization;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_default_aspx : global::Configuration_Default, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance; the first constructor run sets it to true so the resource and
        /// dependency lookups below happen once per application rather than once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource; render code copies text out of it by byte offset and
        /// size through WriteUTF8ResourceString, so FrameworkInitialize must point the page at it
        /// before anything renders.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the five dependency paths listed in the constructor, added to each
        /// instance in FrameworkInitialize; a change to any of those files affects this compiled
        /// page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, fills the static resource and dependency
        /// fields on first use only, and raises the request's script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/configuration/Default.aspx";
            if ((ASP.configuration_default_aspx.@__initialized == false)) {
                // Read before the flag is set, so the string resource is always available by the
                // time __initialized becomes true.
                ASP.configuration_default_aspx.@__stringResource = this.ReadStringResource();
                // The array size must match the number of paths assigned below; there are five:
                // this page, its two master pages, the main master's code file and this page's
                // code file.
                dependencies = new string[5];
                dependencies[0] = "~/configuration/Default.aspx";
                dependencies[1] = "~/configuration/Config.master";
                dependencies[2] = "~/main.master";
                dependencies[3] = "~/main.master.cs";
                dependencies[4] = "~/configuration/Default.aspx.cs";
                ASP.configuration_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.configuration_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this sets a very large limit on how long
            // the request may run; it is applied on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Attaches __RenderContent1 as the render delegate of the HeadContent placeholder, so that
        /// placeholder's output comes entirely from that method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(@__RenderContent1));
        }
        
        /// <summary>
        /// Writes two consecutive slices of the shared string resource, 0–1499 and 1499–3443 by
        /// offset plus size, with the value of General.PathPrefix placed between them.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 1499, true, 
                    "/configuration/Default.aspx", 566, 1499);
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            this.WriteUTF8ResourceString(@__w, 1499, 1944, true, 
                    "/configuration/Default.aspx", 2091, 1944);
        }
        
        /// <summary>
        /// Wraps the base resource writer with begin and end tracing calls; offset and size select
        /// bytes in the shared resource, while virtualPath, position and length are passed only to
        /// the tracing hooks and do not affect the output.
        /// </summary>
        private void WriteUTF8ResourceString(System.Web.UI.HtmlTextWriter @__w, int offset, int size, bool fAsciiOnly, string virtualPath, int position, int length) {
            // The begin call receives the writer, source path, source position and length plus
            // true; when no tracing helper was found this does nothing.
            this.@__PageInspector_BeginRenderTracing(new object[] { @__w, virtualPath, position, length, true });
            base.WriteUTF8ResourceString(@__w, offset, size, fAsciiOnly);
            this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        /// <summary>
        /// Looks up a tracing helper method by name through reflection; Type.GetType is called with
        /// throwOnError false, so a missing assembly or type yields null instead of an exception.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                // GetMethod returns null when no public method has that name, so callers must
                // handle null either way.
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the static BeginRenderTracing helper when it was found at type initialisation;
        /// otherwise rendering continues untraced.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((ASP.configuration_default_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                ASP.configuration_default_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Counterpart of the begin hook; it receives only the writer, so begin and end calls must
        /// stay paired around each traced write.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((ASP.configuration_default_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                ASP.configuration_default_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Attaches __RenderContent2 as the render delegate of the MainContent placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(@__RenderContent2));
        }
        
        /// <summary>
        /// Renders the main body top to bottom as one stream: license header and validity,
        /// scan-server and asset limits, agent counts, a license table with one row per agent
        /// license, then browser, database, version, service and update rows. Fields such as
        /// license, LicenseStatus, LicenseEdition, Validuntil, activeagents, agentlicenses,
        /// Dsservices, Webversion, Serviceversion and Updates come from the base class and must be
        /// filled before rendering.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Holds the asset-limit cell text; every branch below assigns it before it is written.
            string HelpOrMessage;
            @__w.Write("\n    <div class=\"configbartop\">Your Ralvorix License <a href=\"http://www.vendor.example/kb/86/applying-your-license.html\" class=\"onlinehelp\" target" +
                    "=\"_blank\"><img src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            this.WriteUTF8ResourceString(@__w, 3443, 313, true, 
                    "/configuration/Default.aspx", 4321, 313);
            // Uses the LicenseStatus property rather than license.Status; any status other than
            // ValidKey adds a red style attribute to the element the preceding resource slice
            // opened.
            if ((LicenseStatus != LicenseStatus.ValidKey)) {
                @__w.Write("style=\"color:#FF0000;\"");
            }
            @__w.Write("><b>");
            @__w.Write(license.DisplayName);
            @__w.Write("</b></td>\n </tr>\n ");
            // An unlicensed edition takes the first resource slice whatever its status; a licensed
            // edition takes the second slice only when its status is not ValidKey, and a valid
            // licensed key writes neither.
            if ((LicenseEdition == LicenseType.Unlicensed)) {
                this.WriteUTF8ResourceString(@__w, 3756, 389, true, 
                        "/configuration/Default.aspx", 4836, 389);
            }
            else {
                if ((LicenseStatus != LicenseStatus.ValidKey)) {
                    this.WriteUTF8ResourceString(@__w, 4145, 417, true, 
                            "/configuration/Default.aspx", 5302, 417);
                }
            }
            @__w.Write("\n\n   <tr>\n     <td align=\"right\" valign=\"top\" style=\"border-right:1px soli" +
                    "d #b6b6b6;\tbackground-color:#f6f6f6;\">License valid until:</td>\n       ");
            // Status decides the "License valid until" cell; the checks run in order Unverified,
            // ExpiredKey, NotProvided, Unauthorised, ValidKey, and any other status leaves the row
            // with no value cell.
            if ((LicenseStatus == LicenseStatus.Unverified)) {
                @__w.Write("\n           <td style=\"font-weight:bold; color:#FF0000;\" >You already" +
                        " used a trial key. This key is unauthorised.</td>\n       ");
            }
            else {
                if ((LicenseStatus == LicenseStatus.ExpiredKey)) {
                    @__w.Write("\n     <td style=\"font-weight:bold; color:#FF0000;\" >Expired! (");
                    // The expiry date is formatted with the current user's DateFormat and
                    // HTML-encoded, so the user's chosen pattern controls the text shown.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(license.Validto.ToString(GARTATRO.User.Current().DateFormat)));
                    @__w.Write(")</td>\n     ");
                }
                else {
                    if ((LicenseStatus == LicenseStatus.NotProvided)) {
                        @__w.Write("\n     <td style=\"font-weight:bold; color:#FF0000;\">No Key found!</t" +
                                "d>\n     ");
                    }
                    else {
                        if ((LicenseStatus == LicenseStatus.Unauthorised)) {
                            @__w.Write("\n     <td style=\"color:#FF0000;\"><strong>Your Ralvorix lice" +
                                    "nse key with order reference number ");
                            @__w.Write(license.OrderReference);
                            // The Unauthorised message continues in a resource slice after the
                            // order reference, so the closing cell markup lives in that slice.
                            this.WriteUTF8ResourceString(@__w, 4562, 612, true, 
                                    "/configuration/Default.aspx", 6631, 612);
                        }
                        else {
                            if ((LicenseStatus == LicenseStatus.ValidKey)) {
                                @__w.Write("\n     <td>");
                                // A ValidKey whose Validto is today or earlier is shown in red
                                // with " + 10 extra days"; for example Validto equal to today's
                                // date takes this branch, while tomorrow takes the plain branch.
                                if ((license.Validto <= System.DateTime.Now.Date)) {
                                    @__w.Write("<span style=\"font-weight:bold; color:#FF0000;\" >");
                                    @__w.Write(Validuntil);
                                    @__w.Write(" + 10 extra days</span>");
                                }
                                else {
                                    @__w.Write(Validuntil);
                                    @__w.Write(" ");
                                }
                                @__w.Write("</td>\n        \n     ");
                            }
                        }
                    }
                }
            }
            @__w.Write("\n   </tr>\n   ");
            // The HELPDESK edition always shows a fixed three-server text; it does not read
            // license.Scanservers.
            if ((license.Edition == LicenseType.HELPDESK)) {
                @__w.Write("\n   <tr>\n     <td align=\"right\" style=\"border-right:1px solid #b6b6b6; " +
                        "background-color:#f6f6f6;\">Scanserver limit:</td>\n     <td class=\"lijntje" +
                        "\">Limited to 3 scanning servers.</td>\n   </tr>\n  ");
            }
            // The SCANNING edition shows its scan-server count only when it is above zero, so zero
            // produces no row at all.
            if (((license.Edition == LicenseType.SCANNING) 
                        && (license.Scanservers > 0))) {
                @__w.Write("\n   <tr>\n     <td align=\"right\" style=\"border-right:1px solid #b6b6b6; " +
                        "background-color:#f6f6f6;\">Scanserver limit:</td>\n     <td>Limited to ");
                @__w.Write(license.Scanservers);
                @__w.Write(" scanning servers.</td>\n   </tr>\n    ");
            }
            // Unverified and expired keys get a fixed limit of 100 assets; only other statuses use
            // license.Assets.
            if ((license.Status ==  LicenseStatus.Unverified))
            {
                HelpOrMessage = "Limited to " + 100 + " assets because your key is unautorised, buy" +
                    " a license <a href='https://www.vendor.example/purchase.aspx'>here</a>";
            }
            else if ((license.Status == LicenseStatus.ExpiredKey)) {
                HelpOrMessage = "Limited to " + 100 + " assets because your key is expired";
                // For an expired key the suggested action depends on the edition: unlicensed
                // installations get a purchase link, licensed ones get a renewal link.
                if ((license.Edition == LicenseType.Unlicensed)) {
                    HelpOrMessage += ", buy a license <a href='https://www.vendor.example/purchase.as" +
                            "px'>here</a> for additional assets.";
                }
                else {
                    HelpOrMessage += ", renew <a href=\'https://www.vendor.example/Renew-License.aspx\'>here" +
                            "</a> for additional assets.";
                }
            }
            else {
                // An Assets value of 0 means unlimited; any positive value such as 250 produces
                // "Limited to 250 assets" followed by a buy or upgrade suggestion.
                if ((license.Assets == 0)) {
                    HelpOrMessage = "Unlimited assets";
                }
                else {
                    HelpOrMessage = "Limited to " + license.Assets + " assets";
                    // Unlicensed editions, Unauthorised keys and missing keys are pointed to
                    // purchase; every other case is pointed to the upgrade quote page.
                    if (((license.Edition == LicenseType.Unlicensed) 
                                || ((license.Status == LicenseStatus.Unauthorised) 
                                || (license.Status == LicenseStatus.NotProvided)))) {
                        HelpOrMessage += ", buy a license <a href=\'https://www.vendor.example/purchase.as"+
                                "px\'>here</a> for additional assets.";
                    }
                    else {
                        HelpOrMessage += ", <a href=\'http://www.vendor.example/quotes/licenseDetails.aspx?cust"+
                                "omer=Upgrading%20Company\'>upgrade</a> for additional assets.";
                    }
                }
            }
            @__w.Write("\n    <tr>\n        <td align=\"right\" style=\"border-right:1px solid #b6b6b" +
                    "6; background-color:#f6f6f6;\">Asset limit:</td>\n        <td class=\"lijntje\">");
            // Written without encoding because every HelpOrMessage branch may embed an anchor tag
            // that has to reach the browser as markup.
            @__w.Write(HelpOrMessage);
            @__w.Write("</td>\n    </tr>\n   <tr>\n        <td align=\"right\" style=\"border-right:1px solid #b6b6b6; background-color:" +
                    "#f6f6f6; white-space: nowrap;\">\n            <img class=\"infoImageBalloon\" styl" +
                    "e=\"cursor: help;\" align=\"absbottom\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            this.WriteUTF8ResourceString(@__w, 5174, 491, true, 
                    "/configuration/Default.aspx", 10298, 491);
            // Expects the current user's session dictionary to hold a boxed int under
            // "assetcount"; a missing key or a value of another type throws here. When the count
            // is above the license limit, the count is shown in red.
            if (license.AboveAssetLimit(((int)(((System.Collections.Generic.Dictionary<string, object>)(GARTATRO.User.Current().SessionObjects))["assetcount"])))) {
                @__w.Write("style=\"color: red;\"");
            }
            @__w.Write(">");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(((int)(((System.Collections.Generic.Dictionary<string, object>)(GARTATRO.User.Current().SessionObjects))["assetcount"]))));
            @__w.Write("</span></td>\n   </tr>   \n   ");
            // Licensed editions without an agent trial show the licensed agent count plus active
            // agents; with an agent trial only active agents are shown; an unlicensed edition
            // without a trial gets no agent row.
            if (((license.Edition != LicenseType.Unlicensed) 
                        && (license.AgentTrial == false))) {
                @__w.Write("\n   <tr>\n        <td align=\"right\" style=\"border-right:1px solid #b6b6b" +
                        "6; background-color:#f6f6f6;\">Licensed agents:</td>\n        <td class=\"l" +
                        "ijntje\">\n            <span>");
                @__w.Write(license.LicensedAgents);
                @__w.Write("</span>&nbsp;<span>(");
                @__w.Write(activeagents);
                @__w.Write(" active agent");
                // The plural is chosen by exact match on 1: one active agent reads "1 active
                // agent", while 0 or 3 read "0 active agents" and "3 active agents".
                @__w.Write(((activeagents == 1) 
                                ? "" : "s"));
                @__w.Write(")</span>\n        </td>\n   </tr>\n   ");
            }
            else {
                if ((license.AgentTrial == true)) {
                    @__w.Write("\n        <tr>\n            <td align=\"right\" style=\"border-right" +
                            ":1px solid #b6b6b6; background-color:#f6f6f6;\">Used agents:</td>\n        " +
                            "    <td class=\"lijntje\">\n                <span>");
                    @__w.Write(activeagents);
                    @__w.Write(" active agent");
                    @__w.Write(((activeagents == 1) 
                                    ? "" : "s"));
                    @__w.Write("</span>\n            </td>\n       </tr>\n    ");
                }
            }
            // Opens the Licenses cell with an add-license button linking to the actions page;
            // General.PathPrefix is written before each app-relative path here and below.
            @__w.Write("\n    <tr>\n        <td align=\"right\" valign=\"top\" style=\"border-right:1px solid #b6b6b6;\tbackground-color:#f6f6f6;\">Licenses:</td>\n" +
                    "        <td style=\"border-bottom:1px solid #b6b6b6;\">\n        \n            <a id=\"addagentlicense\" href=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("configuration/HelpdeskLicensesActions.aspx?action=addagentlicense\" class=\"btn AddForm\" title=\"Add license\"><img src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            this.WriteUTF8ResourceString(@__w, 5665, 803, true, 
                    "/configuration/Default.aspx", 12128, 803);
            @__w.Write("\n                    <tr style=\"background-color: #D1F2FF;\">\n                        <td><img alt=\"\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/license_key.png\" width=\"16\" height=\"16\"/></td>\n                 " +
                    "       <td>Ralvorix license</td>\n                        <td class=\"lock\"" +
                    "><img style=\"margin: 0 auto;\" alt=\"Valid\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/");
            // The main license icon is "online" only for a ValidKey that is unlicensed or no more
            // than 10 whole days past Validto. TimeSpan.Days truncates toward zero, so Validto
            // 10.9 days ago gives -10 and still counts as online, while 11.2 days ago gives -11
            // and shows "bug".
            @__w.Write((((license.Status == LicenseStatus.ValidKey) 
                            && ((license.Edition == LicenseType.Unlicensed) 
                            || ((license.Validto - System.DateTime.Now).Days >= -10))) ? 
                    "online" : "bug"));
            @__w.Write(".png\" width=\"16\" height=\"16\"/></td>\n                        <td class=\"" +
                    "lock\"><span ");
            // Expired and unauthorised keys show their order reference in bold red; other statuses
            // use the default style.
            if (((license.Status == LicenseStatus.ExpiredKey) 
                        || (license.Status == LicenseStatus.Unauthorised))) {
                @__w.Write("style=\"font-weight:bold; color:#FF0000;\"");
            }
            @__w.Write(">");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(license.OrderReference));
            @__w.Write("</span></td>\n                        <td class=\"lock\">");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(license.Orderedby));
            @__w.Write("</td>\n                        <td class=\"lock\">1</td>\n                    " +
                    "    <td class=\"lock\">\n                            ");
            // An Unverified key shows "/" in the valid-until and days-left cells instead of a
            // date.
            if ((license.Status != LicenseStatus.Unverified)) {
                if ((license.Validto <= System.DateTime.Now.Date)) {
                    @__w.Write("\n                                        <span style=\"font-weight:bold; colo" +
                            "r:#FF0000;\" >");
                    // The " + 10 extra days" suffix is joined before encoding, so the whole string
                    // passes through HtmlEncode together.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode((Validuntil + " + 10 extra days")));
                    @__w.Write(" </span>\n                                    ");
                }
                else {
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(Validuntil));
                    @__w.Write("\n                                    ");
                }
            }
            else {
                @__w.Write("\n                            <span style=\"font-weight:bold; color:#FF00" +
                        "00;\" >/</span>\n                                ");
            }
            @__w.Write("\n                        </td>\n                        <td class=\"lock\">\n" +
                    "                            ");
            if ((license.Status != LicenseStatus.Unverified)) {
                if ((license.Validto <= System.DateTime.Now.Date)) {
                    @__w.Write("\n                                    <span style=\"font-weight:bold; col" +
                            "or:#FF0000;\">");
                    // For a key already due, (int)TotalDays truncates toward zero and 10 is added;
                    // for example Validto 3.5 days ago gives TotalDays -3.5, which becomes -3, so
                    // 7 is shown.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode((((int)(license.Validto - System.DateTime.Now).TotalDays) + 10).ToString()));
                    @__w.Write("</span>\n                                ");
                }
                else {
                    // A key still in date shows the whole days remaining; 12.8 days left shows 12.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode((license.Validto - System.DateTime.Now).Days));
                    @__w.Write("\n                                ");
                }
            }
            else {
                @__w.Write("\n                                <span style=\"font-weight:bold; color:#FF00" +
                        "00;\" >/</span>\n                                ");
            }
            @__w.Write("\n                        </td>\n                        <td class=\"lock\"><img s" +
                    "tyle=\"margin: 0 auto;\" alt=\"Valid\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/");
            // This second icon is stricter than the first one and shows "bug" for any status other
            // than ValidKey, with no 10-day allowance.
            @__w.Write(((license.Status != LicenseStatus.ValidKey) ? 
                    "bug" : "online"));
            @__w.Write(".png\" width=\"16\" height=\"16\"/></td>\n                        <td class=\"lock" +
                    "\"><a href=\"#\" id=\"showkey\"><img src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/edit.png\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" /></a></td>\n    " +
                    "                    <td class=\"lock\"></td>\n                    </tr>\n    " +
                    "\n                    ");
            // The Software Deployment row repeats the main license row's icon, order reference,
            // date and days-left rules, but leaves the quantity cell blank.
            @__w.Write("\n                    <tr style=\"background-color: #D1F2FF;\">\n                   " +
                    "     <td><img src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/package.png\" width=\"16\" height=\"16\" align=\"absbottom\" /></td>\n    " +
                    "                    <td>Software Deployment</td>\n                        <td " +
                    "class=\"lock\">\n                            <img style=\"margin: 0 auto;\" alt" +
                    "=\"Valid\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/");
            // Same rule as the main license icon: ValidKey and either unlicensed or Days of at
            // least -10.
            @__w.Write((((license.Status == LicenseStatus.ValidKey) 
                            && ((license.Edition == LicenseType.Unlicensed) 
                            || ((license.Validto - System.DateTime.Now).Days >= -10))) ? 
                    "online" : "bug"));
            @__w.Write(".png\" width=\"16\" height=\"16\"/>\n                        </td>\n               " +
                    "         <td class=\"lock\"><span ");
            if (((license.Status == LicenseStatus.ExpiredKey) 
                        || (license.Status == LicenseStatus.Unauthorised))) {
                @__w.Write("style=\"font-weight:bold; color:#FF0000;\"");
            }
            @__w.Write(">");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(license.OrderReference));
            @__w.Write("</span></td>\n                        <td class=\"lock\">");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(license.Orderedby));
            @__w.Write("</td>\n                        <td class=\"lock\">&nbsp;</td>\n                   " +
                    "     <td class=\"lock\">\n                            ");
            if ((license.Status != LicenseStatus.Unverified)) {
                if ((license.Validto <= System.DateTime.Now.Date)) {
                    @__w.Write("\n                                        <span style=\"font-weight:bold; colo" +
                            "r:#FF0000;\" >");
                    @__w.Write(System.Web.HttpUtility.HtmlEncode((Validuntil + " + 10 extra days")));
                    @__w.Write(" </span>\n                                    ");
                }
                else {
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(Validuntil));
                    @__w.Write("\n                                    ");
                }
            }
            else {
                @__w.Write("\n                                <span style=\"font-weight:bold; color:#FF00" +
                        "00;\" >/</span>\n                                ");
            }
            @__w.Write("\n                        </td>\n                        <td class=\"lock\">\n   " +
                    "                         ");
            if ((license.Status != LicenseStatus.Unverified)) {
                if ((license.Validto <= System.DateTime.Now.Date)) {
                    @__w.Write("\n                                    <span style=\"font-weight:bold; colo" +
                            "r:#FF0000;\">");
                    // Same worked rule as the license row: truncated TotalDays plus 10 once
                    // Validto is today or earlier.
                    @__w.Write(System.Web.HttpUtility.HtmlEncode((((int)(license.Validto - System.DateTime.Now).TotalDays) + 10).ToString()));
                    @__w.Write("</span>\n                                ");
                }
                else {
                    @__w.Write((license.Validto - System.DateTime.Now).Days);
                    @__w.Write("\n                                ");
                }
            }
            else {
                @__w.Write("\n                                <span style=\"font-weight:bold; color:#FF00" +
                        "00;\" >/</span>\n                                ");
            }
            @__w.Write("\n                               </td>\n                               <td " +
                    "class=\"lock\"><img style=\"margin: 0 auto;\" alt=\"Valid\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/");
            @__w.Write(((license.Status != LicenseStatus.ValidKey) ? 
                    "bug" : "online"));
            @__w.Write(".png\" width=\"16\" height=\"16\"/></td>\n                        <td class=\"" +
                    "lock\">&nbsp;</td>\n                        <td class=\"lock\"></td>\n               " +
                    "     </tr>\n\n                    ");
            @__w.Write("\n                    ");
            // The trial agents row appears when an agent trial is active or exactly one agent is
            // licensed; in the latter case its icon is "bug" and its Trial and Unlimited cells are
            // red.
            if (((license.AgentTrial == true) 
                        || (license.LicensedAgents == 1))) {
                @__w.Write("\n                        <tr style=\"background-color: #D1F2FF;\">\n        " +
                        "                    <td><img src=\"");
                @__w.Write(GARTATRO.General.PathPrefix()
                    );
                @__w.Write("images/agent.png\" width=\"16\" height=\"16\" align=\"absbottom\" /></td>\n    " +
                        "                        <td> Help Desk Agents</td>\n                         " +
                        "   <td class=\"lock\"><img style=\"margin: 0 auto;\" alt=\"Valid\" src=\"");
                @__w.Write(GARTATRO.General.PathPrefix()
                );
                @__w.Write("images/");
                @__w.Write(((license.AgentTrial == true) 
                                ? "online" : "bug"));
                @__w.Write(".png\" width=\"16\" height=\"16\"/></td>\n                            <td class" +
                        "=\"lock\" ");
                if ((license.AgentTrial == false)) {
                    @__w.Write("style=\"font-weight:bold; color:#FF0000;\"");
                }
                @__w.Write(">Trial</td>\n                            <td class=\"lock\">&nbsp;</td>\n       " +
                        "                     <td class=\"lock\" ");
                if ((license.AgentTrial == false)) {
                    @__w.Write("style=\"font-weight:bold; color:#FF0000;\"");
                }
                @__w.Write(">Unlimited</td>\n                            ");
                if ((license.AgentTrial == true)) {
                    @__w.Write("\n                                <td class=\"lock\">\n                    " +
                            "                ");
                    // The trial expiry compares against DateTime.Now including the time of day,
                    // unlike the license checks above, which compare against today's date.
                    if ((license.AgentTrialValidTo <= System.DateTime.Now)) {
                        @__w.Write("\n                                        <span style=\"font-weight:bold; " +
                                "color:#FF0000;\" >");
                        @__w.Write(agenttrialvalidto);
                        @__w.Write("</span>\n                                    ");
                    }
                    else {
                        @__w.Write(agenttrialvalidto);
                        @__w.Write("\n                                    ");
                    }
                    @__w.Write(" \n                                </td>\n                            " +
                            "    <td class=\"lock\">\n                                    ");
                    if ((license.AgentTrialValidTo <= System.DateTime.Now)) {
                        @__w.Write("\n                                        <span style=\"font-weight:bold; " +
                                "color:#FF0000;\" >");
                        // An expired trial shows truncated TotalDays, so it is zero or negative;
                        // for example an expiry 2.4 days ago shows -2.
                        @__w.Write(((int)(license.AgentTrialValidTo - System.DateTime.Now).TotalDays));
                        @__w.Write("</span>\n                                    ");
                    }
                    else {
                        // A running trial shows whole days remaining from TimeSpan.Days.
                        @__w.Write((license.AgentTrialValidTo - System.DateTime.Now).Days);
                        @__w.Write("\n                                    ");
                    }
                    @__w.Write("\n                                </td>\n                                <t" +
                            "d class=\"lock\">\n                                    ");
                    // The trial status icon uses the same expiry test, giving "bug" once
                    // AgentTrialValidTo is reached and "online" before that.
                    if ((license.AgentTrialValidTo <= System.DateTime.Now)) {
                        @__w.Write(
                                "\n                                        <img style=\"margin: 0 auto;\" alt" +
                                "=\"Valid\" src=\"");
                        @__w.Write(GARTATRO.General.PathPrefix()
                            );
                        @__w.Write("images/bug.png\" width=\"16\" height=\"16\"/>\n                       " +
                                "             ");
                    }
                    else {
                        @__w.Write("\n                                        <img style=\"margin: 0 auto;\" alt" +
                                "=\"In use\" src=\"");
                        @__w.Write(GARTATRO.General.PathPrefix()
                            );
                        @__w.Write("images/online.png\" width=\"16\" height=\"16\"/>\n                      " +
                                "              ");
                    }
                    @__w.Write("\n                                </td>\n                            ");
                }
                else {
                    // Without a trial the row's remaining cells come from a resource slice that
                    // ends partway through an image tag, so the path prefix and the "bug" image
                    // name written next complete that tag.
                    this.WriteUTF8ResourceString(@__w, 6468, 268, true, 
                            "/configuration/Default.aspx", 22106, 268);
                    @__w.Write(GARTATRO.General.PathPrefix()
                        );
                    @__w.Write("images/bug.png\" width=\"16\" height=\"16\"/></td>\n                        " +
                            "    ");
                }
                @__w.Write("\n                            <td class=\"lock\">&nbsp;</td>\n                            <td class=\"lock\"></td>\n" +
                        "                        </tr>\n                    ");
            }
            // Counts agent license rows whose status text is exactly "Banned"; after the loop the
            // count decides whether the warning block is shown and whether its wording is singular
            // or plural.
            Int32 Banned = 0;
            // Writes one table row per row of agentlicenses, reading its agentlicensestatus,
            // agentorderreference, agentOrderedby, agentlicensequantity, agentvalidto, assigned
            // and licenseid columns.
            foreach (System.Data.DataRow agentlicense in agentlicenses.Rows) {
                String color = "inherit";
                // Only the exact status text "ValidKey" counts as valid; it selects the "online"
                // icon and the assigned value below.
                Boolean essential = agentlicense["agentlicensestatus"].ToString() == "ValidKey";
                if ((agentlicense["agentlicensestatus"].ToString() == "Banned"))
                {
                    Banned++;
                }
            @__w.Write("\n                        <tr style=\"color: ");
            @__w.Write(color);
            @__w.Write(";\">\n                            <td><img alt=\"\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/hdlicenses.png\" width=\"16\" height=\"16\"/></td>\n                     " +
                    "       <td>Agent license</td>\n                            <td>\n                  " +
                    "              <img style=\"margin: 0 auto;\" alt=\"Valid\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/");
            @__w.Write(((essential == true) 
                            ? "online" : "bug"));
            @__w.Write(".png\" width=\"16\" height=\"16\"/>" +
                    "                                                                                                       " +
                    "\n                            </td>\n                            <td>");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(agentlicense["agentorderreference"]));
            @__w.Write("</td>\n                            <td>");
            @__w.Write(agentlicense["agentOrderedby"]);
            @__w.Write("</td>\n                            <td>");
            @__w.Write(agentlicense["agentlicensequantity"]);
            @__w.Write("</td>\n                            <td>\n                                ");
            // A DBNull agentvalidto leaves both date cells empty. Any exception from the cast, the
            // user's date-time format or taking the first 11 characters is caught, and the date
            // cell is then left empty.
            if ((agentlicense["agentvalidto"] != System.DBNull.Value)) {
                try {
                    // Fewer than 11 whole days left, including any negative value, shows the date
                    // in red with " + 10 extra days"; for example 10.5 days left gives Days of 10,
                    // so it turns red.
                    if (((((System.DateTime)(agentlicense["agentvalidto"])) - System.DateTime.Now).Days < 11)) {
                        @__w.Write("\n                                            <span style=\"font-weight:bold; color:#FF0000;\" >");
                        @__w.Write(System.Web.HttpUtility.HtmlEncode(((System.DateTime)(agentlicense["agentvalidto"])).ToString(GARTATRO.User.Current().DateFormatTime, System.Globalization.CultureInfo.InvariantCulture).Substring(0, 11)));
                        @__w.Write(" + 10 extra days</span>\n                                        ");
                    }
                    else {
                        @__w.Write(System.Web.HttpUtility.HtmlEncode(((System.DateTime)(agentlicense["agentvalidto"])).ToString(GARTATRO.User.Current().DateFormatTime, System.Globalization.CultureInfo.InvariantCulture).Substring(0, 11)));
                        @__w.Write("\n                                        ");
                    }
                }
                catch {
                }
            }
            @__w.Write("\n                            </td>\n                            <td>\n                                ");
            if ((agentlicense["agentvalidto"] != System.DBNull.Value)) {
                // The days-left cell turns red once agentvalidto minus 10 days is today or
                // earlier, then shows truncated TotalDays plus 10; for example 4.5 days left gives
                // 4 + 10 = 14.
                if ((((System.DateTime)(agentlicense["agentvalidto"])).AddDays(-10) <= System.DateTime.Now.Date)) {
                    @__w.Write("\n\t                                <span style=\"font-weight:bold; color:#FF0000;\" >");
                    @__w.Write((((int)(((System.DateTime)(agentlicense["agentvalidto"])) - System.DateTime.Now).TotalDays) + 10).ToString());
                    @__w.Write("</span>\n                                ");
                }
                else {
                    @__w.Write((((System.DateTime)(agentlicense["agentvalidto"])) - System.DateTime.Now).Days);
                    @__w.Write("\n                                ");
                }
            }
            @__w.Write("\n                            </td>\n                            <td>\n                                ");
            if ((agentlicense["agentlicensestatus"].ToString() == "Banned")) {
                @__w.Write("\n                                    <b style=\"color: #ff0000;\">Blocked license key</b>    \n                                ");
            }
            else {
                // Banned keys show a blocked notice; otherwise an agent trial shows "no", a
                // ValidKey shows the row's assigned value and any other status shows "/".
                @__w.Write((agenttrial ? "no" : (essential ? agentlicense["assigned"].ToString() : "/")));
                @__w.Write("\n                                ");
            }
            @__w.Write("\n                            </td>\n                            <td><a href=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            // The edit and delete links both pass the row's licenseid to the same actions page,
            // differing only in the action parameter.
            @__w.Write("configuration/HelpdeskLicensesActions.aspx?action=editagentlicense&id=");
            @__w.Write(agentlicense["licenseid"]);
            @__w.Write("\" class=\"editagentlicense\"><img alt=\"\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/edit.png\" width=\"16\" height=\"16\"/></a></td>\n                            <td style=\"text-align: center;\">        \n" +
                    "                                <a href=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("configuration/HelpdeskLicensesActions.aspx?action=deletekey&id=");
            @__w.Write(agentlicense["licenseid"]);
            @__w.Write("\" class=\"table-action-deletelink deleteagentlicense\"><img alt=\"\" src=\"");
            @__w.Write(GARTATRO.General.PathPrefix()
                );
            @__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>\n                            </td>\n" +
                    "                        </tr>  \n                    ");
            }
            @__w.Write("\n                </tbody>\n            </table>\n            ");
            // With Banned at 1 the text reads "The key you are using has"; at 2 or more it reads
            // "The keys you are using have"; the rest of the sentence comes from the resource
            // slice.
            if ((Banned > 0)) {
                @__w.Write("\n                <br class=\"clear\"/><br/>\n                <div style=\"color: #FF0000;\">\n" +
                        "                    One or more of your agent license keys are invalid.<br />\n                    <br />\n" +
                        "                    The key");
                @__w.Write(((Banned > 1) ? "s" : ""));
                @__w.Write(" you are using ha");
                @__w.Write(((Banned > 1) ? "ve" : "s"));
                this.WriteUTF8ResourceString(@__w, 6736, 508, true, 
                        "/configuration/Default.aspx", 27229, 508);
            }
            @__w.Write("\n        </td>\n    </tr>\n   <tr>\n     <td align=\"right\" valign=\"top\" style=\"border-right:1px solid #b6b6b6;\tbackground-color:#f6f6f6;\">" +
                    "Current Browser:</td>\n     <td style=\"border-bottom:1px solid #b6b6b6;\"><b>");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(GARTATRO.General.GetIEBrowserMode()));
            @__w.Write("</b></td>\n   </tr>\n   <tr>\n     <td align=\"right\" valign=\"top\" style=\"border-right:1px solid #b6b6b6;\tbackground-color:#f6f6f6;\">" +
                    "Current Database:</td>\n     <td style=\"border-bottom:1px solid #b6b6b6;\"><b>");
            // Expects the application state to hold a bool under "IsSqlServer"; when it is true
            // the data source name from DB.GetDataSource is shown, otherwise a fixed SQL Compact
            // label.
            if (((bool)(this.Application["IsSqlServer"]))) {
                @__w.Write("SQL server: ");
                @__w.Write(GARTATRO.DB.GetDataSource());
            }
            else {
                @__w.Write("SQL Compact");
            }
            this.WriteUTF8ResourceString(@__w, 7244, 416, true, 
                    "/configuration/Default.aspx", 28302, 416);
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Webversion));
            @__w.Write("</td>\n       </tr>\n       ");
            // One row per row of Dsservices, showing the servername and version columns, both
            // HTML-encoded.
            foreach (System.Data.DataRow service in Dsservices.Rows) {
                @__w.Write("\n       <tr>\n         <td style=\"text-align:left\" ><strong><img src=\"../images/server.png\" width=\"16\" height=\"16\" " +
                        "align=\"absbottom\" />&nbsp;");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(service["servername"]));
                @__w.Write("</strong></td>\n         <td align=\"right\" class=\"stippel\">");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(service["version"]));
                @__w.Write("</td>\n       </tr>\n       ");
            }
            @__w.Write("\n     </table></td>\n   </tr>\n   <tr>\n     <td align=\"right\" valign=\"top\" style=\"border-right:1px solid #b6b6b6;\tbackground-color:#f6f6f6;\">" +
                    "Updates:</td>\n     <td><a href=\"http://www.vendor.example/update.aspx?s=");
            // The update link carries the service version and the web version as the s and ws
            // query values.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Serviceversion));
            @__w.Write("&amp;ws=");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Webversion));
            @__w.Write("\" target=\"_blank\" class=\"btn\"><img src=\"../images/refresh.png\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" />&nbsp;C" +
                    "heck for Updates now</a><br />\n      \n       <input type=\"checkbox\" data-des" +
                    "cription=\"Automatically check for updates once a week\" ");
            // The weekly update-check checkbox is pre-checked only when Updates is true; the rest
            // of the input and the page end come from the final resource slice.
            if ((Updates == true)) {
                @__w.Write("checked=\"checked\"");
            }
            this.WriteUTF8ResourceString(@__w, 7660, 1896, true, 
                    "/configuration/Default.aspx", 29622, 1896);
        }
        
        /// <summary>
        /// Configures page-level settings, including the Config.master master page, UTF-8 output
        /// and disabled view state and event validation, then maps the HeadContent and MainContent
        /// placeholders to the two build methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.configuration_default_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "Config.master";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Runs after the page settings above and before the content templates are added.
            this.InitializeCulture();
            @__ctrl.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            @__ctrl.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two literal controls hold only line breaks from the page outside its content
            // regions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
        }
        /// <summary>
        /// Resolved once when the type is initialised; it stays null when the tracing type cannot
        /// be loaded, which turns every begin-tracing call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Paired with the begin helper above and resolved the same way; it is null under the same
        /// conditions.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// The order matters: the string resource pointer must be set before the control tree is
        /// built and rendered, because every resource slice is read through it; dependencies are
        /// then added and request input validation is requested.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.configuration_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.configuration_default_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1943400070;
        }
        
        /// <summary>
        /// Adds no behaviour of its own; the base page runs the full request lifecycle, which ends
        /// in the render methods above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
