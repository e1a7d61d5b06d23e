/*
 * Renders the Custom Scanning page inside the ~/Scanning/Scanning.master layout, with one table of
 * file-scan entries and one table of registry-scan entries. Each table gets one HTML row per
 * DataRow from the TsysFiles and TsysRegistry tables, which the base class supplies. The
 * constructor loads the shared string resource and the dependency list once per type.
 * FrameworkInitialize then points the page at that resource, builds the control tree, and
 * registers the two content templates, HeadContent and MainContent. At render time, each
 * template's render method writes literals, resource spans and encoded row values in order,
 * wrapping every piece in a matched Begin/End render-tracing pair that does nothing unless a
 * helper type can be loaded.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    
    
    /// <summary>
    /// HTTP handler for Default.aspx. It inherits page data such as TsysFiles, TsysRegistry and
    /// ConvertChecked from Scanning_CustomScanning_Default and adds control-tree construction and
    /// rendering on top. The static fields are shared by every request to this page, and the
    /// instance members are rebuilt for each request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class scanning_customscanning_default_aspx : Scanning_CustomScanning_Default, IHttpHandler {
        
        /// <summary>
        /// Set to true once the static resource and dependency fields have been filled, so later
        /// constructor calls skip reloading them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's text resource, read once and reused by every instance. The
        /// WriteUTF8ResourceString calls index into it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths built in the constructor. It is handed to
        /// AddWrappedFileDependencies for every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each request instance. It sets the virtual path, fills the shared statics if
        /// they are still unset, and raises the script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public scanning_customscanning_default_aspx() {
            string[] dependencies;
            // Set before any other initialization, because the resource read and the dependency
            // wrapping below work relative to this page's path.
            this.AppRelativeVirtualPath = "~/Scanning/CustomScanning/Default.aspx";
            // The statics are filled only while the flag is false, so after one instance sets it,
            // each later instance reuses the stored values.
            if ((global::ASP.scanning_customscanning_default_aspx.@__initialized == false)) {
                // The resource must be stored before FrameworkInitialize runs, because it hands
                // this object to SetStringResourcePointer, and the render methods read from it.
                global::ASP.scanning_customscanning_default_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page, both master pages and their code files, and this page's code
                // file: six entries, indexes 0 through 5.
                dependencies = new string[6];
                dependencies[0] = "~/Scanning/CustomScanning/Default.aspx";
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/Scanning/Scanning.master";
                dependencies[4] = "~/Scanning/Scanning.master.cs";
                dependencies[5] = "~/Scanning/CustomScanning/Default.aspx.cs";
                // Converted once into the wrapped form that AddWrappedFileDependencies expects, so
                // later requests skip the conversion.
                global::ASP.scanning_customscanning_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics have been assigned, so a true flag
                // always means both fields hold values.
                global::ASP.scanning_customscanning_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows a request to run for about 347 days
            // before timing out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builder for the HeadContent template. Instead of adding child controls, it installs
        /// __RenderContent1 as the render delegate, so the container's output comes entirely from
        /// that method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the HeadContent area and disables client caching. The pattern it uses is repeated
        /// across the page: every output step sits between __PageInspector_BeginRenderTracing and
        /// __PageInspector_EndRenderTracing. Each Begin call gets a five-element array and each End
        /// call gets a one-element array holding only the writer.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Array layout: writer, page path, start offset, length, and a flag. Spans follow one
            // another: 426+5=431, the next start, and 431+117=548. The flag is true around fixed
            // text and false around code.
            object[] a = new object[5];
            a[0] = @__w;
            a[1] = "/Scanning/CustomScanning/Default.aspx";
            a[2] = 426;
            a[3] = 5;
            a[4] = true;
            // When the tracing helper could not be loaded, this and every other Begin/End call
            // return without doing anything, and the Write calls run unchanged.
            this.__PageInspector_BeginRenderTracing(a);
            @__w.Write("\n    ");
            object[] b = new object[1];
            b[0] = @__w;
            this.__PageInspector_EndRenderTracing(b);
            object[] c = new object[5];
            c[0] = @__w;
            c[1] = "/Scanning/CustomScanning/Default.aspx";
            c[2] = 431;
            c[3] = 117;
            c[4] = false;
            this.__PageInspector_BeginRenderTracing(c);
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            object[] d = new object[1];
            d[0] = @__w;
            this.__PageInspector_EndRenderTracing(d);
            object[] e = new object[5];
            e[0] = @__w;
            e[1] = "/Scanning/CustomScanning/Default.aspx";
            e[2] = 548;
            e[3] = 2055;
            e[4] = true;
            this.__PageInspector_BeginRenderTracing(e);
            // Copies bytes 0 to 2054 of the stored resource to the writer. The resource spans are
            // consecutive across both render methods: 0+2055=2055, 2055+875=2930, 2930+316=3246,
            // and so on up to 5742+1151=6893.
            this.WriteUTF8ResourceString(@__w, 0, 2055, true);
            object[] f = new object[1];
            f[0] = @__w;
            this.__PageInspector_EndRenderTracing(f);
            object[] g = new object[5];
            g[0] = @__w;
            g[1] = "/Scanning/CustomScanning/Default.aspx";
            g[2] = 2603;
            g[3] = 25;
            g[4] = false;
            this.__PageInspector_BeginRenderTracing(g);
            // Whatever GARTATRO.General.PathPrefix returns is written directly before the next
            // output with no separator, so it is joined as-is to the path that follows.
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] h = new object[1];
            h[0] = @__w;
            this.__PageInspector_EndRenderTracing(h);
            object[] i = new object[5];
            i[0] = @__w;
            i[1] = "/Scanning/CustomScanning/Default.aspx";
            i[2] = 2628;
            i[3] = 875;
            i[4] = true;
            this.__PageInspector_BeginRenderTracing(i);
            // Starts where the previous span ended, at 0+2055. The three resource writes in this
            // method cover offsets 0 to 3245 without gaps.
            this.WriteUTF8ResourceString(@__w, 2055, 875, true);
            object[] j = new object[1];
            j[0] = @__w;
            this.__PageInspector_EndRenderTracing(j);
            object[] k = new object[5];
            k[0] = @__w;
            k[1] = "/Scanning/CustomScanning/Default.aspx";
            k[2] = 3503;
            k[3] = 25;
            k[4] = false;
            this.__PageInspector_BeginRenderTracing(k);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] l = new object[1];
            l[0] = @__w;
            this.__PageInspector_EndRenderTracing(l);
            object[] m = new object[5];
            m[0] = @__w;
            m[1] = "/Scanning/CustomScanning/Default.aspx";
            m[2] = 3528;
            m[3] = 316;
            m[4] = true;
            this.__PageInspector_BeginRenderTracing(m);
            // 2930 comes from 2055+875. The span ends at 3245, and __RenderContent2 resumes from
            // offset 3246.
            this.WriteUTF8ResourceString(@__w, 2930, 316, true);
            object[] n = new object[1];
            n[0] = @__w;
            this.__PageInspector_EndRenderTracing(n);
        }
        /// <summary>
        /// Looks up a public method by name on the assembly-qualified type in the string. It
        /// returns null when the type cannot be loaded or has no such public method.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments tell Type.GetType not to throw when the type is missing and
            // to match the name case-sensitively. A missing assembly therefore yields null here
            // rather than an exception.
            Type type = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Forwards the argument array to the static helper method, hence the null target. When the
        /// helper failed to load, nothing happens.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.scanning_customscanning_default_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.scanning_customscanning_default_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Counterpart of the Begin call and must be paired with it. It receives only the writer,
        /// which closes the span opened by the latest Begin.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.scanning_customscanning_default_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.scanning_customscanning_default_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Both helper lookups run once, when the static fields are initialized, so each request
        /// only checks these fields for null and never repeats the reflection lookup.
        /// </summary>
        private static MethodInfo @__PageInspector_BeginRenderTracingMethod = scanning_customscanning_default_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static MethodInfo @__PageInspector_EndRenderTracingMethod = scanning_customscanning_default_aspx.__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Builder for the MainContent template. Like the HeadContent builder, it replaces child
        /// rendering with __RenderContent2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the MainContent area in this order: a header bar, a file-scan section with one
        /// row per TsysFiles row and a trailing dummy row, then a registry-scan section with one
        /// row per TsysRegistry row and a trailing dummy row. Every database value is HTML-encoded
        /// before it reaches the markup. Values placed inside report URLs are URL-encoded first.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] a = new object[5];
            a[0] = @__w;
            a[1] = "/Scanning/CustomScanning/Default.aspx";
            a[2] = 3936;
            a[3] = 166;
            a[4] = true;
            this.__PageInspector_BeginRenderTracing(a);
            // The header bar's help link opens in a new window. Its image src is completed by the
            // PathPrefix write that follows and the literal after it, giving PathPrefix() +
            // "images/linkext.png".
            @__w.Write("\n<div class=\"configbartop\">File Scanning <a href=\"http://www.help.example/kb/19/rep" +
                    "ort-based-on-file-information.html\" class=\"onlinehelp\" target=\"_blank\"><img src" +
                    "=\"");
            object[] b = new object[1];
            b[0] = @__w;
            this.__PageInspector_EndRenderTracing(b);
            object[] c = new object[5];
            c[0] = @__w;
            c[1] = "/Scanning/CustomScanning/Default.aspx";
            c[2] = 4102;
            c[3] = 25;
            c[4] = false;
            this.__PageInspector_BeginRenderTracing(c);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] d = new object[1];
            d[0] = @__w;
            this.__PageInspector_EndRenderTracing(d);
            object[] e = new object[5];
            e[0] = @__w;
            e[1] = "/Scanning/CustomScanning/Default.aspx";
            e[2] = 4127;
            e[3] = 242;
            e[4] = true;
            this.__PageInspector_BeginRenderTracing(e);
            @__w.Write("images/linkext.png\" width=\"15\" height=\"10\" style=\"padding-right:2px;\"/>Onli" +
                    "ne Help</a></div>     \n <div class=\"config\">\n<div id=\"ScanServerBlock\">\n    <di" +
                    "v class=\"configblock\"> \n        <div class=\"scanblockcontent\"><br />\n          <" +
                    "a href=\"");
            object[] f = new object[1];
            f[0] = @__w;
            this.__PageInspector_EndRenderTracing(f);
            object[] g = new object[5];
            g[0] = @__w;
            g[1] = "/Scanning/CustomScanning/Default.aspx";
            g[2] = 4369;
            g[3] = 26;
            g[4] = false;
            this.__PageInspector_BeginRenderTracing(g);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] h = new object[1];
            h[0] = @__w;
            this.__PageInspector_EndRenderTracing(h);
            object[] i = new object[5];
            i[0] = @__w;
            i[1] = "/Scanning/CustomScanning/Default.aspx";
            i[2] = 4395;
            i[3] = 150;
            i[4] = true;
            this.__PageInspector_BeginRenderTracing(i);
            // The add link points at CustomScanningActions.aspx with action=frmaddTsysfiles. Its
            // class and rel values are written as fixed text, so no per-row data goes into this
            // link.
            @__w.Write("Scanning/CustomScanning/CustomScanningActions.aspx?action=frmaddTsysfiles\" title=\"" +
                    "Add file to scan\" class=\"btn AddForm\" rel=\"editTsysfiles\"><img src=\"");
            object[] j = new object[1];
            j[0] = @__w;
            this.__PageInspector_EndRenderTracing(j);
            object[] k = new object[5];
            k[0] = @__w;
            k[1] = "/Scanning/CustomScanning/Default.aspx";
            k[2] = 4545;
            k[3] = 26;
            k[4] = false;
            this.__PageInspector_BeginRenderTracing(k);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] l = new object[1];
            l[0] = @__w;
            this.__PageInspector_EndRenderTracing(l);
            object[] m = new object[5];
            m[0] = @__w;
            m[1] = "/Scanning/CustomScanning/Default.aspx";
            m[2] = 4571;
            m[3] = 228;
            m[4] = true;
            this.__PageInspector_BeginRenderTracing(m);
            // Unlike the other links, the export link's href has no PathPrefix in front of it, so
            // it resolves relative to this page's own URL.
            @__w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add F" +
                    "ile Scan</a>&nbsp;<a href=\"CustomScanningActions.aspx?action=exportfilesTSV\" tit" +
                    "le=\"Export files.tsv for Lspush\" class=\"btn\"  target=\"_blank\"><img src=\"");
            object[] n = new object[1];
            n[0] = @__w;
            this.__PageInspector_EndRenderTracing(n);
            object[] o = new object[5];
            o[0] = @__w;
            o[1] = "/Scanning/CustomScanning/Default.aspx";
            o[2] = 4799;
            o[3] = 26;
            o[4] = false;
            this.__PageInspector_BeginRenderTracing(o);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] p = new object[1];
            p[0] = @__w;
            this.__PageInspector_EndRenderTracing(p);
            object[] q = new object[5];
            q[0] = @__w;
            q[1] = "/Scanning/CustomScanning/Default.aspx";
            q[2] = 4825;
            q[3] = 585;
            q[4] = true;
            this.__PageInspector_BeginRenderTracing(q);
            // 3246 continues from the end of the last span in __RenderContent1 (2930+316). This
            // span covers offsets 3246 to 3830.
            this.WriteUTF8ResourceString(@__w, 3246, 585, true);
            object[] r = new object[1];
            r[0] = @__w;
            this.__PageInspector_EndRenderTracing(r);
            object[] s = new object[5];
            s[0] = @__w;
            s[1] = "/Scanning/CustomScanning/Default.aspx";
            s[2] = 5410;
            s[3] = 66;
            s[4] = false;
            // This Begin is closed inside the loop body on the first iteration. With an empty
            // table, the loop body never runs and the End after the loop closes it instead.
            this.__PageInspector_BeginRenderTracing(s);
            // Throws if TsysFiles is null, because .Rows is read directly. With zero rows, no file
            // rows are written, but the dummy row and the markup after it are still written.
            foreach (DataRow row in TsysFiles.Rows) {
                object[] t = new object[1];
                t[0] = @__w;
                // Each iteration starts by closing the trace left open before it and ends by
                // opening a new one. This keeps every Begin matched by exactly one End, whatever
                // the row count.
                this.__PageInspector_EndRenderTracing(t);
                object[] u = new object[5];
                u[0] = @__w;
                u[1] = "/Scanning/CustomScanning/Default.aspx";
                u[2] = 5476;
                u[3] = 70;
                u[4] = true;
                this.__PageInspector_BeginRenderTracing(u);
                @__w.Write("\n                        <tr>\n                          <td><img src=\"");
                object[] v = new object[1];
                v[0] = @__w;
                this.__PageInspector_EndRenderTracing(v);
                object[] w = new object[5];
                w[0] = @__w;
                w[1] = "/Scanning/CustomScanning/Default.aspx";
                w[2] = 5546;
                w[3] = 25;
                w[4] = false;
                this.__PageInspector_BeginRenderTracing(w);
                @__w.Write(GARTATRO.General.PathPrefix());
                object[] x = new object[1];
                x[0] = @__w;
                this.__PageInspector_EndRenderTracing(x);
                object[] y = new object[5];
                y[0] = @__w;
                y[1] = "/Scanning/CustomScanning/Default.aspx";
                y[2] = 5571;
                y[3] = 119;
                y[4] = true;
                this.__PageInspector_BeginRenderTracing(y);
                @__w.Write("images/file.png\" width=\"16\" height=\"16\" /></td>\n                           " +
                        " <td><input title=\"Enabled\" type=\"checkbox\" ");
                object[] z = new object[1];
                z[0] = @__w;
                this.__PageInspector_EndRenderTracing(z);
                object[] aa = new object[5];
                aa[0] = @__w;
                aa[1] = "/Scanning/CustomScanning/Default.aspx";
                aa[2] = 5690;
                aa[3] = 47;
                aa[4] = false;
                this.__PageInspector_BeginRenderTracing(aa);
                // ConvertChecked's result is written inside the input tag, between type="checkbox"
                // and " />", so whatever it returns becomes attribute text of the checkbox.
                @__w.Write(this.ConvertChecked(row["Enabled"].ToString()));
                object[] ab = new object[1];
                ab[0] = @__w;
                this.__PageInspector_EndRenderTracing(ab);
                object[] ac = new object[5];
                ac[0] = @__w;
                ac[1] = "/Scanning/CustomScanning/Default.aspx";
                ac[2] = 5737;
                ac[3] = 77;
                ac[4] = true;
                this.__PageInspector_BeginRenderTracing(ac);
                @__w.Write(" /></td>\n                            <td class=\"required\"  axis=\"Searchfile" +
                        "\">");
                object[] ad = new object[1];
                ad[0] = @__w;
                this.__PageInspector_EndRenderTracing(ad);
                object[] ae = new object[5];
                ae[0] = @__w;
                ae[1] = "/Scanning/CustomScanning/Default.aspx";
                ae[2] = 5814;
                ae[3] = 33;
                ae[4] = false;
                this.__PageInspector_BeginRenderTracing(ae);
                // HtmlEncode stops characters such as < or & in the stored file name from being
                // read as markup. A value of a<b is written as a&lt;b.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(row["Searchfile"].ToString()));
                object[] af = new object[1];
                af[0] = @__w;
                this.__PageInspector_EndRenderTracing(af);
                object[] ag = new object[5];
                ag[0] = @__w;
                ag[1] = "/Scanning/CustomScanning/Default.aspx";
                ag[2] = 5847;
                ag[3] = 79;
                ag[4] = true;
                this.__PageInspector_BeginRenderTracing(ag);
                @__w.Write("</td>\n                            <td class=\"lock\"><a class=\"filereport\" h" +
                        "ref=\"");
                object[] ah = new object[1];
                ah[0] = @__w;
                this.__PageInspector_EndRenderTracing(ah);
                object[] ai = new object[5];
                ai[0] = @__w;
                ai[1] = "/Scanning/CustomScanning/Default.aspx";
                ai[2] = 5926;
                ai[3] = 25;
                ai[4] = false;
                this.__PageInspector_BeginRenderTracing(ai);
                @__w.Write(GARTATRO.General.PathPrefix());
                object[] aj = new object[1];
                aj[0] = @__w;
                this.__PageInspector_EndRenderTracing(aj);
                object[] ak = new object[5];
                ak[0] = @__w;
                ak[1] = "/Scanning/CustomScanning/Default.aspx";
                ak[2] = 5951;
                ak[3] = 55;
                ak[4] = true;
                this.__PageInspector_BeginRenderTracing(ak);
                // The separator is written as &amp; because it sits inside an HTML attribute. The
                // browser decodes it back to a plain & in the actual URL.
                @__w.Write("Report/report.aspx?det=web50singlefilereport&amp;@name=");
                object[] al = new object[1];
                al[0] = @__w;
                this.__PageInspector_EndRenderTracing(al);
                object[] am = new object[5];
                am[0] = @__w;
                am[1] = "/Scanning/CustomScanning/Default.aspx";
                am[2] = 6006;
                am[3] = 59;
                am[4] = false;
                this.__PageInspector_BeginRenderTracing(am);
                // URL encoding runs first so the value is a valid query parameter, then HTML
                // encoding makes it fit inside the href attribute. For example, "a&b c" becomes
                // "a%26b+c" after UrlEncode and passes through HtmlEncode unchanged.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["decodedname"].ToString())));
                object[] an = new object[1];
                an[0] = @__w;
                this.__PageInspector_EndRenderTracing(an);
                object[] ao = new object[5];
                ao[0] = @__w;
                ao[1] = "/Scanning/CustomScanning/Default.aspx";
                ao[2] = 6065;
                ao[3] = 32;
                ao[4] = true;
                this.__PageInspector_BeginRenderTracing(ao);
                // The %20 sequences are already URL-encoded spaces, so the report title reads
                // "Scan for file: " followed by the encoded Searchfile value.
                @__w.Write("&amp;title=Scan%20for%20file:%20");
                object[] ap = new object[1];
                ap[0] = @__w;
                this.__PageInspector_EndRenderTracing(ap);
                object[] aq = new object[5];
                aq[0] = @__w;
                aq[1] = "/Scanning/CustomScanning/Default.aspx";
                aq[2] = 6097;
                aq[3] = 58;
                aq[4] = false;
                this.__PageInspector_BeginRenderTracing(aq);
                // Searchfile is encoded the same way as decodedname above, URL first and then
                // HTML, because it also goes into the query string.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["Searchfile"].ToString())));
                object[] ar = new object[1];
                ar[0] = @__w;
                this.__PageInspector_EndRenderTracing(ar);
                object[] @as = new object[5];
                @as[0] = @__w;
                @as[1] = "/Scanning/CustomScanning/Default.aspx";
                @as[2] = 6155;
                @as[3] = 81;
                @as[4] = true;
                this.__PageInspector_BeginRenderTracing(@as);
                @__w.Write("\">Report</a></td>\n                            <td class=\"dummy\" axis=\"Versi" +
                        "onID\">");
                object[] at = new object[1];
                at[0] = @__w;
                this.__PageInspector_EndRenderTracing(at);
                object[] au = new object[5];
                au[0] = @__w;
                au[1] = "/Scanning/CustomScanning/Default.aspx";
                au[2] = 6236;
                au[3] = 32;
                au[4] = false;
                this.__PageInspector_BeginRenderTracing(au);
                // The row's VersionID goes into the cell marked axis="VersionID". The delete link
                // below carries no id of its own, so this cell is the only place the row's key
                // appears.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(row["VersionID"].ToString()));
                object[] av = new object[1];
                av[0] = @__w;
                this.__PageInspector_EndRenderTracing(av);
                object[] aw = new object[5];
                aw[0] = @__w;
                aw[1] = "/Scanning/CustomScanning/Default.aspx";
                aw[2] = 6268;
                aw[3] = 139;
                aw[4] = true;
                this.__PageInspector_BeginRenderTracing(aw);
                // The href is "#", so clicking the link does not navigate anywhere. The rel and
                // class values are the only markers of what the link is for.
                @__w.Write("</td>\n                            <td style=\"text-align: center;\"><a href" +
                        "=\"#\" rel=\"delTsysfiles\" class=\"table-action-deletelink\"><img src=\"");
                object[] ax = new object[1];
                ax[0] = @__w;
                this.__PageInspector_EndRenderTracing(ax);
                object[] ay = new object[5];
                ay[0] = @__w;
                ay[1] = "/Scanning/CustomScanning/Default.aspx";
                ay[2] = 6407;
                ay[3] = 25;
                ay[4] = false;
                this.__PageInspector_BeginRenderTracing(ay);
                @__w.Write(GARTATRO.General.PathPrefix());
                object[] az = new object[1];
                az[0] = @__w;
                this.__PageInspector_EndRenderTracing(az);
                object[] ba = new object[5];
                ba[0] = @__w;
                ba[1] = "/Scanning/CustomScanning/Default.aspx";
                ba[2] = 6432;
                ba[3] = 81;
                ba[4] = true;
                this.__PageInspector_BeginRenderTracing(ba);
                @__w.Write("images/delete16.png\" /></a></td>\n                        </tr>\n            " +
                        "      ");
                object[] bb = new object[1];
                bb[0] = @__w;
                this.__PageInspector_EndRenderTracing(bb);
                object[] bc = new object[5];
                bc[0] = @__w;
                bc[1] = "/Scanning/CustomScanning/Default.aspx";
                bc[2] = 6513;
                bc[3] = 6;
                // This Begin is the trailing one of the iteration, and the next iteration's first
                // End, or the End after the loop, closes it.
                bc[4] = false;
                this.__PageInspector_BeginRenderTracing(bc);
            }
            // Closes the last open trace, whether it was opened inside the loop or, for an empty
            // table, just before it.
            object[] bd = new object[1];
            bd[0] = @__w;
            this.__PageInspector_EndRenderTracing(bd);
            object[] be = new object[5];
            be[0] = @__w;
            be[1] = "/Scanning/CustomScanning/Default.aspx";
            be[2] = 6519;
            be[3] = 73;
            be[4] = true;
            this.__PageInspector_BeginRenderTracing(be);
            // The dummy row is written exactly once, after the real rows, whether TsysFiles had
            // rows or not.
            @__w.Write("\n                  <tr class=\"dummy\">\n                    <td ><img src=\"");
            object[] bf = new object[1];
            bf[0] = @__w;
            this.__PageInspector_EndRenderTracing(bf);
            object[] bg = new object[5];
            bg[0] = @__w;
            bg[1] = "/Scanning/CustomScanning/Default.aspx";
            bg[2] = 6592;
            bg[3] = 25;
            bg[4] = false;
            this.__PageInspector_BeginRenderTracing(bg);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] bh = new object[1];
            bh[0] = @__w;
            this.__PageInspector_EndRenderTracing(bh);
            object[] bi = new object[5];
            bi[0] = @__w;
            bi[1] = "/Scanning/CustomScanning/Default.aspx";
            bi[2] = 6617;
            bi[3] = 437;
            bi[4] = true;
            this.__PageInspector_BeginRenderTracing(bi);
            // Resumes the resource at 3831, which is 3246+585, and covers offsets 3831 to 4267.
            this.WriteUTF8ResourceString(@__w, 3831, 437, true);
            object[] bj = new object[1];
            bj[0] = @__w;
            this.__PageInspector_EndRenderTracing(bj);
            object[] bk = new object[5];
            bk[0] = @__w;
            bk[1] = "/Scanning/CustomScanning/Default.aspx";
            bk[2] = 7054;
            bk[3] = 25;
            bk[4] = false;
            this.__PageInspector_BeginRenderTracing(bk);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] bl = new object[1];
            bl[0] = @__w;
            this.__PageInspector_EndRenderTracing(bl);
            object[] bm = new object[5];
            bm[0] = @__w;
            bm[1] = "/Scanning/CustomScanning/Default.aspx";
            bm[2] = 7079;
            bm[3] = 369;
            bm[4] = true;
            this.__PageInspector_BeginRenderTracing(bm);
            // 4268 comes from 3831+437. This span ends at 4636.
            this.WriteUTF8ResourceString(@__w, 4268, 369, true);
            object[] bn = new object[1];
            bn[0] = @__w;
            this.__PageInspector_EndRenderTracing(bn);
            object[] bo = new object[5];
            bo[0] = @__w;
            bo[1] = "/Scanning/CustomScanning/Default.aspx";
            bo[2] = 7448;
            bo[3] = 25;
            bo[4] = false;
            this.__PageInspector_BeginRenderTracing(bo);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] bp = new object[1];
            bp[0] = @__w;
            this.__PageInspector_EndRenderTracing(bp);
            object[] bq = new object[5];
            bq[0] = @__w;
            bq[1] = "/Scanning/CustomScanning/Default.aspx";
            bq[2] = 7473;
            bq[3] = 166;
            bq[4] = true;
            this.__PageInspector_BeginRenderTracing(bq);
            // Ends the file section's help link with the same image markup as the header bar, then
            // opens the anchor for the next block.
            @__w.Write("images/linkext.png\" width=\"15\" height=\"10\" style=\"padding-right:2px;\"/>Onli" +
                    "ne Help</a></div>   \n        <div class=\"scanblockcontent\">            \n          <" +
                    "a href=\"");
            object[] br = new object[1];
            br[0] = @__w;
            this.__PageInspector_EndRenderTracing(br);
            object[] bs = new object[5];
            bs[0] = @__w;
            bs[1] = "/Scanning/CustomScanning/Default.aspx";
            bs[2] = 7639;
            bs[3] = 26;
            bs[4] = false;
            this.__PageInspector_BeginRenderTracing(bs);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] bt = new object[1];
            bt[0] = @__w;
            this.__PageInspector_EndRenderTracing(bt);
            object[] bu = new object[5];
            bu[0] = @__w;
            bu[1] = "/Scanning/CustomScanning/Default.aspx";
            bu[2] = 7665;
            bu[3] = 1105;
            bu[4] = true;
            this.__PageInspector_BeginRenderTracing(bu);
            // 4637 comes from 4268+369. This 1105-byte span is the largest one in this method
            // before the final resource write.
            this.WriteUTF8ResourceString(@__w, 4637, 1105, true);
            object[] bv = new object[1];
            bv[0] = @__w;
            this.__PageInspector_EndRenderTracing(bv);
            object[] bw = new object[5];
            bw[0] = @__w;
            bw[1] = "/Scanning/CustomScanning/Default.aspx";
            bw[2] = 8770;
            bw[3] = 69;
            bw[4] = false;
            this.__PageInspector_BeginRenderTracing(bw);
            // Same structure as the file loop: End first, Begin last, and the same null and empty
            // behavior, applied to TsysRegistry.
            foreach (DataRow row in TsysRegistry.Rows) {
                object[] bx = new object[1];
                bx[0] = @__w;
                this.__PageInspector_EndRenderTracing(bx);
                object[] by = new object[5];
                by[0] = @__w;
                by[1] = "/Scanning/CustomScanning/Default.aspx";
                by[2] = 8839;
                by[3] = 71;
                by[4] = true;
                this.__PageInspector_BeginRenderTracing(by);
                @__w.Write("\n                        <tr>\n                          <td ><img src=\"");
                object[] bz = new object[1];
                bz[0] = @__w;
                this.__PageInspector_EndRenderTracing(bz);
                object[] ca = new object[5];
                ca[0] = @__w;
                ca[1] = "/Scanning/CustomScanning/Default.aspx";
                ca[2] = 8910;
                ca[3] = 25;
                ca[4] = false;
                this.__PageInspector_BeginRenderTracing(ca);
                @__w.Write(GARTATRO.General.PathPrefix());
                object[] cb = new object[1];
                cb[0] = @__w;
                this.__PageInspector_EndRenderTracing(cb);
                object[] cc = new object[5];
                cc[0] = @__w;
                cc[1] = "/Scanning/CustomScanning/Default.aspx";
                cc[2] = 8935;
                cc[3] = 150;
                cc[4] = true;
                this.__PageInspector_BeginRenderTracing(cc);
                @__w.Write("images/registry.png\" width=\"16\" height=\"16\" /></td>\n                      " +
                        "      <td style=\"text-align: center\"><input title=\"Enabled\" type=\"checkbox\" ");
                object[] cd = new object[1];
                cd[0] = @__w;
                this.__PageInspector_EndRenderTracing(cd);
                object[] ce = new object[5];
                ce[0] = @__w;
                ce[1] = "/Scanning/CustomScanning/Default.aspx";
                ce[2] = 9085;
                ce[3] = 47;
                ce[4] = false;
                this.__PageInspector_BeginRenderTracing(ce);
                @__w.Write(this.ConvertChecked(row["Enabled"].ToString()));
                object[] cf = new object[1];
                cf[0] = @__w;
                this.__PageInspector_EndRenderTracing(cf);
                object[] cg = new object[5];
                cg[0] = @__w;
                cg[1] = "/Scanning/CustomScanning/Default.aspx";
                cg[2] = 9132;
                cg[3] = 185;
                cg[4] = true;
                this.__PageInspector_BeginRenderTracing(cg);
                // The select shows five fixed root keys. The code below marks at most one option
                // as selected, based on the row's Rootkey.
                @__w.Write(" /></td>\n                            <td><select title=\"Rootkey\" name=\"Root" +
                        "key\" style=\"width:150px;font-size:11px;\">\n\t                                <" +
                        "option value=\"HKEY_LOCAL_MACHINE\" ");
                object[] ch = new object[1];
                ch[0] = @__w;
                this.__PageInspector_EndRenderTracing(ch);
                object[] ci = new object[5];
                ci[0] = @__w;
                ci[1] = "/Scanning/CustomScanning/Default.aspx";
                ci[2] = 9317;
                ci[3] = 59;
                ci[4] = false;
                this.__PageInspector_BeginRenderTracing(ci);
                // The comparison is exact and case-sensitive. A value such as
                // "hkey_local_machine", or one that matches none of the five names, leaves every
                // option unselected, and browsers then show the first option.
                if ((row["Rootkey"].ToString() == "HKEY_LOCAL_MACHINE")) {
                    object[] cj = new object[1];
                    cj[0] = @__w;
                    this.__PageInspector_EndRenderTracing(cj);
                    object[] ck = new object[5];
                    ck[0] = @__w;
                    ck[1] = "/Scanning/CustomScanning/Default.aspx";
                    ck[2] = 9376;
                    ck[3] = 20;
                    ck[4] = true;
                    this.__PageInspector_BeginRenderTracing(ck);
                    @__w.Write(" selected=\'selected\'");
                    object[] cl = new object[1];
                    cl[0] = @__w;
                    this.__PageInspector_EndRenderTracing(cl);
                    object[] cm = new object[5];
                    cm[0] = @__w;
                    cm[1] = "/Scanning/CustomScanning/Default.aspx";
                    cm[2] = 9396;
                    cm[3] = 5;
                    cm[4] = false;
                    this.__PageInspector_BeginRenderTracing(cm);
                }
                // Each of the five if blocks is followed by an End that closes either the Begin
                // before the if or the Begin inside it, so the traces stay balanced whichever way
                // the comparison goes.
                object[] cn = new object[1];
                cn[0] = @__w;
                this.__PageInspector_EndRenderTracing(cn);
                object[] co = new object[5];
                co[0] = @__w;
                co[1] = "/Scanning/CustomScanning/Default.aspx";
                co[2] = 9401;
                co[3] = 96;
                co[4] = true;
                this.__PageInspector_BeginRenderTracing(co);
                @__w.Write(">HKEY_LOCAL_MACHINE</option>\n\t                                <option valu" +
                        "e=\"HKEY_CURRENT_USER\" ");
                object[] cp = new object[1];
                cp[0] = @__w;
                this.__PageInspector_EndRenderTracing(cp);
                object[] cq = new object[5];
                cq[0] = @__w;
                cq[1] = "/Scanning/CustomScanning/Default.aspx";
                cq[2] = 9497;
                cq[3] = 58;
                cq[4] = false;
                this.__PageInspector_BeginRenderTracing(cq);
                // Written as a separate check rather than else-if, but the option texts differ, so
                // a given Rootkey value can match at most one of the five checks.
                if ((row["Rootkey"].ToString() == "HKEY_CURRENT_USER")) {
                    object[] cr = new object[1];
                    cr[0] = @__w;
                    this.__PageInspector_EndRenderTracing(cr);
                    object[] cs = new object[5];
                    cs[0] = @__w;
                    cs[1] = "/Scanning/CustomScanning/Default.aspx";
                    cs[2] = 9555;
                    cs[3] = 20;
                    cs[4] = true;
                    this.__PageInspector_BeginRenderTracing(cs);
                    @__w.Write(" selected=\'selected\'");
                    object[] ct = new object[1];
                    ct[0] = @__w;
                    this.__PageInspector_EndRenderTracing(ct);
                    object[] cu = new object[5];
                    cu[0] = @__w;
                    cu[1] = "/Scanning/CustomScanning/Default.aspx";
                    cu[2] = 9575;
                    cu[3] = 5;
                    cu[4] = false;
                    this.__PageInspector_BeginRenderTracing(cu);
                }
                object[] cv = new object[1];
                cv[0] = @__w;
                this.__PageInspector_EndRenderTracing(cv);
                object[] cw = new object[5];
                cw[0] = @__w;
                cw[1] = "/Scanning/CustomScanning/Default.aspx";
                cw[2] = 9580;
                cw[3] = 89;
                cw[4] = true;
                this.__PageInspector_BeginRenderTracing(cw);
                @__w.Write(" >HKEY_CURRENT_USER</option>\n\t                                <option valu" +
                        "e=\"HKEY_USERS\" ");
                object[] cx = new object[1];
                cx[0] = @__w;
                this.__PageInspector_EndRenderTracing(cx);
                object[] cy = new object[5];
                cy[0] = @__w;
                cy[1] = "/Scanning/CustomScanning/Default.aspx";
                cy[2] = 9669;
                cy[3] = 51;
                cy[4] = false;
                this.__PageInspector_BeginRenderTracing(cy);
                if ((row["Rootkey"].ToString() == "HKEY_USERS")) {
                    object[] cz = new object[1];
                    cz[0] = @__w;
                    this.__PageInspector_EndRenderTracing(cz);
                    object[] da = new object[5];
                    da[0] = @__w;
                    da[1] = "/Scanning/CustomScanning/Default.aspx";
                    da[2] = 9720;
                    da[3] = 20;
                    da[4] = true;
                    this.__PageInspector_BeginRenderTracing(da);
                    @__w.Write(" selected=\'selected\'");
                    object[] db = new object[1];
                    db[0] = @__w;
                    this.__PageInspector_EndRenderTracing(db);
                    object[] dc = new object[5];
                    dc[0] = @__w;
                    dc[1] = "/Scanning/CustomScanning/Default.aspx";
                    dc[2] = 9740;
                    dc[3] = 5;
                    dc[4] = false;
                    this.__PageInspector_BeginRenderTracing(dc);
                }
                object[] dd = new object[1];
                dd[0] = @__w;
                this.__PageInspector_EndRenderTracing(dd);
                object[] de = new object[5];
                de[0] = @__w;
                de[1] = "/Scanning/CustomScanning/Default.aspx";
                de[2] = 9745;
                de[3] = 91;
                de[4] = true;
                this.__PageInspector_BeginRenderTracing(de);
                @__w.Write(" >HKEY_USERS</option>\n\t                                <option value=\"HKEY_" +
                        "CURRENT_CONFIG\" ");
                object[] df = new object[1];
                df[0] = @__w;
                this.__PageInspector_EndRenderTracing(df);
                object[] dg = new object[5];
                dg[0] = @__w;
                dg[1] = "/Scanning/CustomScanning/Default.aspx";
                dg[2] = 9836;
                dg[3] = 60;
                dg[4] = false;
                this.__PageInspector_BeginRenderTracing(dg);
                if ((row["Rootkey"].ToString() == "HKEY_CURRENT_CONFIG")) {
                    object[] dh = new object[1];
                    dh[0] = @__w;
                    this.__PageInspector_EndRenderTracing(dh);
                    object[] di = new object[5];
                    di[0] = @__w;
                    di[1] = "/Scanning/CustomScanning/Default.aspx";
                    di[2] = 9896;
                    di[3] = 20;
                    di[4] = true;
                    this.__PageInspector_BeginRenderTracing(di);
                    @__w.Write(" selected=\'selected\'");
                    object[] dj = new object[1];
                    dj[0] = @__w;
                    this.__PageInspector_EndRenderTracing(dj);
                    object[] dk = new object[5];
                    dk[0] = @__w;
                    dk[1] = "/Scanning/CustomScanning/Default.aspx";
                    dk[2] = 9916;
                    dk[3] = 5;
                    dk[4] = false;
                    this.__PageInspector_BeginRenderTracing(dk);
                }
                object[] dl = new object[1];
                dl[0] = @__w;
                this.__PageInspector_EndRenderTracing(dl);
                object[] dm = new object[5];
                dm[0] = @__w;
                dm[1] = "/Scanning/CustomScanning/Default.aspx";
                dm[2] = 9921;
                dm[3] = 98;
                dm[4] = true;
                this.__PageInspector_BeginRenderTracing(dm);
                @__w.Write(" >HKEY_CURRENT_CONFIG</option>\n\t                                <option val" +
                        "ue=\"HKEY_CLASSES_ROOT\" ");
                object[] dn = new object[1];
                dn[0] = @__w;
                this.__PageInspector_EndRenderTracing(dn);
                object[] @do = new object[5];
                @do[0] = @__w;
                @do[1] = "/Scanning/CustomScanning/Default.aspx";
                @do[2] = 10019;
                @do[3] = 58;
                @do[4] = false;
                this.__PageInspector_BeginRenderTracing(@do);
                if ((row["Rootkey"].ToString() == "HKEY_CLASSES_ROOT")) {
                    object[] dp = new object[1];
                    dp[0] = @__w;
                    this.__PageInspector_EndRenderTracing(dp);
                    object[] dq = new object[5];
                    dq[0] = @__w;
                    dq[1] = "/Scanning/CustomScanning/Default.aspx";
                    dq[2] = 10077;
                    dq[3] = 20;
                    dq[4] = true;
                    this.__PageInspector_BeginRenderTracing(dq);
                    @__w.Write(" selected=\'selected\'");
                    object[] dr = new object[1];
                    dr[0] = @__w;
                    this.__PageInspector_EndRenderTracing(dr);
                    object[] ds = new object[5];
                    ds[0] = @__w;
                    ds[1] = "/Scanning/CustomScanning/Default.aspx";
                    ds[2] = 10097;
                    ds[3] = 5;
                    ds[4] = false;
                    this.__PageInspector_BeginRenderTracing(ds);
                }
                object[] dt = new object[1];
                dt[0] = @__w;
                this.__PageInspector_EndRenderTracing(dt);
                object[] du = new object[5];
                du[0] = @__w;
                du[1] = "/Scanning/CustomScanning/Default.aspx";
                du[2] = 10102;
                du[3] = 170;
                du[4] = true;
                this.__PageInspector_BeginRenderTracing(du);
                // Closes the select and opens the RegPath cell. The cell carries the required
                // class, as the Searchfile cell does in the file table.
                @__w.Write(" >HKEY_CLASSES_ROOT</option>\n                                </select>\n     " +
                        "                       </td>\n                            <td class=\"required\"" +
                        "  axis=\"RegPath\">");
                object[] dv = new object[1];
                dv[0] = @__w;
                this.__PageInspector_EndRenderTracing(dv);
                object[] dw = new object[5];
                dw[0] = @__w;
                dw[1] = "/Scanning/CustomScanning/Default.aspx";
                dw[2] = 10272;
                dw[3] = 30;
                dw[4] = false;
                this.__PageInspector_BeginRenderTracing(dw);
                // RegPath and Regvalue are HTML-encoded only, since these cells are plain text
                // content and not URLs.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(row["RegPath"].ToString()));
                object[] dx = new object[1];
                dx[0] = @__w;
                this.__PageInspector_EndRenderTracing(dx);
                object[] dy = new object[5];
                dy[0] = @__w;
                dy[1] = "/Scanning/CustomScanning/Default.aspx";
                dy[2] = 10302;
                dy[3] = 55;
                dy[4] = true;
                this.__PageInspector_BeginRenderTracing(dy);
                @__w.Write("</td>\n                            <td  axis=\"Regvalue\">");
                object[] dz = new object[1];
                dz[0] = @__w;
                this.__PageInspector_EndRenderTracing(dz);
                object[] ea = new object[5];
                ea[0] = @__w;
                ea[1] = "/Scanning/CustomScanning/Default.aspx";
                ea[2] = 10357;
                ea[3] = 31;
                ea[4] = false;
                this.__PageInspector_BeginRenderTracing(ea);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(row["Regvalue"].ToString()));
                object[] eb = new object[1];
                eb[0] = @__w;
                this.__PageInspector_EndRenderTracing(eb);
                object[] ec = new object[5];
                ec[0] = @__w;
                ec[1] = "/Scanning/CustomScanning/Default.aspx";
                ec[2] = 10388;
                ec[3] = 83;
                ec[4] = true;
                this.__PageInspector_BeginRenderTracing(ec);
                @__w.Write("</td>\n                            <td class=\"lock\"><a class=\"registryreport\"" +
                        " href=\"");
                object[] ed = new object[1];
                ed[0] = @__w;
                this.__PageInspector_EndRenderTracing(ed);
                object[] ee = new object[5];
                ee[0] = @__w;
                ee[1] = "/Scanning/CustomScanning/Default.aspx";
                ee[2] = 10471;
                ee[3] = 25;
                ee[4] = false;
                this.__PageInspector_BeginRenderTracing(ee);
                @__w.Write(GARTATRO.General.PathPrefix());
                object[] ef = new object[1];
                ef[0] = @__w;
                this.__PageInspector_EndRenderTracing(ef);
                object[] eg = new object[5];
                eg[0] = @__w;
                eg[1] = "/Scanning/CustomScanning/Default.aspx";
                eg[2] = 10496;
                eg[3] = 58;
                eg[4] = true;
                this.__PageInspector_BeginRenderTracing(eg);
                // The registry report URL takes @regkey, @vn and title parameters. Each
                // parameter's value is URL-encoded and then HTML-encoded, as in the file report
                // link.
                @__w.Write("Report/report.aspx?det=web50registrysinglekey&amp;@regkey=");
                object[] eh = new object[1];
                eh[0] = @__w;
                this.__PageInspector_EndRenderTracing(eh);
                object[] ei = new object[5];
                ei[0] = @__w;
                ei[1] = "/Scanning/CustomScanning/Default.aspx";
                ei[2] = 10554;
                ei[3] = 55;
                ei[4] = false;
                this.__PageInspector_BeginRenderTracing(ei);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["Rootkey"].ToString())));
                object[] ej = new object[1];
                ej[0] = @__w;
                this.__PageInspector_EndRenderTracing(ej);
                object[] ek = new object[5];
                ek[0] = @__w;
                ek[1] = "/Scanning/CustomScanning/Default.aspx";
                ek[2] = 10609;
                ek[3] = 1;
                ek[4] = true;
                this.__PageInspector_BeginRenderTracing(ek);
                // The backslash between the root key and the path is written as a literal and is
                // not encoded. With Rootkey HKEY_USERS and RegPath "A\B", the @regkey value
                // becomes "HKEY_USERS\A%5cB", because only the path's own backslash gets encoded.
                @__w.Write("\\");
                object[] el = new object[1];
                el[0] = @__w;
                this.__PageInspector_EndRenderTracing(el);
                object[] em = new object[5];
                em[0] = @__w;
                em[1] = "/Scanning/CustomScanning/Default.aspx";
                em[2] = 10610;
                em[3] = 55;
                em[4] = false;
                this.__PageInspector_BeginRenderTracing(em);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["RegPath"].ToString())));
                object[] en = new object[1];
                en[0] = @__w;
                this.__PageInspector_EndRenderTracing(en);
                object[] eo = new object[5];
                eo[0] = @__w;
                eo[1] = "/Scanning/CustomScanning/Default.aspx";
                eo[2] = 10665;
                eo[3] = 9;
                eo[4] = true;
                this.__PageInspector_BeginRenderTracing(eo);
                // @vn carries the value name. Because &amp; is decoded to & by the browser, it
                // arrives as a separate query parameter.
                @__w.Write("&amp;@vn=");
                object[] ep = new object[1];
                ep[0] = @__w;
                this.__PageInspector_EndRenderTracing(ep);
                object[] eq = new object[5];
                eq[0] = @__w;
                eq[1] = "/Scanning/CustomScanning/Default.aspx";
                eq[2] = 10674;
                eq[3] = 56;
                eq[4] = false;
                this.__PageInspector_BeginRenderTracing(eq);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["Regvalue"].ToString())));
                object[] er = new object[1];
                er[0] = @__w;
                this.__PageInspector_EndRenderTracing(er);
                object[] es = new object[5];
                es[0] = @__w;
                es[1] = "/Scanning/CustomScanning/Default.aspx";
                es[2] = 10730;
                es[3] = 36;
                es[4] = true;
                this.__PageInspector_BeginRenderTracing(es);
                // The title joins a fixed prefix, the encoded RegPath, ",%20valuename=" and the
                // encoded Regvalue. For example, path P and value V give "Registry key scan: P,
                // valuename=V".
                @__w.Write("&amp;title=Registry%20key%20scan:%20");
                object[] et = new object[1];
                et[0] = @__w;
                this.__PageInspector_EndRenderTracing(et);
                object[] eu = new object[5];
                eu[0] = @__w;
                eu[1] = "/Scanning/CustomScanning/Default.aspx";
                eu[2] = 10766;
                eu[3] = 55;
                eu[4] = false;
                this.__PageInspector_BeginRenderTracing(eu);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["RegPath"].ToString())));
                object[] ev = new object[1];
                ev[0] = @__w;
                this.__PageInspector_EndRenderTracing(ev);
                object[] ew = new object[5];
                ew[0] = @__w;
                ew[1] = "/Scanning/CustomScanning/Default.aspx";
                ew[2] = 10821;
                ew[3] = 14;
                ew[4] = true;
                this.__PageInspector_BeginRenderTracing(ew);
                @__w.Write(",%20valuename=");
                object[] ex = new object[1];
                ex[0] = @__w;
                this.__PageInspector_EndRenderTracing(ex);
                object[] ey = new object[5];
                ey[0] = @__w;
                ey[1] = "/Scanning/CustomScanning/Default.aspx";
                ey[2] = 10835;
                ey[3] = 56;
                ey[4] = false;
                this.__PageInspector_BeginRenderTracing(ey);
                @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(row["Regvalue"].ToString())));
                object[] ez = new object[1];
                ez[0] = @__w;
                this.__PageInspector_EndRenderTracing(ez);
                object[] fa = new object[5];
                fa[0] = @__w;
                fa[1] = "/Scanning/CustomScanning/Default.aspx";
                fa[2] = 10891;
                fa[3] = 77;
                fa[4] = true;
                this.__PageInspector_BeginRenderTracing(fa);
                @__w.Write("\">Report</a></td>\n                            <td class=\"dummy\" axis=\"R" +
                        "egID\">");
                object[] fb = new object[1];
                fb[0] = @__w;
                this.__PageInspector_EndRenderTracing(fb);
                object[] fc = new object[5];
                fc[0] = @__w;
                fc[1] = "/Scanning/CustomScanning/Default.aspx";
                fc[2] = 10968;
                fc[3] = 28;
                fc[4] = false;
                this.__PageInspector_BeginRenderTracing(fc);
                // RegID plays the same role here that VersionID plays in the file rows, placed in
                // a cell marked axis="RegID".
                @__w.Write(System.Web.HttpUtility.HtmlEncode(row["RegID"].ToString()));
                object[] fd = new object[1];
                fd[0] = @__w;
                this.__PageInspector_EndRenderTracing(fd);
                object[] fe = new object[5];
                fe[0] = @__w;
                fe[1] = "/Scanning/CustomScanning/Default.aspx";
                fe[2] = 10996;
                fe[3] = 142;
                fe[4] = true;
                this.__PageInspector_BeginRenderTracing(fe);
                // The delete link has the same shape as the file-row delete link, except that its
                // rel value is delTsysregistry.
                @__w.Write("</td>\n                            <td style=\"text-align: center;\"><a href=" +
                        "\"#\" rel=\"delTsysregistry\" class=\"table-action-deletelink\"><img src=\"");
                object[] ff = new object[1];
                ff[0] = @__w;
                this.__PageInspector_EndRenderTracing(ff);
                object[] fg = new object[5];
                fg[0] = @__w;
                fg[1] = "/Scanning/CustomScanning/Default.aspx";
                fg[2] = 11138;
                fg[3] = 25;
                fg[4] = false;
                this.__PageInspector_BeginRenderTracing(fg);
                @__w.Write(GARTATRO.General.PathPrefix());
                object[] fh = new object[1];
                fh[0] = @__w;
                this.__PageInspector_EndRenderTracing(fh);
                object[] fi = new object[5];
                fi[0] = @__w;
                fi[1] = "/Scanning/CustomScanning/Default.aspx";
                fi[2] = 11163;
                fi[3] = 81;
                fi[4] = true;
                this.__PageInspector_BeginRenderTracing(fi);
                @__w.Write("images/delete16.png\" /></a></td>\n                        </tr>\n            " +
                        "      ");
                object[] fj = new object[1];
                fj[0] = @__w;
                this.__PageInspector_EndRenderTracing(fj);
                object[] fk = new object[5];
                fk[0] = @__w;
                fk[1] = "/Scanning/CustomScanning/Default.aspx";
                fk[2] = 11244;
                fk[3] = 6;
                fk[4] = false;
                this.__PageInspector_BeginRenderTracing(fk);
            }
            object[] fl = new object[1];
            fl[0] = @__w;
            this.__PageInspector_EndRenderTracing(fl);
            object[] fm = new object[5];
            fm[0] = @__w;
            fm[1] = "/Scanning/CustomScanning/Default.aspx";
            fm[2] = 11250;
            fm[3] = 113;
            fm[4] = true;
            this.__PageInspector_BeginRenderTracing(fm);
            // Written exactly once after the registry rows, and present even when TsysRegistry is
            // empty.
            @__w.Write("\n                         <tr class=\"dummy\">\n                           <td style" +
                    "=\"text-align: center\"><img src=\"");
            object[] fn = new object[1];
            fn[0] = @__w;
            this.__PageInspector_EndRenderTracing(fn);
            object[] fo = new object[5];
            fo[0] = @__w;
            fo[1] = "/Scanning/CustomScanning/Default.aspx";
            fo[2] = 11363;
            fo[3] = 25;
            fo[4] = false;
            this.__PageInspector_BeginRenderTracing(fo);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] fp = new object[1];
            fp[0] = @__w;
            this.__PageInspector_EndRenderTracing(fp);
            object[] fq = new object[5];
            fq[0] = @__w;
            fq[1] = "/Scanning/CustomScanning/Default.aspx";
            fq[2] = 11388;
            fq[3] = 1151;
            fq[4] = true;
            this.__PageInspector_BeginRenderTracing(fq);
            // 5742 comes from 4637+1105. This final span ends at offset 6892.
            this.WriteUTF8ResourceString(@__w, 5742, 1151, true);
            object[] fr = new object[1];
            fr[0] = @__w;
            this.__PageInspector_EndRenderTracing(fr);
            object[] fs = new object[5];
            fs[0] = @__w;
            fs[1] = "/Scanning/CustomScanning/Default.aspx";
            fs[2] = 12539;
            fs[3] = 25;
            fs[4] = false;
            this.__PageInspector_BeginRenderTracing(fs);
            @__w.Write(GARTATRO.General.PathPrefix());
            object[] ft = new object[1];
            ft[0] = @__w;
            this.__PageInspector_EndRenderTracing(ft);
            object[] fu = new object[5];
            fu[0] = @__w;
            fu[1] = "/Scanning/CustomScanning/Default.aspx";
            fu[2] = 12564;
            fu[3] = 190;
            fu[4] = true;
            this.__PageInspector_BeginRenderTracing(fu);
            // Writes the last delete image, then closes the table body, the table and the
            // enclosing div blocks. The End that follows closes the method's final trace.
            @__w.Write("images/delete16.png\" /></a></td>\n                        </tr>\n            " +
                    "      \n                  \n\n                </tbody>\n            </table>\n\n     " +
                    "   </div>\n    </div>\n</div>\n</div> \n");
            object[] fv = new object[1];
            fv[0] = @__w;
            this.__PageInspector_EndRenderTracing(fv);
        }
        
        /// <summary>
        /// Sets page-wide options and registers the two content templates by name. The names
        /// HeadContent and MainContent must match the placeholders of the master page; a name the
        /// master does not define fails when the master is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(scanning_customscanning_default_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl.Title = "";
            // The master page must be set here, during initialization. Assigning MasterPageFile
            // after the PreInit stage raises an exception.
            @__ctrl.MasterPageFile = "~/Scanning/Scanning.master";
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are both turned off for the whole page, so nothing
            // is saved between postbacks and postback events are not checked against rendered
            // values.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Called before the templates are added, so any culture set by an override of
            // InitializeCulture is in place before content is built.
            this.InitializeCulture();
            // The template builder calls __BuildControlContent1 when the master instantiates the
            // HeadContent region, and that method attaches the render delegate.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // The only direct children added are whitespace literals.
            @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
        }
        
        /// <summary>
        /// Per-request setup in a fixed order: base initialization, then the resource pointer, then
        /// the control tree, then dependencies, then input validation. The resource must be
        /// attached before rendering, since both render methods read from it by offset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Attaches the shared resource that the constructor loaded. Without this call,
            // WriteUTF8ResourceString would have no data to copy.
            this.SetStringResourcePointer(global::ASP.scanning_customscanning_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the six stored paths as file dependencies of this response.
            this.AddWrappedFileDependencies(global::ASP.scanning_customscanning_default_aspx.@__fileDependencies);
            // Turns on request validation, so dangerous-looking values in the form, query string
            // or cookies raise an exception when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, identical for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -604638381;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the request straight to the page's standard
        /// processing, which runs initialization, the control tree and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
