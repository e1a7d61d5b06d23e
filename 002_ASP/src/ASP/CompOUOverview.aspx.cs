using System.Data;
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_compouoverview_aspx : GARTATRO.BaseControl, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        
        /// <summary>
        ///Initialize call. This call is used to generate a string resource pointer and data-binding expressions.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_compouoverview_aspx()
        {
            // The type-wide resource and dependency setup runs only on the first instance. The
            // flag is a plain static bool, so two first requests at the same time can both run the
            // setup.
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
            // The script timeout is set on every instance, because rendering runs one OU query per
            // domain and can take long on large inventories.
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
            // View state and event validation are off because the widget writes static markup and
            // takes no postbacks.
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// This writes the script, the table header, and one row per domain with its OU tree. Each
        /// Begin/End tracing pair only brackets a stretch of output and does not change what is
        /// written.
        /// </summary>
        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            object[] temp0 = new object[5];
            temp0[0] = __w;
            temp0[1] = "/Widgets/CompOUOverview.aspx";
            temp0[2] = 287;
            temp0[3] = 480;
            temp0[4] = false;
            this.__PageInspector_BeginRenderTracing(temp0);
            
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            // The permission check runs before any database query, so users without the Report
            // permission never start the domain lookups.
            GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.Report);
            // This returns one row per domain, with a "domain" and a "Total" column that are read
            // below.
            DataTable dt = GARTATRO.DB.ExecuteObject("web50getdomains", true);
            DataTable dtmem = new DataTable();


            string sTemp = "";
            GARTATRO.OU m;
            GARTATRO.OU n = null;
            GARTATRO.OU o = null;
            int CurrentLevel;

            string _ResultString = ""; ;

            object[] temp1 = new object[1];
            temp1[0] = __w;
            this.__PageInspector_EndRenderTracing(temp1);
            object[] temp2 = new object[5];
            temp2[0] = __w;
            temp2[1] = "/Widgets/CompOUOverview.aspx";
            temp2[2] = 767;
            temp2[3] = 123;
            temp2[4] = true;
            this.__PageInspector_BeginRenderTracing(temp2);
            // Handlers are bound on document with a delegated selector, so they keep working for
            // tree markup written after the page loads. Each selector includes TabControlID, so
            // several copies of this widget on one page do not toggle each other.
            __w.Write("\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n        $(document).on" +
                    "(\'click\', \'#compouoverviewwidget");
            object[] temp3 = new object[1];
            temp3[0] = __w;
            this.__PageInspector_EndRenderTracing(temp3);
            object[] temp4 = new object[5];
            temp4[0] = __w;
            temp4[1] = "/Widgets/CompOUOverview.aspx";
            temp4[2] = 890;
            temp4[3] = 19;
            temp4[4] = false;
            this.__PageInspector_BeginRenderTracing(temp4);
            __w.Write(this.TabControlID);
            object[] temp5 = new object[1];
            temp5[0] = __w;
            this.__PageInspector_EndRenderTracing(temp5);
            object[] temp6 = new object[5];
            temp6[0] = __w;
            temp6[1] = "/Widgets/CompOUOverview.aspx";
            temp6[2] = 909;
            temp6[3] = 231;
            temp6[4] = true;
            this.__PageInspector_BeginRenderTracing(temp6);
            // On a container node, data-collapsed '0' means expanded. Any other value, including
            // no attribute at all, counts as collapsed, so a fresh node opens on its first click.
            // Only direct child divs are shown or hidden.
            __w.Write(" .ouexpander\', function () {\n            if ($(this).attr(\'data-collapsed\') != \'0" +
                    "\') {\n                $(this).attr(\'data-collapsed\', \'0\');\n                $(this)" +
                    ".parent().find(\'> div\').show();\n                $(this).attr(\'src\', \'");
            object[] temp7 = new object[1];
            temp7[0] = __w;
            this.__PageInspector_EndRenderTracing(temp7);
            object[] temp8 = new object[5];
            temp8[0] = __w;
            temp8[1] = "/Widgets/CompOUOverview.aspx";
            temp8[2] = 1140;
            temp8[3] = 25;
            temp8[4] = false;
            this.__PageInspector_BeginRenderTracing(temp8);
            __w.Write(GARTATRO.General.PathPrefix());
            object[] temp9 = new object[1];
            temp9[0] = __w;
            this.__PageInspector_EndRenderTracing(temp9);
            object[] temp10 = new object[5];
            temp10[0] = __w;
            temp10[1] = "/Widgets/CompOUOverview.aspx";
            temp10[2] = 1165;
            temp10[3] = 201;
            temp10[4] = true;
            this.__PageInspector_BeginRenderTracing(temp10);
            __w.Write("images/collapse.gif\');\n            }\n            else {\n                " +
                    "$(this).attr(\'data-collapsed\', \'1\');\n                $(this).parent().find(" +
                    "\'> div\').hide();\n                $(this).attr(\'src\', \'");
            object[] temp11 = new object[1];
            temp11[0] = __w;
            this.__PageInspector_EndRenderTracing(temp11);
            object[] temp12 = new object[5];
            temp12[0] = __w;
            temp12[1] = "/Widgets/CompOUOverview.aspx";
            temp12[2] = 1366;
            temp12[3] = 25;
            temp12[4] = false;
            this.__PageInspector_BeginRenderTracing(temp12);
            __w.Write(GARTATRO.General.PathPrefix());
            object[] temp13 = new object[1];
            temp13[0] = __w;
            this.__PageInspector_EndRenderTracing(temp13);
            object[] temp14 = new object[5];
            temp14[0] = __w;
            temp14[1] = "/Widgets/CompOUOverview.aspx";
            temp14[2] = 1391;
            temp14[3] = 102;
            temp14[4] = true;
            this.__PageInspector_BeginRenderTracing(temp14);
            __w.Write("images/expand.gif\');\n            }\n        });\n\n        $(document).on(\'cli" +
                    "ck\', \'#compouoverviewwidget");
            object[] temp15 = new object[1];
            temp15[0] = __w;
            this.__PageInspector_EndRenderTracing(temp15);
            object[] temp16 = new object[5];
            temp16[0] = __w;
            temp16[1] = "/Widgets/CompOUOverview.aspx";
            temp16[2] = 1493;
            temp16[3] = 19;
            temp16[4] = false;
            this.__PageInspector_BeginRenderTracing(temp16);
            __w.Write(this.TabControlID);
            object[] temp17 = new object[1];
            temp17[0] = __w;
            this.__PageInspector_EndRenderTracing(temp17);
            object[] temp18 = new object[5];
            temp18[0] = __w;
            temp18[1] = "/Widgets/CompOUOverview.aspx";
            temp18[2] = 1512;
            temp18[3] = 217;
            temp18[4] = true;
            this.__PageInspector_BeginRenderTracing(temp18);
            // On a domain row the collapsed state is stored on the image's parent cell, and the
            // tree it hides is the div directly inside the second cell.
            __w.Write(" tr td:nth-child(1) img:first-child\', function () {\n            if ($(this).parent" +
                    "().attr(\'data-collapsed\') != \'0\') {\n                $(this).parent().attr(\'data-" +
                    "collapsed\', \'0\');\n                $(this).attr(\'src\', \'");
            object[] temp19 = new object[1];
            temp19[0] = __w;
            this.__PageInspector_EndRenderTracing(temp19);
            object[] temp20 = new object[5];
            temp20[0] = __w;
            temp20[1] = "/Widgets/CompOUOverview.aspx";
            temp20[2] = 1729;
            temp20[3] = 25;
            temp20[4] = false;
            this.__PageInspector_BeginRenderTracing(temp20);
            __w.Write(GARTATRO.General.PathPrefix());
            object[] temp21 = new object[1];
            temp21[0] = __w;
            this.__PageInspector_EndRenderTracing(temp21);
            object[] temp22 = new object[5];
            temp22[0] = __w;
            temp22[1] = "/Widgets/CompOUOverview.aspx";
            temp22[2] = 1754;
            temp22[3] = 235;
            temp22[4] = true;
            this.__PageInspector_BeginRenderTracing(temp22);
            __w.Write("images/collapse.gif\');\n                $(this).parent().parent().find(\'td:nth-chi" +
                    "ld(2) > div\').show();\n            }\n            else {\n                $(" +
                    "this).parent().attr(\'data-collapsed\', \'1\');\n                $(this).attr(\'src\', " +
                    "\'");
            object[] temp23 = new object[1];
            temp23[0] = __w;
            this.__PageInspector_EndRenderTracing(temp23);
            object[] temp24 = new object[5];
            temp24[0] = __w;
            temp24[1] = "/Widgets/CompOUOverview.aspx";
            temp24[2] = 1989;
            temp24[3] = 25;
            temp24[4] = false;
            this.__PageInspector_BeginRenderTracing(temp24);
            __w.Write(GARTATRO.General.PathPrefix());
            object[] temp25 = new object[1];
            temp25[0] = __w;
            this.__PageInspector_EndRenderTracing(temp25);
            object[] temp26 = new object[5];
            temp26[0] = __w;
            temp26[1] = "/Widgets/CompOUOverview.aspx";
            temp26[2] = 2014;
            temp26[3] = 180;
            temp26[4] = true;
            this.__PageInspector_BeginRenderTracing(temp26);
            __w.Write("images/expand.gif\');\n                $(this).parent().parent().find(\'td:nth-child(2) " +
                    "> div\').hide();\n            }\n        });\n\n        $(document).on(\'click" +
                    "\', \'#compouoverviewshow");
            object[] temp27 = new object[1];
            temp27[0] = __w;
            this.__PageInspector_EndRenderTracing(temp27);
            object[] temp28 = new object[5];
            temp28[0] = __w;
            temp28[1] = "/Widgets/CompOUOverview.aspx";
            temp28[2] = 2194;
            temp28[3] = 19;
            temp28[4] = false;
            this.__PageInspector_BeginRenderTracing(temp28);
            __w.Write(this.TabControlID);
            object[] temp29 = new object[1];
            temp29[0] = __w;
            this.__PageInspector_EndRenderTracing(temp29);
            object[] temp30 = new object[5];
            temp30[0] = __w;
            temp30[1] = "/Widgets/CompOUOverview.aspx";
            temp30[2] = 2213;
            temp30[3] = 138;
            temp30[4] = true;
            this.__PageInspector_BeginRenderTracing(temp30);
            // The "Show all" link's own text is the toggle state. Scripts that change that text
            // must keep it exactly 'Show all' for the expand branch to run.
            __w.Write("\', function (e) {\n            e.preventDefault();\n            if ($(this).html" +
                    "() == \'Show all\') {\n                $(\'#compouoverviewwidget");
            object[] temp31 = new object[1];
            temp31[0] = __w;
            this.__PageInspector_EndRenderTracing(temp31);
            object[] temp32 = new object[5];
            temp32[0] = __w;
            temp32[1] = "/Widgets/CompOUOverview.aspx";
            temp32[2] = 2351;
            temp32[3] = 19;
            temp32[4] = false;
            this.__PageInspector_BeginRenderTracing(temp32);
            __w.Write(this.TabControlID);
            object[] temp33 = new object[1];
            temp33[0] = __w;
            this.__PageInspector_EndRenderTracing(temp33);
            object[] temp34 = new object[5];
            temp34[0] = __w;
            temp34[1] = "/Widgets/CompOUOverview.aspx";
            temp34[2] = 2370;
            temp34[3] = 183;
            temp34[4] = true;
            this.__PageInspector_BeginRenderTracing(temp34);
            // Expanding all works by triggering click on every node not yet expanded. Nodes that
            // are already open are skipped, so none of them gets closed by the toggle.
            __w.Write(" .ouexpander\').each(function () {\n                    if ($(this).attr(\'dat" +
                    "a-collapsed\') != \'0\') $(this).trigger(\'click\');\n                });\n   " +
                    "             $(\'#compouoverviewwidget");
            object[] temp35 = new object[1];
            temp35[0] = __w;
            this.__PageInspector_EndRenderTracing(temp35);
            object[] temp36 = new object[5];
            temp36[0] = __w;
            temp36[1] = "/Widgets/CompOUOverview.aspx";
            temp36[2] = 2553;
            temp36[3] = 19;
            temp36[4] = false;
            this.__PageInspector_BeginRenderTracing(temp36);
            __w.Write(this.TabControlID);
            object[] temp37 = new object[1];
            temp37[0] = __w;
            this.__PageInspector_EndRenderTracing(temp37);
            object[] temp38 = new object[5];
            temp38[0] = __w;
            temp38[1] = "/Widgets/CompOUOverview.aspx";
            temp38[2] = 2572;
            temp38[3] = 290;
            temp38[4] = true;
            this.__PageInspector_BeginRenderTracing(temp38);
            this.WriteUTF8ResourceString(__w, 6778, 290, true);
            object[] temp39 = new object[1];
            temp39[0] = __w;
            this.__PageInspector_EndRenderTracing(temp39);
            object[] temp40 = new object[5];
            temp40[0] = __w;
            temp40[1] = "/Widgets/CompOUOverview.aspx";
            temp40[2] = 2862;
            temp40[3] = 19;
            temp40[4] = false;
            this.__PageInspector_BeginRenderTracing(temp40);
            __w.Write(this.TabControlID);
            object[] temp41 = new object[1];
            temp41[0] = __w;
            this.__PageInspector_EndRenderTracing(temp41);
            object[] temp42 = new object[5];
            temp42[0] = __w;
            temp42[1] = "/Widgets/CompOUOverview.aspx";
            temp42[2] = 2881;
            temp42[3] = 183;
            temp42[4] = true;
            this.__PageInspector_BeginRenderTracing(temp42);
            // Collapsing all clicks only the nodes that are expanded, and reuses the same per-node
            // handler.
            __w.Write(" .ouexpander\').each(function () {\n                    if ($(this).attr(\'dat" +
                    "a-collapsed\') == \'0\') $(this).trigger(\'click\');\n                });\n   " +
                    "             $(\'#compouoverviewwidget");
            object[] temp43 = new object[1];
            temp43[0] = __w;
            this.__PageInspector_EndRenderTracing(temp43);
            object[] temp44 = new object[5];
            temp44[0] = __w;
            temp44[1] = "/Widgets/CompOUOverview.aspx";
            temp44[2] = 3064;
            temp44[3] = 19;
            temp44[4] = false;
            this.__PageInspector_BeginRenderTracing(temp44);
            __w.Write(this.TabControlID);
            object[] temp45 = new object[1];
            temp45[0] = __w;
            this.__PageInspector_EndRenderTracing(temp45);
            object[] temp46 = new object[5];
            temp46[0] = __w;
            temp46[1] = "/Widgets/CompOUOverview.aspx";
            temp46[2] = 3083;
            temp46[3] = 329;
            temp46[4] = true;
            this.__PageInspector_BeginRenderTracing(temp46);
            this.WriteUTF8ResourceString(__w, 7068, 329, true);
            object[] temp47 = new object[1];
            temp47[0] = __w;
            this.__PageInspector_EndRenderTracing(temp47);
            object[] temp48 = new object[5];
            temp48[0] = __w;
            temp48[1] = "/Widgets/CompOUOverview.aspx";
            temp48[2] = 3412;
            temp48[3] = 19;
            temp48[4] = false;
            this.__PageInspector_BeginRenderTracing(temp48);
            __w.Write(this.TabControlID);
            object[] temp49 = new object[1];
            temp49[0] = __w;
            this.__PageInspector_EndRenderTracing(temp49);
            object[] temp50 = new object[5];
            temp50[0] = __w;
            temp50[1] = "/Widgets/CompOUOverview.aspx";
            temp50[2] = 3431;
            temp50[3] = 147;
            temp50[4] = true;
            this.__PageInspector_BeginRenderTracing(temp50);
            // The table id includes TabControlID so that the scoped script selectors above match
            // only this instance's table.
            __w.Write("\" style=\"float: right; margin-right: 5px;\">Show all</a>\n    <table width=\"100%" +
                    "\" border=\"0\" cellpadding=\"1\" cellspacing=\"1\" id=\"compouoverviewwidget");
            object[] temp51 = new object[1];
            temp51[0] = __w;
            this.__PageInspector_EndRenderTracing(temp51);
            object[] temp52 = new object[5];
            temp52[0] = __w;
            temp52[1] = "/Widgets/CompOUOverview.aspx";
            temp52[2] = 3578;
            temp52[3] = 19;
            temp52[4] = false;
            this.__PageInspector_BeginRenderTracing(temp52);
            __w.Write(this.TabControlID);
            object[] temp53 = new object[1];
            temp53[0] = __w;
            this.__PageInspector_EndRenderTracing(temp53);
            object[] temp54 = new object[5];
            temp54[0] = __w;
            temp54[1] = "/Widgets/CompOUOverview.aspx";
            temp54[2] = 3597;
            temp54[3] = 36;
            temp54[4] = true;
            this.__PageInspector_BeginRenderTracing(temp54);
            __w.Write("\" style=\"margin-top: 5px;\">\n        ");
            object[] temp55 = new object[1];
            temp55[0] = __w;
            this.__PageInspector_EndRenderTracing(temp55);
            object[] temp56 = new object[5];
            temp56[0] = __w;
            temp56[1] = "/Widgets/CompOUOverview.aspx";
            temp56[2] = 3633;
            temp56[3] = 209;
            temp56[4] = false;
            this.__PageInspector_BeginRenderTracing(temp56);
                foreach (DataRow dr in dt.Rows)
                {
                    // The table is replaced by the next query's result right after, so this reset
                    // only drops the previous domain's rows.
                    dtmem.Reset();
                    // One OU query runs per domain row, so the number of database calls grows with
                    // the number of domains.
                    dtmem =  GARTATRO.DB.ExecuteObject("web50GetOUsbydomain", true, GARTATRO.DB.NewDBParameter("@domain", dr["domain"].ToString()));


                    object[] temp57 = new object[1];
                    temp57[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp57);
                    object[] temp58 = new object[5];
                    temp58[0] = __w;
                    temp58[1] = "/Widgets/CompOUOverview.aspx";
                    temp58[2] = 3842;
                    temp58[3] = 84;
                    temp58[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp58);
                    __w.Write("\n        <tr>\n            <td width=\"30\" align=\"left\" valign=\"top\">\n" +
                            "                ");
                    object[] temp59 = new object[1];
                    temp59[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp59);
                    object[] temp60 = new object[5];
                    temp60[0] = __w;
                    temp60[1] = "/Widgets/CompOUOverview.aspx";
                    temp60[2] = 3926;
                    temp60[3] = 47;
                    temp60[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp60);
                    // The expand/collapse image is drawn only when the domain has OU rows.
                    // Otherwise a padded blank span keeps the domain icon aligned with rows that
                    // do have the image.
                    if (dtmem.Rows.Count > 0)
                    {
                        object[] temp61 = new object[1];
                        temp61[0] = __w;
                        this.__PageInspector_EndRenderTracing(temp61);
                        object[] temp62 = new object[5];
                        temp62[0] = __w;
                        temp62[1] = "/Widgets/CompOUOverview.aspx";
                        temp62[2] = 3973;
                        temp62[3] = 76;
                        temp62[4] = true;
                        this.__PageInspector_BeginRenderTracing(temp62);
                        // This image is the first img in the first cell, which is what the row
                        // click handler in the script selects. Changing the order of the images in
                        // this cell breaks that toggle.
                        __w.Write("\n                    <img height=\"9\" width=\"9\" style=\"padding-top:4px\" " +
                                "src=\"");
                        object[] temp63 = new object[1];
                        temp63[0] = __w;
                        this.__PageInspector_EndRenderTracing(temp63);
                        object[] temp64 = new object[5];
                        temp64[0] = __w;
                        temp64[1] = "/Widgets/CompOUOverview.aspx";
                        temp64[2] = 4049;
                        temp64[3] = 25;
                        temp64[4] = false;
                        this.__PageInspector_BeginRenderTracing(temp64);
                        __w.Write(GARTATRO.General.PathPrefix());
                        object[] temp65 = new object[1];
                        temp65[0] = __w;
                        this.__PageInspector_EndRenderTracing(temp65);
                        object[] temp66 = new object[5];
                        temp66[0] = __w;
                        temp66[1] = "/Widgets/CompOUOverview.aspx";
                        temp66[2] = 4074;
                        temp66[3] = 49;
                        temp66[4] = true;
                        this.__PageInspector_BeginRenderTracing(temp66);
                        __w.Write("images/expand.gif\" align=\"top\"> \n                ");
                        object[] temp67 = new object[1];
                        temp67[0] = __w;
                        this.__PageInspector_EndRenderTracing(temp67);
                        object[] temp68 = new object[5];
                        temp68[0] = __w;
                        temp68[1] = "/Widgets/CompOUOverview.aspx";
                        temp68[2] = 4123;
                        temp68[3] = 30;
                        temp68[4] = false;
                        this.__PageInspector_BeginRenderTracing(temp68);
                    }
                    else
                    {
                        object[] temp69 = new object[1];
                        temp69[0] = __w;
                        this.__PageInspector_EndRenderTracing(temp69);
                        object[] temp70 = new object[5];
                        temp70[0] = __w;
                        temp70[1] = "/Widgets/CompOUOverview.aspx";
                        temp70[2] = 4153;
                        temp70[3] = 83;
                        temp70[4] = true;
                        this.__PageInspector_BeginRenderTracing(temp70);
                        __w.Write("\n                    <span style=\"margin-left: 6px;\">&nbsp;</span>\n" +
                                "                ");
                        object[] temp71 = new object[1];
                        temp71[0] = __w;
                        this.__PageInspector_EndRenderTracing(temp71);
                        object[] temp72 = new object[5];
                        temp72[0] = __w;
                        temp72[1] = "/Widgets/CompOUOverview.aspx";
                        temp72[2] = 4236;
                        temp72[3] = 7;
                        temp72[4] = false;
                        this.__PageInspector_BeginRenderTracing(temp72);
                    }
                    object[] temp73 = new object[1];
                    temp73[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp73);
                    object[] temp74 = new object[5];
                    temp74[0] = __w;
                    temp74[1] = "/Widgets/CompOUOverview.aspx";
                    temp74[2] = 4243;
                    temp74[3] = 27;
                    temp74[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp74);
                    __w.Write("\n                <img src=\"");
                    object[] temp75 = new object[1];
                    temp75[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp75);
                    object[] temp76 = new object[5];
                    temp76[0] = __w;
                    temp76[1] = "/Widgets/CompOUOverview.aspx";
                    temp76[2] = 4270;
                    temp76[3] = 25;
                    temp76[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp76);
                    __w.Write(GARTATRO.General.PathPrefix());
                    object[] temp77 = new object[1];
                    temp77[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp77);
                    object[] temp78 = new object[5];
                    temp78[0] = __w;
                    temp78[1] = "/Widgets/CompOUOverview.aspx";
                    temp78[2] = 4295;
                    temp78[3] = 150;
                    temp78[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp78);
                    __w.Write("images/domain.gif\" width=\"16\" height=\"16\" />\n            </td>\n     " +
                            "       <td align=\"left\" valign=\"top\">\n                <span class=\"bigt" +
                            "\"><a href=\"");
                    object[] temp79 = new object[1];
                    temp79[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp79);
                    object[] temp80 = new object[5];
                    temp80[0] = __w;
                    temp80[1] = "/Widgets/CompOUOverview.aspx";
                    temp80[2] = 4445;
                    temp80[3] = 25;
                    temp80[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp80);
                    __w.Write(GARTATRO.General.PathPrefix());
                    object[] temp81 = new object[1];
                    temp81[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp81);
                    object[] temp82 = new object[5];
                    temp82[0] = __w;
                    temp82[1] = "/Widgets/CompOUOverview.aspx";
                    temp82[2] = 4470;
                    temp82[3] = 55;
                    temp82[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp82);
                    __w.Write("Report/report.aspx?det=Web50getdomain&amp;title=Domain ");
                    object[] temp83 = new object[1];
                    temp83[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp83);
                    object[] temp84 = new object[5];
                    temp84[0] = __w;
                    temp84[1] = "/Widgets/CompOUOverview.aspx";
                    temp84[2] = 4525;
                    temp84[3] = 56;
                    temp84[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp84);
                    // The domain name is URL-encoded both in the report title and in the @domain
                    // parameter, so names with spaces or "&" do not split the query string.
                    __w.Write(System.Web.HttpUtility.UrlEncode(dr["domain"].ToString()));
                    object[] temp85 = new object[1];
                    temp85[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp85);
                    object[] temp86 = new object[5];
                    temp86[0] = __w;
                    temp86[1] = "/Widgets/CompOUOverview.aspx";
                    temp86[2] = 4581;
                    temp86[3] = 13;
                    temp86[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp86);
                    __w.Write("&amp;@domain=");
                    object[] temp87 = new object[1];
                    temp87[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp87);
                    object[] temp88 = new object[5];
                    temp88[0] = __w;
                    temp88[1] = "/Widgets/CompOUOverview.aspx";
                    temp88[2] = 4594;
                    temp88[3] = 56;
                    temp88[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp88);
                    __w.Write(System.Web.HttpUtility.UrlEncode(dr["domain"].ToString()));
                    object[] temp89 = new object[1];
                    temp89[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp89);
                    object[] temp90 = new object[5];
                    temp90[0] = __w;
                    temp90[1] = "/Widgets/CompOUOverview.aspx";
                    temp90[2] = 4650;
                    temp90[3] = 42;
                    temp90[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp90);
                    __w.Write("\">\n                                       ");
                    object[] temp91 = new object[1];
                    temp91[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp91);
                    object[] temp92 = new object[5];
                    temp92[0] = __w;
                    temp92[1] = "/Widgets/CompOUOverview.aspx";
                    temp92[2] = 4692;
                    temp92[3] = 86;
                    temp92[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp92);
                    // An empty domain name still gets a row and a link, but the link text reads
                    // "Blank domain" so it is not empty.
                    if (dr["domain"].ToString() == "")
                    {
                    	object[] temp93 = new object[1];
                    	temp93[0] = __w;
                    	this.__PageInspector_EndRenderTracing(temp93);
                    	object[] temp94 = new object[5];
                    	temp94[0] = __w;
                    	temp94[1] = "/Widgets/CompOUOverview.aspx";
                    	temp94[2] = 4778;
                    	temp94[3] = 96;
                    	temp94[4] = true;
                    	this.__PageInspector_BeginRenderTracing(temp94);
                    	__w.Write("\n                                           Blank domain\n           " +
                                "                            ");
                    	object[] temp95 = new object[1];
                    	temp95[0] = __w;
                    	this.__PageInspector_EndRenderTracing(temp95);
                    	object[] temp96 = new object[5];
                    	temp96[0] = __w;
                    	temp96[1] = "/Widgets/CompOUOverview.aspx";
                    	temp96[2] = 4874;
                    	temp96[3] = 98;
                    	temp96[4] = false;
                    	this.__PageInspector_BeginRenderTracing(temp96);
                    }
                    else
                    {
                    	object[] temp97 = new object[1];
                    	temp97[0] = __w;
                    	this.__PageInspector_EndRenderTracing(temp97);
                    	object[] temp98 = new object[5];
                    	temp98[0] = __w;
                    	temp98[1] = "/Widgets/CompOUOverview.aspx";
                    	temp98[2] = 5016;
                    	temp98[3] = 42;
                    	temp98[4] = false;
                    	this.__PageInspector_BeginRenderTracing(temp98);
                    	// The name is HTML-encoded after MakeTextok, because it is written into
                    	// the page as link text.
                    	__w.Write(System.Web.HttpUtility.HtmlEncode(GARTATRO.General.MakeTextok(dr["domain"])));
                    	object[] temp99 = new object[1];
                    	temp99[0] = __w;
                    	this.__PageInspector_EndRenderTracing(temp99);
                    	object[] temp100 = new object[5];
                    	temp100[0] = __w;
                    	temp100[1] = "/Widgets/CompOUOverview.aspx";
                    	temp100[2] = 5058;
                    	temp100[3] = 40;
                    	temp100[4] = true;
                    	this.__PageInspector_BeginRenderTracing(temp100);
                    	__w.Write("\n                                       ");
                    	object[] temp101 = new object[1];
                    	temp101[0] = __w;
                    	this.__PageInspector_EndRenderTracing(temp101);
                    	object[] temp102 = new object[5];
                    	temp102[0] = __w;
                    	temp102[1] = "/Widgets/CompOUOverview.aspx";
                    	temp102[2] = 5098;
                    	temp102[3] = 6;
                    	temp102[4] = false;
                    	this.__PageInspector_BeginRenderTracing(temp102);
                    }
                    object[] temp103 = new object[1];
                    temp103[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp103);
                    object[] temp104 = new object[5];
                    temp104[0] = __w;
                    temp104[1] = "/Widgets/CompOUOverview.aspx";
                    temp104[2] = 5104;
                    temp104[3] = 58;
                    temp104[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp104);
                    __w.Write("\n                                   </a><span class=\"lg\">(");
                    object[] temp105 = new object[1];
                    temp105[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp105);
                    object[] temp106 = new object[5];
                    temp106[0] = __w;
                    temp106[1] = "/Widgets/CompOUOverview.aspx";
                    temp106[2] = 5162;
                    temp106[3] = 21;
                    temp106[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp106);
                    // The computer count comes from the domain query's "Total" column and is
                    // HTML-encoded like any other database value.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["Total"]));
                    object[] temp107 = new object[1];
                    temp107[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp107);
                    object[] temp108 = new object[5];
                    temp108[0] = __w;
                    temp108[1] = "/Widgets/CompOUOverview.aspx";
                    temp108[2] = 5183;
                    temp108[3] = 38;
                    temp108[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp108);
                    __w.Write(")</span></span><br />\n                ");
                    object[] temp109 = new object[1];
                    temp109[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp109);
                    object[] temp110 = new object[5];
                    temp110[0] = __w;
                    temp110[1] = "/Widgets/CompOUOverview.aspx";
                    temp110[2] = 5221;
                    temp110[3] = 4657;
                    temp110[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp110);
                    if (dtmem.Rows.Count > 0)
                    {
                        // One root node is made per domain. It takes its name from the first OU
                        // row, so the OU query is expected to return rows for the requested domain
                        // only.
                        n = new GARTATRO.OU();
                        n.Displayname = dtmem.Rows[0]["domain"].ToString();

                        foreach (DataRow dr2 in dtmem.Rows)
                        {
                            // Rows with an empty OU count toward the domain but add no node to the
                            // tree.
                            if (dr2["ou"].ToString() != "")
                            {

                                // This value is overwritten by the cut below before it is read, so
                                // it does not change which nodes are built.
                                sTemp = GARTATRO.Strings.Replace(dr2["ou"].ToString(), "\\,", ",");

                                // The level restarts at 1 for each row, because every path is
                                // walked again from the domain root.
                                CurrentLevel = 1;

                                // m is the current parent and always starts at this domain's root
                                // node.
                                m = n;
                                try
                                {
                                    // The distinguished name is cut just before its first "DC="
                                    // part, leaving only the OU and CN parts, e.g.
                                    // "OU=Sales,OU=EU,DC=corp,DC=local" keeps "OU=Sales,OU=EU,".
                                    // If the name has no "DC=" part, or the cut throws, sTemp
                                    // becomes empty and the row adds nothing to the tree.
                                    sTemp = GARTATRO.Strings.Mid(dr2["ou"].ToString(), 0, GARTATRO.Strings.InStr(dr2["ou"].ToString(), "DC=") - 1);
                                }
                                catch
                                {
                                    sTemp = "";
                                }


                                // The parts are read from right to left. The rightmost part sits
                                // closest to the domain root, so each pass goes one level deeper.
                                // For "OU=Sales,OU=EU," the first pass adds or finds "EU" under
                                // the domain, and the second adds or finds "Sales" under "EU".
                                while ((sTemp != ""))
                                {

                                    // InStrRev returns -1 when the marker is absent. Whichever of
                                    // "CN=" and "OU=" starts later is the rightmost part and is
                                    // handled in this pass.
                                    int pos2 = GARTATRO.Strings.InStrRev(sTemp, "CN=");
                                    int pos1 = GARTATRO.Strings.InStrRev(sTemp, "OU=");

                                    int pos;

                                    if (pos2 > pos1) pos = pos2;
                                    else pos = pos1;


                                    o = new GARTATRO.OU();


                                    // The sum is -1 only when one marker is absent and the other
                                    // starts at position 0. That means the part left is the
                                    // leftmost one, which is the object this row describes.
                                    if (pos2 + pos1 == -1)
                                    {
                                        // The leaf is the only node that gets this row's total and
                                        // full path. Intermediate nodes get only a name, level and
                                        // domain.
                                        o.Displayname = GARTATRO.Strings.Mid(sTemp, pos + 3);

                                        o.Total = dr2["total"].ToString();
                                        o.Fullpath = dr2["ou"].ToString();
                                        o.Level = CurrentLevel;
                                        o.Domain  = dr2["domain"].ToString();
                                        try
                                        {
                                            // Children is keyed by the node itself. A second row
                                            // with the same parent path makes Add throw, and the
                                            // catch then reuses the existing child, so rows
                                            // sharing a parent merge into one branch instead of
                                            // repeating it.
                                            m.Children.Add(o, o);
                                            m = o;
                                        }
                                        catch
                                        {
                                            // If the leaf already exists as an intermediate node
                                            // from an earlier, deeper row, that node gets this
                                            // row's total and path, so the order of rows does not
                                            // lose counts.
                                            m = (GARTATRO.OU) m.Children[o];
                                            m.Total = dr2["total"].ToString();
                                            m.Fullpath = dr2["ou"].ToString();
                                        }
                                        sTemp = "";
                                    }
                                    else
                                    {
                                        o.Displayname = GARTATRO.Strings.Mid(sTemp, pos + 3);
                                        o.Level = CurrentLevel;
                                        o.Domain = dr2["domain"].ToString();
                                        try
                                        {
                                            m.Children.Add(o, o);
                                            m = o;
                                        }
                                        catch
                                        {
                                            // An existing intermediate node is reused without
                                            // touching its total, so a count set by its own row
                                            // stays in place.
                                            m = (GARTATRO.OU) m.Children[o];
                                        }
                                        // This drops the handled part and the comma before it, and
                                        // the loop then looks at the next part to the left.
                                        sTemp = GARTATRO.Strings.Left(sTemp, pos - 1);
                                    }

                                    // This is the depth of the next node. Direct children of the
                                    // domain root are level 1.
                                    CurrentLevel++;
                                }
                            }
                        }
                    }
                    
                    // n is set only when this domain returned OU rows, so a domain with no
                    // containers writes no tree.
                    if ((n != null))
                    {
                        // The tree markup is produced from the root node. The string is passed by
                        // ref, so it must start empty for each domain.
                        GARTATRO.General.GenerateComputerOU(n,ref _ResultString);

                        // Only the last "images/ar1.gif" in the markup is swapped for
                        // "images/ar3.gif", so the final item drawn gets its own image. Everything
                        // before that position is copied unchanged.
                        int iPos = GARTATRO.Strings.InStrRev(_ResultString, "images/ar1.gif");
                        if (iPos != -1)
                        {
                            string sFirst;

                            // The markup is split at the last match so that ReplaceFirst on the
                            // tail hits exactly that one occurrence.
                            sFirst = GARTATRO.Strings.Mid(_ResultString, 0, iPos);
                            _ResultString = GARTATRO.Strings.Mid(_ResultString, iPos);

                            _ResultString = sFirst + GARTATRO.Strings.ReplaceFirst(_ResultString, "images/ar1.gif", "images/ar3.gif");
                        }

                        // The tree is written through Response and not the HtmlTextWriter, while
                        // the markup around it goes through __w.
                        Response.Write(_ResultString);
                       
                    }

                    // Both are cleared for the next domain. Without this, a domain with no OU rows
                    // would print the previous domain's tree again, and the next tree's markup
                    // would be built onto the old string passed by ref.
                    n = null;
                    _ResultString = "";
                    object[] temp111 = new object[1];
                    temp111[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp111);
                    object[] temp112 = new object[5];
                    temp112[0] = __w;
                    temp112[1] = "/Widgets/CompOUOverview.aspx";
                    temp112[2] = 9878;
                    temp112[3] = 54;
                    temp112[4] = true;
                    this.__PageInspector_BeginRenderTracing(temp112);
                    __w.Write("\n                <br />\n            </td>\n            ");
                    object[] temp113 = new object[1];
                    temp113[0] = __w;
                    this.__PageInspector_EndRenderTracing(temp113);
                    object[] temp114 = new object[5];
                    temp114[0] = __w;
                    temp114[1] = "/Widgets/CompOUOverview.aspx";
                    temp114[2] = 9932;
                    temp114[3] = 6;
                    temp114[4] = false;
                    this.__PageInspector_BeginRenderTracing(temp114);
                }
                object[] temp115 = new object[1];
                temp115[0] = __w;
                this.__PageInspector_EndRenderTracing(temp115);
                object[] temp116 = new object[5];
                temp116[0] = __w;
                temp116[1] = "/Widgets/CompOUOverview.aspx";
                temp116[2] = 9938;
                temp116[3] = 43;
                temp116[4] = true;
                this.__PageInspector_BeginRenderTracing(temp116);
                __w.Write("\n        </tr>\n            </table>\n</div>\n");
            object[] temp117 = new object[1];
            temp117[0] = __w;
            this.__PageInspector_EndRenderTracing(temp117);
            object[] temp118 = new object[5];
            temp118[0] = __w;
            temp118[1] = "/Widgets/CompOUOverview.aspx";
            temp118[2] = 9981;
            temp118[3] = 22;
            temp118[4] = false;
            this.__PageInspector_BeginRenderTracing(temp118);
            dtmem = null;

            object[] temp119 = new object[1];
            temp119[0] = __w;
            this.__PageInspector_EndRenderTracing(temp119);
        }
        
        /// <summary>
        /// This looks up the tracing helper by name without throwing. When its assembly is not
        /// present, it returns null and every tracing call does nothing.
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
        
        /// <summary>
        /// The call is made only when the helper was found, so rendering does not depend on the
        /// tracing assembly.
        /// </summary>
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
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.widgets_compouoverview_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_compouoverview_aspx.@__fileDependencies);
            // Request input is validated here, before any rendering, so unsafe form or query
            // values cause an exception before the widget writes output.
            base.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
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
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Both helpers are resolved once per type, when statics are initialised, and not on each
        /// request.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.widgets_compouoverview_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.widgets_compouoverview_aspx.__PageInspector_LoadHelper("EndRenderTracing");
    }
}
