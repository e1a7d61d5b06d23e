/*
 * Renders a collapsible tree of directory domains and their organizational units with
 * per-container totals, plus the jQuery that expands and collapses it. For each domain from
 * web50getdomains, the render method queries that domain's OU rows and writes the domain's link
 * and total. It then turns each OU path into nested GARTATRO.OU nodes under a per-domain root.
 * That root goes to GARTATRO.General.GenerateComputerOU, and the resulting markup is written with
 * Response.Write. Element ids and script selectors end in TabControlID, tying the script to this
 * widget's table.
 */
using System.Data;
namespace ASP
{
    /// <summary>
    /// Derives from GARTATRO.BaseControl, which supplies the TabControlID used throughout
    /// rendering. The session interfaces again request read-only session state.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_compouoverview_aspx : GARTATRO.BaseControl, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        
        /// <summary>
        ///Initialize call. This call is used to generate a string resource pointer and data-binding expressions.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_compouoverview_aspx()
        {
            // The first instance fills the three static fields; later instances skip the block and
            // reuse them.
            base.AppRelativeVirtualPath = "~/Widgets/CompOUOverview.aspx";
            if ((global::ASP.widgets_compouoverview_aspx.@__initialized == false))
            {
                global::ASP.widgets_compouoverview_aspx.@__stringResource = base.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/Widgets/CompOUOverview.aspx";
                global::ASP.widgets_compouoverview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.widgets_compouoverview_aspx.@__initialized = true;
            }
            // Seconds again, so the limit is about 347 days per request.
            base.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.widgets_compouoverview_aspx __ctrl)
        {
            __ctrl.ContentType = "text/html";
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes headers, the permission check, the client script, then one table row per domain
        /// with its link, total and OU tree. The domain list and each OU list come from separate
        /// database calls, so a page showing 5 domains makes 6 calls.
        /// </summary>
        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 287, 480, false });
            
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            // Checks the Report permission before either query runs or any markup is written.
            GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.Report);
            DataTable dt = GARTATRO.DB.ExecuteObject("web50getdomains", true);
            // dtmem is replaced for each domain by that domain's OU rows; this empty table only
            // gives it a starting value.
            DataTable dtmem = new DataTable();


            // These locals are reused across the loop. root and _ResultString are cleared at the
            // end of each domain, while ouPath, parent, node and CurrentLevel are set again for
            // each OU row.
            string ouPath = "";
            GARTATRO.OU parent;
            GARTATRO.OU root = null;
            GARTATRO.OU node = null;
            int CurrentLevel;

            string _ResultString = "";

            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 767, 123, true });
            // The script binds delegated $(document).on handlers, which also fire for tree markup
            // written after the script. Every selector ends in TabControlID, so a second copy of
            // the widget on the same page toggles only its own table.
            __w.Write("\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n        $(document).on" +
                    "(\'click\', \'#compouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 890, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 909, 231, true });
            // A click on an .ouexpander flips data-collapsed between '1' and '0', shows or hides
            // its direct child divs, and swaps collapse.gif and expand.gif. Any value other than
            // '0', including a missing attribute, counts as collapsed.
            __w.Write(" .ouexpander\', function () {\n            if ($(this).attr(\'data-collapsed\') != \'0" +
                    "\') {\n                $(this).attr(\'data-collapsed\', \'0\');\n                $(this)" +
                    ".parent().find(\'> div\').show();\n                $(this).attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1140, 25, false });
            __w.Write(GARTATRO.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1165, 201, true });
            __w.Write("images/collapse.gif\');\n            }\n            else {\n                " +
                    "$(this).attr(\'data-collapsed\', \'1\');\n                $(this).parent().find(" +
                    "\'> div\').hide();\n                $(this).attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1366, 25, false });
            __w.Write(GARTATRO.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1391, 102, true });
            __w.Write("images/expand.gif\');\n            }\n        });\n\n        $(document).on(\'cli" +
                    "ck\', \'#compouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1493, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1512, 217, true });
            // Clicking the icon in a row's first cell toggles the divs in that row's second cell.
            // The state is kept on the icon's parent cell.
            __w.Write(" tr td:nth-child(1) img:first-child\', function () {\n            if ($(this).parent" +
                    "().attr(\'data-collapsed\') != \'0\') {\n                $(this).parent().attr(\'data-" +
                    "collapsed\', \'0\');\n                $(this).attr(\'src\', \'");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1729, 25, false });
            __w.Write(GARTATRO.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1754, 235, true });
            __w.Write("images/collapse.gif\');\n                $(this).parent().parent().find(\'td:nth-chi" +
                    "ld(2) > div\').show();\n            }\n            else {\n                $(" +
                    "this).parent().attr(\'data-collapsed\', \'1\');\n                $(this).attr(\'src\', " +
                    "\'");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 1989, 25, false });
            __w.Write(GARTATRO.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2014, 180, true });
            __w.Write("images/expand.gif\');\n                $(this).parent().parent().find(\'td:nth-child(2) " +
                    "> div\').hide();\n            }\n        });\n\n        $(document).on(\'click" +
                    "\', \'#compouoverviewshow");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2194, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2213, 138, true });
            // When the link text is 'Show all', every collapsed .ouexpander is expanded by
            // triggering its own click handler. The later branch triggers the expanded ones, which
            // collapses them.
            __w.Write("\', function (e) {\n            e.preventDefault();\n            if ($(this).html" +
                    "() == \'Show all\') {\n                $(\'#compouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2351, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2370, 183, true });
            __w.Write(" .ouexpander\').each(function () {\n                    if ($(this).attr(\'dat" +
                    "a-collapsed\') != \'0\') $(this).trigger(\'click\');\n                });\n   " +
                    "             $(\'#compouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2553, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2572, 290, true });
            // Writes 290 bytes of the script from the page's string resource at the given offset.
            // This relies on the pointer that FrameworkInitialize sets with
            // SetStringResourcePointer.
            this.WriteUTF8ResourceString(__w, 6778, 290, true);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2862, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 2881, 183, true });
            __w.Write(" .ouexpander\').each(function () {\n                    if ($(this).attr(\'dat" +
                    "a-collapsed\') == \'0\') $(this).trigger(\'click\');\n                });\n   " +
                    "             $(\'#compouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3064, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3083, 329, true });
            this.WriteUTF8ResourceString(__w, 7068, 329, true);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3412, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3431, 147, true });
            // The Show all anchor floats right above the table, whose id also ends in TabControlID
            // so the selectors above match it.
            __w.Write("\" style=\"float: right; margin-right: 5px;\">Show all</a>\n    <table width=\"100%" +
                    "\" border=\"0\" cellpadding=\"1\" cellspacing=\"1\" id=\"compouoverviewwidget");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3578, 19, false });
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3597, 36, true });
            __w.Write("\" style=\"margin-top: 5px;\">\n        ");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3633, 209, false });
                // One iteration per domain: query its OUs, write its row, then build and write its
                // tree.
                foreach (DataRow dr in dt.Rows)
                {
                    // Clears the previous domain's table; the next line then replaces dtmem with a
                    // new result.
                    dtmem.Reset();
                    // The domain name is passed as the @domain parameter, and a DBNull domain
                    // becomes an empty string through ToString.
                    dtmem =  GARTATRO.DB.ExecuteObject("web50GetOUsbydomain", true, GARTATRO.DB.NewDBParameter("@domain", dr["domain"].ToString()));


                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3842, 84, true });
                    __w.Write("\n        <tr>\n            <td width=\"30\" align=\"left\" valign=\"top\">\n" +
                            "                ");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3926, 47, false });
                    // The expand icon appears only when the domain has OU rows; otherwise a spacer
                    // span keeps the domain icon aligned.
                    if (dtmem.Rows.Count > 0)
                    {
                        this.__PageInspector_EndRenderTracing(new object[] { __w });
                        this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 3973, 76, true });
                        __w.Write("\n                    <img height=\"9\" width=\"9\" style=\"padding-top:4px\" " +
                                "src=\"");
                        this.__PageInspector_EndRenderTracing(new object[] { __w });
                        this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4049, 25, false });
                        __w.Write(GARTATRO.General.PathPrefix());
                        this.__PageInspector_EndRenderTracing(new object[] { __w });
                        this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4074, 49, true });
                        __w.Write("images/expand.gif\" align=\"top\"> \n                ");
                        this.__PageInspector_EndRenderTracing(new object[] { __w });
                        this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4123, 30, false });
                    }
                    else
                    {
                        this.__PageInspector_EndRenderTracing(new object[] { __w });
                        this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4153, 83, true });
                        __w.Write("\n                    <span style=\"margin-left: 6px;\">&nbsp;</span>\n" +
                                "                ");
                        this.__PageInspector_EndRenderTracing(new object[] { __w });
                        this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4236, 7, false });
                    }
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4243, 27, true });
                    __w.Write("\n                <img src=\"");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4270, 25, false });
                    __w.Write(GARTATRO.General.PathPrefix());
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4295, 150, true });
                    __w.Write("images/domain.gif\" width=\"16\" height=\"16\" />\n            </td>\n     " +
                            "       <td align=\"left\" valign=\"top\">\n                <span class=\"bigt" +
                            "\"><a href=\"");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4445, 25, false });
                    __w.Write(GARTATRO.General.PathPrefix());
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4470, 55, true });
                    __w.Write("Report/report.aspx?det=Web50getdomain&amp;title=Domain ");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4525, 56, false });
                    // UrlEncode stops the name from splitting the query string: "my domain"
                    // becomes "my+domain" and '&' becomes %26. The same encoded value fills both
                    // the title and the @domain parameter.
                    __w.Write(System.Web.HttpUtility.UrlEncode(dr["domain"].ToString()));
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4581, 13, true });
                    __w.Write("&amp;@domain=");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4594, 56, false });
                    __w.Write(System.Web.HttpUtility.UrlEncode(dr["domain"].ToString()));
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4650, 42, true });
                    __w.Write("\">\n                                       ");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4692, 86, false });
                    // An empty domain name is shown as the literal text Blank domain, so the link
                    // still has visible text. Other names go through MakeTextok and are then
                    // HTML-encoded.
                    if (dr["domain"].ToString() == "")
                    {
                    	this.__PageInspector_EndRenderTracing(new object[] { __w });
                    	this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4778, 96, true });
                    	__w.Write("\n                                           Blank domain\n           " +
                                "                            ");
                    	this.__PageInspector_EndRenderTracing(new object[] { __w });
                    	this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 4874, 98, false });
                    }
                    else
                    {
                    	this.__PageInspector_EndRenderTracing(new object[] { __w });
                    	this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5016, 42, false });
                    	__w.Write(System.Web.HttpUtility.HtmlEncode(GARTATRO.General.MakeTextok(dr["domain"])));
                    	this.__PageInspector_EndRenderTracing(new object[] { __w });
                    	this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5058, 40, true });
                    	__w.Write("\n                                       ");
                    	this.__PageInspector_EndRenderTracing(new object[] { __w });
                    	this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5098, 6, false });
                    }
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5104, 58, true });
                    __w.Write("\n                                   </a><span class=\"lg\">(");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5162, 21, false });
                    // The domain's total appears in parentheses after the link, HTML-encoded as an
                    // object.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5183, 38, true });
                    __w.Write(")</span></span><br />\n                ");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 5221, 4657, false });
                    // The tree is built only for domains that returned OU rows. The root node
                    // takes its display name from the first row's domain column.
                    if (dtmem.Rows.Count > 0)
                    {
                        root = new GARTATRO.OU();
                        root.Displayname = dtmem.Rows[0]["domain"].ToString();

                        foreach (DataRow dr2 in dtmem.Rows)
                        {
                            // Rows with an empty ou column are skipped and add nothing to the
                            // tree.
                            if (dr2["ou"].ToString() != "")
                            {

                                ouPath = GARTATRO.Strings.Replace(dr2["ou"].ToString(), "\\,", ",");

                                CurrentLevel = 1;

                                // parent always starts at this domain's root
                                // node.
                                parent = root;
                                try
                                {
                                    // The distinguished name is cut just before its first "DC="
                                    // part, leaving only the OU and CN parts, e.g.
                                    // "OU=Sales,OU=EU,DC=corp,DC=local" keeps "OU=Sales,OU=EU,".
                                    // If the name has no "DC=" part, or the cut throws, ouPath
                                    // becomes empty and the row adds nothing to the tree.
                                    ouPath = GARTATRO.Strings.Mid(dr2["ou"].ToString(), 0, GARTATRO.Strings.InStr(dr2["ou"].ToString(), "DC=") - 1);
                                }
                                catch
                                {
                                    ouPath = "";
                                }


                                while ((ouPath != ""))
                                {

                                    // pos is whichever of the last CN= and the last OU= lies
                                    // further right, which is the component nearest the domain, so
                                    // each path is walked top-down and CurrentLevel restarts at 1
                                    // for every row. For "OU=Sales,OU=EU,", the first pass creates
                                    // EU at level 1 and the second creates Sales beneath it at
                                    // level 2.
                                    int pos2 = GARTATRO.Strings.InStrRev(ouPath, "CN=");
                                    int pos1 = GARTATRO.Strings.InStrRev(ouPath, "OU=");

                                    int pos;

                                    if (pos2 > pos1) pos = pos2;
                                    else pos = pos1;


                                    // A new node is made on every pass. If Add throws, this node
                                    // is discarded and the child already stored under the same key
                                    // is used instead.
                                    node = new GARTATRO.OU();


                                    // When pos1 + pos2 equals -1, the remaining text is handled as
                                    // the final component. That node gets this row's Total and
                                    // Fullpath, and the loop ends. In the other branch the node is
                                    // an intermediate container whose Total is not set here.
                                    if (pos2 + pos1 == -1)
                                    {
                                        node.Displayname = GARTATRO.Strings.Mid(ouPath, pos + 3);

                                        node.Total = dr2["total"].ToString();
                                        node.Fullpath = dr2["ou"].ToString();
                                        node.Level = CurrentLevel;
                                        node.Domain  = dr2["domain"].ToString();
                                        try
                                        {
                                            // A throwing Add is taken to mean the child already
                                            // exists, and parent descends into the stored child,
                                            // so rows sharing a prefix share one branch. Any
                                            // exception from Add lands in this catch, not only a
                                            // duplicate key.
                                            parent.Children.Add(node, node);
                                            parent = node;
                                        }
                                        catch
                                        {
                                            // When a final component matches an existing node,
                                            // that node's Total and Fullpath are overwritten, so
                                            // of two rows mapping to the same node, the later row
                                            // wins.
                                            parent = (GARTATRO.OU) parent.Children[node];
                                            parent.Total = dr2["total"].ToString();
                                            parent.Fullpath = dr2["ou"].ToString();
                                        }
                                        ouPath = "";
                                    }
                                    else
                                    {
                                        node.Displayname = GARTATRO.Strings.Mid(ouPath, pos + 3);
                                        node.Level = CurrentLevel;
                                        node.Domain = dr2["domain"].ToString();
                                        try
                                        {
                                            parent.Children.Add(node, node);
                                            parent = node;
                                        }
                                        catch
                                        {
                                            parent = (GARTATRO.OU) parent.Children[node];
                                        }
                                        // Keeps only the text left of pos, dropping the component
                                        // just added, so the next pass goes one level deeper.
                                        ouPath = GARTATRO.Strings.Left(ouPath, pos - 1);
                                    }

                                    CurrentLevel++;
                                }
                            }
                        }
                    }
                    
                    // root is set only when this domain returned OU rows, so a domain with no
                    // containers writes no tree.
                    if ((root != null))
                    {
                        // Receives the finished root and _ResultString by reference. The markup
                        // left in the string is post-processed and written below.
                        GARTATRO.General.GenerateComputerOU(root,ref _ResultString);

                        // Swaps only the last images/ar1.gif for images/ar3.gif: the text is split
                        // at the last match and ReplaceFirst runs on the tail. For "x ar1 y ar1
                        // z", the head keeps the first ar1 and the result is "x ar1 y ar3 z".
                        // Without a match the string is written unchanged.
                        int iPos = GARTATRO.Strings.InStrRev(_ResultString, "images/ar1.gif");
                        if (iPos != -1)
                        {
                            string sFirst;

                            sFirst = GARTATRO.Strings.Mid(_ResultString, 0, iPos);
                            _ResultString = GARTATRO.Strings.Mid(_ResultString, iPos);

                            _ResultString = sFirst + GARTATRO.Strings.ReplaceFirst(_ResultString, "images/ar1.gif", "images/ar3.gif");
                        }

                        Response.Write(_ResultString);
                       
                    }

                    // Both are cleared for each domain. Otherwise a later domain with no OU rows
                    // would find root still set and write the previous tree again, and the next
                    // GenerateComputerOU call would start from the previous domain's markup.
                    root = null;
                    _ResultString = "";
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 9878, 54, true });
                    __w.Write("\n                <br />\n            </td>\n            ");
                    this.__PageInspector_EndRenderTracing(new object[] { __w });
                    this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 9932, 6, false });
                }
                this.__PageInspector_EndRenderTracing(new object[] { __w });
                this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 9938, 43, true });
                // Closes the last row, the table and the widget div once, after all domains.
                __w.Write("\n        </tr>\n            </table>\n</div>\n");
            this.__PageInspector_EndRenderTracing(new object[] { __w });
            this.__PageInspector_BeginRenderTracing(new object[] { __w, "/Widgets/CompOUOverview.aspx", 9981, 22, false });
            dtmem = null;

            this.__PageInspector_EndRenderTracing(new object[] { __w });
        }
        
        /// <summary>
        /// Returns the named Page Inspector method, or null when the tracing assembly or the method
        /// cannot be found.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null))
            {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if ((global::ASP.widgets_compouoverview_aspx.__PageInspector_BeginRenderTracingMethod != null))
            {
                global::ASP.widgets_compouoverview_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if ((global::ASP.widgets_compouoverview_aspx.__PageInspector_EndRenderTracingMethod != null))
            {
                global::ASP.widgets_compouoverview_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The string resource pointer must be set before rendering, because
            // WriteUTF8ResourceString reads script pieces from it. ValidateInput then enables
            // request validation for form, query-string and cookie values.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.widgets_compouoverview_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_compouoverview_aspx.@__fileDependencies);
            base.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Fixed constant for this page type; nothing about the instance affects it.
            return -384567972;
        }
        
        /// <summary>
        ///ProcessRequest method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Shared by all instances and filled once by the first constructor; later instances only
        /// read them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Resolved once at type initialization. Null leaves the tracing calls in the render method
        /// doing nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.widgets_compouoverview_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.widgets_compouoverview_aspx.__PageInspector_LoadHelper("EndRenderTracing");
    }
}
