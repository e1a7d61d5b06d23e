/*
 * Renders the note widget: a yellow multi-line text box inside a form, plus a style block and a
 * script. The script sets the widget's title in the top-level document and calls a save function
 * shortly after the user stops typing. The class derives from Controls_note and builds a control
 * tree of page, then WidgetForm, then txtnote, with a render delegate on the page and another on
 * the form. At render time the page delegate sets no-cache headers and writes the CSS and script,
 * including a block taken from the UTF-8 string resource. It then renders the form, whose delegate
 * writes the wrapping divs and renders the text box. Element ids, the timer variable and the save
 * function all carry TabControlID, so several notes can coexist in one document.
 */
namespace ASP {
    
    
    /// <summary>
    ///The class of note.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_note_aspx : global::Controls_note, System.Web.IHttpHandler {
        
        /// <summary>
        /// Every instance sets its virtual path, while the first instance fills the shared static
        /// string resource and file dependencies that FrameworkInitialize later uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_note_aspx() {
            global::System.Collections.Generic.List<string> fileDependencies;
            base.AppRelativeVirtualPath = "~/Widgets/note.aspx";
            // __initialized is set only after __stringResource and __fileDependencies are both
            // assigned.
            if ((global::ASP.widgets_note_aspx.@__initialized == false)) {
                global::ASP.widgets_note_aspx.@__stringResource = this.ReadStringResource();
                fileDependencies = new global::System.Collections.Generic.List<string>();
                fileDependencies.Add("~/Widgets/note.aspx");
                // Both the markup and its code file are listed as dependencies.
                fileDependencies.Add("~/Widgets/note.aspx.cs");
                global::ASP.widgets_note_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies.ToArray());
                global::ASP.widgets_note_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Called once from __BuildControlWidgetForm. The new text box is stored in the txtnote
        /// field before it is configured, so the field and the control tree hold the same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtnote() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtnote = @__ctrl;
            // The stylesheet skin is applied first, so the TextMode, attributes and ID set after
            // it take precedence over skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            // MultiLine makes the control render as a textarea. The "#noteN textarea" selectors in
            // the CSS and script depend on that element type.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.@MultiLine;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("spellcheck", "false");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ows", "5");
            // The server ID is "txtnote"; the script selects the element through its parent div,
            // not by this ID.
            @__ctrl.ID = "txtnote";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "resize: none;width: 100%; height: 100%; background-color: #FFFFCC; border: none;");
            // A no-op unless the SetTraceData helper was found.
            this.@__PageInspector_SetTraceData(new global::System.Object[] {
                    @__ctrl,
                    null,
                    1867,
                    193,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType with throwOnError false returns null when the helper assembly cannot be
        /// loaded, and GetMethod returns null for an unknown name. In both cases the related field
        /// stays null and its wrapper does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Invokes the static SetTraceData helper with the array as its arguments, or does nothing
        /// if the helper is missing.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] @parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same guard as the other wrappers: does nothing without the helper.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] @parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the tracing span opened by the matching begin call, if the helper exists.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] @parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the form, adds the text box as its only child, and hands rendering to
        /// __RenderWidgetForm. That delegate reaches the text box as Controls[0], so adding another
        /// child ahead of it would change what gets rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlWidgetForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.@WidgetForm = @__ctrl;
            @__ctrl.ID = "WidgetForm";
            // The form's target attribute is "frmwidget", so a submit from this form goes to a
            // window or frame with that name.
            @__ctrl.Target = "frmwidget";
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtnote();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod (this.@__RenderWidgetForm));
            this.@__PageInspector_SetTraceData(new global::System.Object[] {
                    @__ctrl,
                    null,
                    1617,
                    56,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the text box in two divs whose ids carry TabControlID. With a TabControlID of 3
        /// the output is div#widget3 containing div#note3 (class "note", height 200px), which
        /// contains the textarea. That is the element matched by "#note3 textarea".
        /// </summary>
        private void @__RenderWidgetForm(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.@__PageInspector_EndRenderTracing(new global::System.Object[] {
                    @__w});
            this.@__PageInspector_BeginRenderTracing(new global::System.Object[] {
                    @__w,
                    "/Widgets/note.aspx",
                    1673,
                    43,
                    true});
            @__w.Write("\n\n\n\n<div class=\"dragbox-content\" id=\"widget");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1716,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1734,
                        58,
                        true});
            @__w.Write("\" style=\"background-color: #FFFFCC;\">\n  \n    <div id=\"note");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1792,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1810,
                        57,
                        true});
            @__w.Write("\" class=\"note\" style=\"height: 200px;\">\n   \n    \n    \n    ");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Here parameterContainer is the form, so Controls[0] is txtnote, the form's only
            // child.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        2060,
                        24,
                        true});
            @__w.Write("\n    </div>\n</div>\n\n\n\n\n\n");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        2084,
                        7,
                        false});
        }
        
        /// <summary>
        /// Called from FrameworkInitialize. It sets page options, builds the form subtree, adds it
        /// as the page's child and registers the page's render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_note_aspx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.@InitializeCulture();
            // The form is the page's sole parsed child, which is what lets __Render__control1
            // render it as Controls[0].
            @__ctrl1 = this.@__BuildControlWidgetForm();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // From here on, __Render__control1 replaces default child rendering, so the form
            // appears only where that method renders it explicitly.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod (this.@__Render__control1));
        }
        
        /// <summary>
        /// Output order is: cache headers, then a style block scoped to this instance's textarea,
        /// then a script that sets the title, debounces keyup and defines SaveNoteN. Next comes a
        /// block from the string resource, and last the form.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        261,
                        117,
                        false});
            base.Response.CacheControl = "no-cache";
            base.Response.AddHeader("Pragma", "no-cache");
            base.Response.Expires = -1;
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        378,
                        34,
                        true});
            // The style rule targets "#note" + TabControlID + " textarea", so it applies only to
            // this instance's text box.
            @__w.Write("\n<style type=\"text/css\">\n    #note");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        412,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        430,
                        148,
                        true});
            @__w.Write(" textarea \n    {\n        overflow-y: auto;   \n    }\n</style>\n<script type=\"text/javascript\">\n     $(document).ready(function () {\n        $(\'#WTitle");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        578,
                        19,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        597,
                        30,
                        true});
            // This time the title is placed inside a double-quoted JS string, so the translation
            // is again requested with JavaScript encoding.
            @__w.Write("\', window.top.document).text(\"");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        627,
                        61,
                        false});
            // JavaScript encoding keeps the translated text valid inside the string literal
            // written just before it.
            @__w.Write(global::GARTATRO.Tr.Do("Web note", global::GARTATRO.Tr.TranslationEncoding.JavaScript));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        688,
                        51,
                        true});
            @__w.Write("\");\n    });\n    //Auto expand textarea\n    $(\"#note");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        739,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        757,
                        127,
                        true});
            // The selector is built from TabControlID, so the call applies only to this instance's
            // textarea.
            @__w.Write(" textarea\").TextAreaExpander(200, 9999);\n\n    //Onchange OR On keyup with timeout (zoals in ralvorix search)!!!\n    var timer");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        884,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        902,
                        37,
                        true});
            // Removes any delegated keyup handler already bound to the same selector before
            // binding a new one. Without this step, loading the widget again in the same document
            // would stack handlers and call SaveNote more than once.
            @__w.Write(";\n    $(document).off(\"keyup\", \"#note");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        939,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        957,
                        47,
                        true});
            @__w.Write(" textarea\");\n    $(document).on(\"keyup\", \"#note");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1004,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1022,
                        57,
                        true});
            // Each keyup cancels the pending timer and starts a new 750 ms one. For keys pressed
            // 200 ms apart, the save never fires while typing continues, and SaveNoteN runs once,
            // 750 ms after the last key.
            @__w.Write(" textarea\", function (event) {\n        clearTimeout(timer");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1079,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1097,
                        16,
                        true});
            @__w.Write(");\n        timer");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1113,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1131,
                        22,
                        true});
            // The timer handle is a global named "timer" + TabControlID, so each instance's
            // timeout only cancels its own pending save.
            @__w.Write(" = setTimeout(SaveNote");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1153,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1171,
                        39,
                        true});
            // The save function's name also carries TabControlID, so two notes in one document
            // each define and call their own SaveNote.
            @__w.Write(", 750);\n    });\n\n\n    function SaveNote");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1210,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1228,
                        67,
                        true});
            // The form variable in the script is found by the "#note" + TabControlID selector,
            // which ties it to this instance's div.
            @__w.Write("() {//TODO: ERROR handling !!!\n        \n        var form = $(\"#note");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1295,
                        18,
                        false});
            @__w.Write(global::System.Convert.ToString(TabControlID));
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        1313,
                        304,
                        true});
            // Writes 304 bytes of the UTF-8 string resource, starting at offset 17701, to continue
            // the script text. It reads through the pointer set in FrameworkInitialize, so that
            // call must come before rendering.
            this.WriteUTF8ResourceString(@__w, 17701, 304, true);
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Here parameterContainer is the page, and its Controls[0] is WidgetForm. Rendering
            // the form runs __RenderWidgetForm, which writes the divs and the textarea after the
            // script.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/note.aspx",
                        2091,
                        1,
                        true});
            @__w.Write("\n");
            this.@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// The constructor must have filled the statics first. The string resource pointer is set
        /// before the tree is built, because rendering later reads from it through
        /// WriteUTF8ResourceString.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.widgets_note_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_note_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 693285463;
        }
        
        /// <summary>
        /// Delegates to the base request lifecycle, which leads to FrameworkInitialize and the
        /// render delegates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        // Helpers
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = ASP.widgets_note_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Static initializers run once per type, so each reflection lookup happens only once.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = ASP.widgets_note_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Stays null when the helper is missing, which turns __PageInspector_EndRenderTracing into
        /// a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = ASP.widgets_note_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Shared by all instances; it becomes true after the first constructor call fills the two
        /// caches.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Backs WriteUTF8ResourceString through SetStringResourcePointer, so offsets such as 17701
        /// refer to this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped forms of note.aspx and note.aspx.cs, which AddWrappedFileDependencies
        /// receives.
        /// </summary>
        private static object @__fileDependencies;
    }
}
#pragma warning restore 1591
