/*
 * Serves the jQuery Validation script as UTF-8 JavaScript whose default messages are translated
 * for each request. The constructor loads the page's string resource and its file-dependency list
 * once into static fields. FrameworkInitialize then points each instance at that resource, sets up
 * the response and attaches a single render delegate. At render time the delegate sets an expiry,
 * writes a slice of the stored script, and then alternates translated, HTML-encoded messages with
 * short literal fragments that close one message entry and open the next. It ends with a second
 * slice of stored script, and every write is bracketed by tracing calls that do nothing when the
 * tracing helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page that serves the form-validation script as UTF-8 JavaScript. Each default message is
    /// passed through GARTATRO.Tr.Do with HTML encoding and written between literal pieces of script.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class js_jquery_validate_1_11_1_js_aspx : System.Web.UI.Page, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance so that the resource read and dependency setup are
        /// skipped by later instances. Those later instances reuse the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and both WriteUTF8ResourceString calls in the render method
        /// read slices from it, so it has to be filled before any instance renders.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of a one-entry dependency list that names this page's own virtual path. It
        /// is shared by all instances and added to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs before FrameworkInitialize for each request. It sets the virtual path on every
        /// instance, fills the static resource and dependency fields on the first instance only,
        /// and raises the script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public js_jquery_validate_1_11_1_js_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/js/jquery.validate_1-11-1.js.aspx";
            // The order matters: __stringResource and __fileDependencies must both be assigned
            // before __initialized becomes true, because later instances skip this block and use
            // whatever the fields hold.
            if ((js_jquery_validate_1_11_1_js_aspx.@__initialized == false)) {
                js_jquery_validate_1_11_1_js_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/js/jquery.validate_1-11-1.js.aspx";
                js_jquery_validate_1_11_1_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                js_jquery_validate_1_11_1_js_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). The request is in effect never cut off for running
            // long.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. If the configured profile object were of
        /// another type, reading this property would throw an InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers with conventional names such as Page_Load are not bound
        /// automatically. All output comes from the render delegate instead.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the site's global_asax type. The cast throws if
        /// the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Configures the response and page options on the given control, then routes all rendering
        /// through __Render__control1 rather than through child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(js_jquery_validate_1_11_1_js_aspx @__ctrl) {
            // The JavaScript content type and UTF-8 response encoding must agree with the
            // WriteUTF8ResourceString calls, which write the stored script as UTF-8. A mismatch
            // would garble any non-ASCII text in those slices or in the translated messages.
            @__ctrl.ContentType = "text/javascript";
            @__ctrl.ResponseEncoding = "utf-8";
            // The response is a script, not a form. Turning off view state and event validation
            // means no hidden state field is emitted and no postback data is checked.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set before the render delegate is attached, so each GARTATRO.Tr.Do call in the
            // render runs under the request's culture.
            this.InitializeCulture();
            // Once set, the page renders only through this delegate. Any markup content is
            // produced by the writes in __Render__control1, in the order they appear there.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole script in a fixed sequence: expiry header, first stored slice,
        /// seventeen pairs of translated message and closing literal, then the final stored slice.
        /// parameterContainer is not used. Each write sits between a Begin/End tracing pair built
        /// from a fresh argument array.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] __pageInspectorParameters;
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 194;
            __pageInspectorParameters[3] = 30;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Expires is given in minutes, so 10080 minutes is 10080 / 60 / 24 = 7 days of client
            // caching. Because a cached copy keeps the messages rendered for the culture of the
            // request that fetched it, a browser sees a language change only after the entry
            // expires.
            this.Response.Expires = 10080;
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 224;
            __pageInspectorParameters[3] = 8297;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Writes the first slice of stored script from __stringResource. The two numbers
            // select the slice's position and length in that resource. The message writes below
            // continue the output directly after this slice.
            this.WriteUTF8ResourceString(@__w, 31171, 8299, false);
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8521;
            __pageInspectorParameters[3] = 70;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Tr.Do looks up the English key for the current culture and HTML-encodes the result.
            // The text is written with no quotes of its own, and the next literal closes it, so
            // the message ends up inside a double-quoted JavaScript string passed to htmlEncode.
            @__w.Write(GARTATRO.Tr.Do("This field is required", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8591;
            __pageInspectorParameters[3] = 27;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Closes the previous message by appending a period and a closing quote and
            // parenthesis, adds a comma, then opens the next key. Example: a translation T is
            // emitted as T."), followed by a newline, two tabs and remote: htmlEncode(" so the
            // next message lands inside that call.
            @__w.Write(".\"),\n\t\tremote: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8618;
            __pageInspectorParameters[3] = 69;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Each later key follows the same pattern: one translated message, then one literal
            // naming the next key. The key names live only in the literals, so reordering either
            // the messages or the literals would attach messages to the wrong rules.
            @__w.Write(GARTATRO.Tr.Do("Please fix this field", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8687;
            __pageInspectorParameters[3] = 26;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\temail: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8713;
            __pageInspectorParameters[3] = 82;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // The email message is closed by the url literal, just as each message is closed by
            // the literal that names the following key.
            @__w.Write(GARTATRO.Tr.Do("Please enter a valid email address", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8795;
            __pageInspectorParameters[3] = 24;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\turl: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8819;
            __pageInspectorParameters[3] = 72;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter a valid URL", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8891;
            __pageInspectorParameters[3] = 25;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\tdate: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8916;
            __pageInspectorParameters[3] = 73;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter a valid date", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 8989;
            __pageInspectorParameters[3] = 28;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\tdateISO: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9017;
            __pageInspectorParameters[3] = 79;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // This key differs from the date key only by its suffix, so the two messages must stay
            // distinct for the client to tell the rules apart.
            @__w.Write(GARTATRO.Tr.Do("Please enter a valid date (ISO)", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9096;
            __pageInspectorParameters[3] = 27;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\tnumber: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9123;
            __pageInspectorParameters[3] = 75;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter a valid number", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9198;
            __pageInspectorParameters[3] = 27;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\tdigits: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9225;
            __pageInspectorParameters[3] = 72;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter only digits", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9297;
            __pageInspectorParameters[3] = 31;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\tcreditcard: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9328;
            __pageInspectorParameters[3] = 87;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Followed by the equalTo entry, the last message in the plain htmlEncode form before
            // the entries that take parameters.
            @__w.Write(GARTATRO.Tr.Do("Please enter a valid credit card number", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9415;
            __pageInspectorParameters[3] = 28;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\"),\n\t\tequalTo: htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9443;
            __pageInspectorParameters[3] = 81;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter the same value again", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9524;
            __pageInspectorParameters[3] = 49;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // From here on, the messages carry placeholders. Each entry wraps htmlEncode in
            // $.validator.format, so every closing literal from this point needs an extra
            // parenthesis, ending with a period, a quote and two closing parentheses.
            @__w.Write(".\"),\n\t\tmaxlength: $.validator.format(htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9573;
            __pageInspectorParameters[3] = 88;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // A translation has to keep {0}, because $.validator.format fills it in on the client.
            // With a maxlength of 10, the message becomes "Please enter no more than 10
            // characters."
            @__w.Write(GARTATRO.Tr.Do("Please enter no more than {0} characters", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9661;
            __pageInspectorParameters[3] = 50;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Closes the maxlength entry with the extra parenthesis that the format wrapper needs,
            // then opens minlength in the same wrapped form.
            @__w.Write(".\")),\n\t\tminlength: $.validator.format(htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9711;
            __pageInspectorParameters[3] = 84;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter at least {0} characters", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9795;
            __pageInspectorParameters[3] = 52;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\")),\n\t\trangelength: $.validator.format(htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9847;
            __pageInspectorParameters[3] = 104;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Takes two placeholders. For rangelength with parameters 2 and 8, {0} becomes 2 and
            // {1} becomes 8, giving "Please enter a value between 2 and 8 characters long."
            @__w.Write(GARTATRO.Tr.Do("Please enter a value between {0} and {1} characters long", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9951;
            __pageInspectorParameters[3] = 46;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\")),\n\t\trange: $.validator.format(htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 9997;
            __pageInspectorParameters[3] = 88;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // This is the numeric counterpart of rangelength. It uses the same two placeholders,
            // filled in the same order as the rule's parameters.
            @__w.Write(GARTATRO.Tr.Do("Please enter a value between {0} and {1}", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 10085;
            __pageInspectorParameters[3] = 44;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\")),\n\t\tmax: $.validator.format(htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 10129;
            __pageInspectorParameters[3] = 94;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(GARTATRO.Tr.Do("Please enter a value less than or equal to {0}", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 10223;
            __pageInspectorParameters[3] = 44;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            @__w.Write(".\")),\n\t\tmin: $.validator.format(htmlEncode(\"");
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 10267;
            __pageInspectorParameters[3] = 97;
            __pageInspectorParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // This is the last translated message. No literal follows it here, so its entry
            // continues in the final resource slice written next.
            @__w.Write(GARTATRO.Tr.Do("Please enter a value greater than or equal to {0}", GARTATRO.Tr.TranslationEncoding.HTML));
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
            __pageInspectorParameters = new object[5];
            __pageInspectorParameters[0] = @__w;
            __pageInspectorParameters[1] = "/js/jquery.validate_1-11-1.js.aspx";
            __pageInspectorParameters[2] = 10364;
            __pageInspectorParameters[3] = 30441;
            __pageInspectorParameters[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorParameters);
            // Writes the rest of the stored script, the longer of the two slices, taken from a
            // later position in __stringResource. The output is complete when this call returns.
            this.WriteUTF8ResourceString(@__w, 39470, 30441, true);
            __pageInspectorParameters = new object[1];
            __pageInspectorParameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInspectorParameters);
        }
        
        /// <summary>
        /// Resolves the tracing helper type by its assembly-qualified name and looks up a public
        /// method on it by name. Type.GetType returns null when the type cannot be found, and this
        /// method then returns null, which disables tracing instead of failing the request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the page type is initialized. It stays null whenever the helper type
        /// or the named method is absent, so every Begin call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = js_jquery_validate_1_11_1_js_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Invokes the helper as a static method (null target) with the writer and position
        /// arguments supplied by the caller. It does nothing when the method was not resolved.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((js_jquery_validate_1_11_1_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                js_jquery_validate_1_11_1_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The End counterpart, resolved once at type initialization in the same way and null under
        /// the same conditions.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = js_jquery_validate_1_11_1_js_aspx.__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Invokes the End helper statically with an array holding only the writer, or does nothing
        /// when the method was not resolved.
        /// </summary>
        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((js_jquery_validate_1_11_1_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                js_jquery_validate_1_11_1_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Runs early in request processing, after the constructor. The order matters: the resource
        /// pointer must be set before the tree and its render delegate exist, and the tree must be
        /// built before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource with a starting offset of 0. The offsets
            // passed to WriteUTF8ResourceString are read from this pointer, so it must be set
            // before either call runs.
            this.SetStringResourcePointer(js_jquery_validate_1_11_1_js_aspx.@__stringResource, 0);
            // Builds the tree on the page itself: content type, encoding, view state settings,
            // culture and the render delegate.
            this.@__BuildControlTree(this);
            // Registers the page's own virtual path as a dependency, so that a change to that file
            // invalidates the compiled page.
            this.AddWrappedFileDependencies(js_jquery_validate_1_11_1_js_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are first read and rejected if they look dangerous.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant, so every instance of this page type reports the same hash whatever
        /// the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -950543551;
        }
        
        /// <summary>
        /// Hands the context to the base Page, which runs the constructor-prepared instance through
        /// FrameworkInitialize and then renders it through the delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
