/*
 * Builds and renders a configuration popup page whose output depends on the "action" request
 * value, and only on a non-postback request. "adduseraction" renders a form for an action's
 * description, action text, icon, sort order and three checkboxes. "actallowedadminadd" renders a
 * form filled from the tsysadmins row chosen by "id". "getallowedadmins" renders a table of admins
 * from the base class's DsAdmins rows, with sort markers and filter boxes. The constructor loads a
 * shared string resource and file dependencies once per type, then FrameworkInitialize builds the
 * control tree, and render delegates write literal markup interleaved with child controls fetched
 * by index.
 */
using System;



using System.Data;

using System.IO;


using System.Web;

namespace ASP
{
    /// <summary>
    /// The class derives from the page's code-behind base, which supplies the control fields,
    /// DsAdmins and count used below, and also acts as the HTTP handler for the page's virtual
    /// path.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_userpages_userpagesactions_aspx : global::Configuration_UserPages_UserpagesActions, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Shared by all instances and set to true only after the string resource and the file
        /// dependencies have both been stored, so later constructions skip the one-time loading
        /// block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static markup resource, read on first construction; FrameworkInitialize
        /// hands it to the base page so the WriteUTF8ResourceString calls can write slices of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the .aspx and .aspx.cs paths, built once and registered as file
        /// dependencies on every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path on each instance, performs the one-time static setup on the first
        /// construction, and sets the script timeout on every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public configuration_userpages_userpagesactions_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/configuration/UserPages/UserpagesActions.aspx";
            if ((ASP.configuration_userpages_userpagesactions_aspx.@__initialized == false))
            {
                ASP.configuration_userpages_userpagesactions_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/configuration/UserPages/UserpagesActions.aspx";
                dependencies[1] = "~/configuration/UserPages/UserpagesActions.aspx.cs";
                // Both the markup file and its .cs file are listed, in that order; the wrapped
                // result is reused unchanged by every later instance.
                ASP.configuration_userpages_userpagesactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.configuration_userpages_userpagesactions_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds; this assignment sits outside the one-time block,
            // so it runs on every construction.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the Description text box with the "required" class and a 240px inline width; the
        /// form builder adds it as child 0 of Form1, right after the "Description:" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDescription()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigning the inherited field lets other page code reach the same text box instance
            // that is added to Form1.
            this.Description = @__ctrl;

            // The skin is applied before the explicit properties below, so the CssClass, ID and
            // style set here take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "required";
            @__ctrl.ID = "Description";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:240px;");

            // Reports the new control and two position numbers to the tracing helper; when the
            // helper was not loaded this call does nothing.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 688, 100, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the tracing helpers type, which is resolved by its
        /// assembly-qualified name; it returns null when the type cannot be loaded, and every
        /// wrapper treats null as tracing off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The two false arguments tell Type.GetType not to throw when the type is missing and
            // to match the name case-sensitively, so an absent assembly yields null instead of an
            // exception.
            Type helpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, " + "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, " + "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null))
            {
                // GetMethod also returns null when no public method of that name exists, and the
                // wrappers handle that the same way.
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards a control and its position data to the static SetTraceData helper by
        /// reflection; a null method means no helper was found, and the call is skipped.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if ((ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_SetTraceDataMethod != null))
            {
                ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Marks the start of a traced markup span on the writer by packing the five values into an
        /// object array for the static helper; nothing happens when the helper was not found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(System.Web.UI.HtmlTextWriter outputWriter, string fileName, int startLine, int startColumn, bool reportChange)
        {
            if ((ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_BeginRenderTracingMethod != null))
            {
                ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, new object[] {
                        outputWriter,
                        fileName,
                        startLine,
                        startColumn,
                        reportChange});
            }
        }
        
        /// <summary>
        /// Overload that passes a caller-built argument array straight through to the begin-tracing
        /// helper.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if ((ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_BeginRenderTracingMethod != null))
            {
                ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes a traced span; the render methods alternate end and begin calls around each
        /// literal write or child render, so a span surrounds each segment of output.
        /// </summary>
        private void __PageInspector_EndRenderTracing(System.Web.UI.HtmlTextWriter outputWriter)
        {
            if ((ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_EndRenderTracingMethod != null))
            {
                ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, new object[] {
                        outputWriter});
            }
        }
        
        /// <summary>
        /// Overload that takes an already-built argument array for the end-tracing helper.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if ((ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_EndRenderTracingMethod != null))
            {
                ASP.configuration_userpages_userpagesactions_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the aAction text box with the same "required" class and 240px width as
        /// Description and stores it in the inherited aAction field; it becomes child 1 of Form1,
        /// rendered after the "Action:" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlaAction()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.aAction = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "required";
            @__ctrl.ID = "aAction";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:240px;");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 866, 96, false });

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Sortorder text box with the classes "required digits" and a 60px width; it is
        /// child 2 of Form1 and is rendered after the icon list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlSortorder()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Sortorder = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "required digits";
            @__ctrl.ID = "Sortorder";
            // Default shown when the form opens; "digits" is only a class in the client markup,
            // and nothing in this class parses the value as a number.
            @__ctrl.Text = "1000";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:60px;");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1614, 116, false });

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Enabled checkbox, labelled "Enabled" and checked by default; it is child 3 of
        /// Form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlEnabled()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.Enabled = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Enabled";
            @__ctrl.Text = "Enabled";
            @__ctrl.Checked = true;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1764, 73, false });

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Confirmation checkbox, labelled "Ask for confirmation" and unchecked by
        /// default; it is child 4 of Form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlConfirmation()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.Confirmation = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Confirmation";
            @__ctrl.Text = "Ask for confirmation";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1874, 76, false });

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Advanced checkbox, labelled "Advanced action" and unchecked by default; it is
        /// child 5 of Form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlAdvanced()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.Advanced = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Advanced";
            @__ctrl.Text = "Advanced action";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1987, 67, false });

            return @__ctrl;
        }

        /// <summary>
        /// Creates Form1 with the class "frmConfigPopup" and adds the six input controls as
        /// children in a fixed order. It installs __RenderForm1 as the render delegate, so that
        /// method, not the default child loop, produces the form's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");

            // The order of the six AddParsedSubObject calls defines the Controls indexes 0 to 5
            // that __RenderForm1 reads; reordering them here without changing that method would
            // put each control under the wrong label.
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = @__BuildControlDescription();

            // Children are added through IParserAccessor, so they join the form's Controls
            // collection in the order added.
            global::System.Web.UI.IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.TextBox @__ctrl2 = @__BuildControlaAction();

            @__parser.AddParsedSubObject(@__ctrl2);


            global::System.Web.UI.WebControls.TextBox @__ctrl3 = @__BuildControlSortorder();

            @__parser.AddParsedSubObject(@__ctrl3);


            global::System.Web.UI.WebControls.CheckBox @__ctrl4 = @__BuildControlEnabled();

            @__parser.AddParsedSubObject(@__ctrl4);


            global::System.Web.UI.WebControls.CheckBox @__ctrl5 = @__BuildControlConfirmation();

            @__parser.AddParsedSubObject(@__ctrl5);


            global::System.Web.UI.WebControls.CheckBox @__ctrl6 = @__BuildControlAdvanced();

            @__parser.AddParsedSubObject(@__ctrl6);

            // With a render delegate set, the form writes its own tag and calls __RenderForm1 with
            // itself as parameterContainer, which is why that method indexes
            // parameterContainer.Controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm1));

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 570, 55, false });

            return @__ctrl;
        }

        /// <summary>
        /// Writes Form1's body: each label is literal markup followed by the matching child control
        /// by index. The exception is the Icon list, which is plain HTML built from the actions
        /// folder, has no server control, and so only arrives as a posted "Icon" field.
        /// </summary>
        private void @__RenderForm1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 625, 63, true);
            @__w.Write("\n    \n    <label style=\"width:80px;\">Description: </label>\n    ");

            this.__PageInspector_EndRenderTracing(@__w);

            // Child 0 is the Description text box, added first in __BuildControlForm1.
            parameterContainer.Controls[0].RenderControl(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 788, 78, true);
            @__w.Write("\n    <br class=\"clear\" />\n    <label style=\"width:80px;\">Action: </label>\n    ");

            this.__PageInspector_EndRenderTracing(@__w);

            // Child 1 is the aAction text box.
            parameterContainer.Controls[1].RenderControl(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 962, 141, true);
            // Opens a plain select named "Icon"; its options are written by the loop below, and it
            // is closed in the literal after the loop.
            @__w.Write("\n    <br class=\"clear\" />\n\n    <label style=\"width:80px;\">Icon: </label>\n    \n    <select title=\"Icon\" name=\"Icon\" style=\"width:240px;\">\n    ");

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1103, 204, false);

            // Lists the files directly inside the application's ~/actions folder on every render;
            // subfolders are not included, and GetFiles throws if the folder does not exist.
            DirectoryInfo dir = new DirectoryInfo(Server.MapPath("~/actions"));
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                // Thumbs.db is skipped by an exact, case-sensitive name match; every other file
                // becomes one option whose value and text are both the encoded file name.
                if (file.Name != "Thumbs.db")
                {
                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1307, 25, true);
                    @__w.Write("\n\n        <option value=\"");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1332, 15, false);
                    // The name is HTML-encoded here in the value attribute and again in the option
                    // text below, so quotes or angle brackets in a file name are written as
                    // entities.
                    @__w.Write(HttpUtility.HtmlEncode(file.Name));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1347, 2, true);
                    @__w.Write("\" ");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1349, 34, false);
                    // Preselects the option named exactly "action.gif"; with files "a.gif" and
                    // "action.gif", two options are written and the second carries
                    // selected="selected". If no file has that name, no option is marked and the
                    // browser shows the first one.
                    if (file.Name == "action.gif")
                    {
                        this.__PageInspector_EndRenderTracing(@__w);

                        this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1383, 21, true);
                        @__w.Write(" selected=\"selected\" ");

                        this.__PageInspector_EndRenderTracing(@__w);

                        this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1404, 7, false);
                    }

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1411, 2, true);
                    @__w.Write(" >");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1413, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(file.Name));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1428, 14, true);
                    @__w.Write("</option>\n    ");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1442, 8, false);
                }
            }

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1450, 164, true);
            // Closes the select and writes the "Sort order" label that precedes child 2.
            @__w.Write("\n\t                                \n\t                               \n    </select>\n\n    <br class=\"clear\" />\n    <label style=\"width:80px;\">Sort order: </label>\n    ");

            this.__PageInspector_EndRenderTracing(@__w);

            // Child 2 is Sortorder; the Icon select sits between it and aAction in the output even
            // though it has no index of its own.
            parameterContainer.Controls[2].RenderControl(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1730, 34, true);
            @__w.Write("\n    <br class=\"clear\" />\n        ");

            this.__PageInspector_EndRenderTracing(@__w);

            // Children 3, 4 and 5 (Enabled, Confirmation, Advanced) follow in index order, each
            // separated by a clearing line break.
            parameterContainer.Controls[3].RenderControl(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1837, 37, true);
            @__w.Write("\n        <br class=\"clear\"/>\n        ");

            this.__PageInspector_EndRenderTracing(@__w);

            parameterContainer.Controls[4].RenderControl(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 1950, 37, true);
            @__w.Write("\n        <br class=\"clear\"/>\n        ");

            this.__PageInspector_EndRenderTracing(@__w);

            parameterContainer.Controls[5].RenderControl(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2054, 352, true);
            // Writes a fixed block of markup taken from the shared string resource at the given
            // offset and length, instead of from an inline literal.
            this.WriteUTF8ResourceString(@__w, 10929, 352, true);

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2406, 7, false);
        }

        /// <summary>
        /// Creates Form2 with the same popup class as Form1 but with no server children;
        /// __RenderForm2 writes all of its content as markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm2()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form2 = @__ctrl;
            @__ctrl.ID = "Form2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // No children are added, so parameterContainer.Controls is empty when __RenderForm2
            // runs, and that method never indexes it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm2));

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2497, 55, false });

            return @__ctrl;
        }

        /// <summary>
        /// Writes Form2's body and fills two values from the tsysadmins row whose ID equals the
        /// "id" request value; each value falls back to an empty string when no row is loaded.
        /// </summary>
        private void @__RenderForm2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2552, 9, true);
            @__w.Write("\n        ");

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2561, 176, false);

            // Starts as an empty table so that the Rows.Count checks below are well-defined even
            // when no query runs.
            DataTable DsAdmin = new DataTable();

            // A missing "id" is treated as "0", and "0" skips the query; the comparison is on
            // strings, so values such as "00" still run it.
            if ((Request["id"] ?? "0") != "0")
            {
                // The raw "id" value is passed as the @ID parameter rather than joined into the
                // SQL text, and the returned table replaces the empty one.
                DsAdmin = GARTATRO.DB.ExecuteDataset("SELECT * FROM tsysadmins WHERE ID = @ID", GARTATRO.DB.NewDBParameter("@ID", Request["id"]));
            }

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2737, 271, true);
            this.WriteUTF8ResourceString(@__w, 11281, 271, true);

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3008, 58, false);
            // Only row 0 is read; for id=5 with no matching row, Rows.Count is 0 and an empty
            // string is written instead of a domain.
            @__w.Write(HttpUtility.HtmlEncode(DsAdmin.Rows.Count > 0 ? DsAdmin.Rows[0]["Domain"] : ""));

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3066, 277, true);
            // Writes the next fixed block of markup from the shared resource, between the Domain
            // value and the AdminName value.
            this.WriteUTF8ResourceString(@__w, 11552, 277, true);

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3343, 61, false);
            @__w.Write(HttpUtility.HtmlEncode(DsAdmin.Rows.Count > 0 ? DsAdmin.Rows[0]["AdminName"] : ""));

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3404, 102, true);
            // Closes the AdminName input and the surrounding table after the last value is
            // written.
            @__w.Write("\"/></td>\n                </tr>\n            </tbody>\n        </table>\n        <br class=\"clear\" />\n    ");

            this.__PageInspector_EndRenderTracing(@__w);

            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3506, 7, false);
        }

        /// <summary>
        /// Sets page-wide options, builds both forms as children 0 and 1 of the page, and installs
        /// __Render__control1 so that the page's output is chosen per request there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.configuration_userpages_userpagesactions_aspx @__ctrl)
        {
            @__ctrl.ResponseEncoding = "utf-8";
            // Both settings apply to the whole page, including both forms and their child
            // controls.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Runs before any child control is created by the form builders below.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = @__BuildControlForm1();

            global::System.Web.UI.IParserAccessor @__parser = @__ctrl;

            // Form1 must be added first and Form2 second, because __Render__control1 picks them by
            // index 0 and 1.
            @__parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = @__BuildControlForm2();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Chooses the output by the "action" request value; each branch runs only on a
        /// non-postback request, so a postback or an unmatched action gets the no-cache headers and
        /// no body from this method.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 386, 183, false);

            // These three settings run before any branch, so every response from this page,
            // including an empty one, is marked as not cacheable.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            // Response.Expires is in minutes, so -1 dates the response one minute in the past.
            Response.Expires = -1;
            if (!IsPostBack && Request["action"] == "adduseraction")
            {
                this.__PageInspector_EndRenderTracing(@__w);

                // Controls[0] is Form1, added first in __BuildControlTree; both forms are built on
                // every request, but only the matching one is rendered.
                parameterContainer.Controls[0].RenderControl(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2413, 1, true);
                @__w.Write("\n");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 2414, 74, false);
            }
            else if (!IsPostBack && Request["action"] == "actallowedadminadd")
            {
                this.__PageInspector_EndRenderTracing(@__w);

                // Controls[1] is Form2, which shows the admin row selected by "id", or empty
                // fields when none loads.
                parameterContainer.Controls[1].RenderControl(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3513, 1, true);
                @__w.Write("\n");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3514, 73, false);
            }
            // This is a separate if rather than another else-if, but the action value cannot equal
            // two strings at once, so at most one of the three branches runs.
            if (!IsPostBack && Request["action"] == "getallowedadmins")
            {
                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3587, 117, true);
                @__w.Write("\n    <table class=\"configtable\" id=\"tblallowedadmins\">\n        <thead>\n            <tr style=\"background-image: url(\'");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3704, 26, false);
                // PathPrefix is written unencoded in front of each image path used by the table.
                @__w.Write(GARTATRO.General.PathPrefix());

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3730, 163, true);
                @__w.Write("images/topbar.png\');\">\n                <th class=\"lock\"></th>\n                <th class=\"dummy\"></th>\n                <th style=\"cursor: pointer\" class=\"adminsort ");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3893, 34, false);
                // A sort value of "2" marks the Domain/Computer header and "3" marks the name
                // header; with sort=2 and order=asc, the Domain header's class becomes "adminsort
                // sorting_asc", and any other sort value leaves both headers with just
                // "adminsort".
                if (Request["sort"] == "2")
                {
                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3927, 8, true);
                    @__w.Write("sorting_");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3935, 23, false);
                    @__w.Write(HttpUtility.HtmlEncode(Request["order"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3958, 7, false);
                }

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 3965, 84, true);
                @__w.Write("\">Domain/Computer</th>\n                <th style=\"cursor: pointer\" class=\"adminsort ");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4049, 34, false);
                if (Request["sort"] == "3")
                {
                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4083, 8, true);
                    @__w.Write("sorting_");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4091, 23, false);
                    @__w.Write(HttpUtility.HtmlEncode(Request["order"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4114, 7, false);
                }

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4121, 299, true);
                // Writes the fixed header markup from the shared resource that precedes the domain
                // filter value.
                this.WriteUTF8ResourceString(@__w, 11829, 299, true);

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4420, 19, false);
                // The two filter boxes are prefilled with the encoded "dom" and "name" request
                // values.
                @__w.Write(HttpUtility.HtmlEncode(Request["dom"]));

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4439, 88, true);
                @__w.Write("\"></th>\n                <th><input type=\"text\" class=\"filtercol\" id=\"namefilter\" value=\"");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4527, 20, false);
                @__w.Write(HttpUtility.HtmlEncode(Request["name"]));

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4547, 145, true);
                @__w.Write("\"></th>\n                <th width=\"16\"></th>\n                <th width=\"16\"></th>\n            </tr>\n        </thead>\n        <tbody>\n            ");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4692, 57, false);
                // Writes one table row per row of the inherited DsAdmins table, which must be
                // filled before rendering and have ID, Domain and AdminName columns; this method
                // does no filtering or sorting itself, so rows appear in DsAdmins order.
                foreach (DataRow row in DsAdmins.Rows){

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4749, 94, true);
                    @__w.Write("\n                <tr>\n                    <td class=\"lock\">\n                        <img src=\"");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4843, 26, false);
                    @__w.Write(GARTATRO.General.PathPrefix());

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 4869, 138, true);
                    @__w.Write("images/administrator.png\" alt=\"\" width=\"16\" height=\"16\" />\n                    </td>\n                    <td axis=\"ID\" class=\"dummy lock\">");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5007, 14, false);
                    @__w.Write(HttpUtility.HtmlEncode(row["ID"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5021, 57, true);
                    @__w.Write("</td>\n                    <td axis=\"Domain\" class=\"lock\">");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5078, 18, false);
                    @__w.Write(HttpUtility.HtmlEncode(row["Domain"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5096, 60, true);
                    @__w.Write("</td>\n                    <td axis=\"AdminName\" class=\"lock\">");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5156, 21, false);
                    @__w.Write(HttpUtility.HtmlEncode(row["AdminName"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5177, 114, true);
                    // The edit and delete links each carry the row's HTML-encoded ID in their rel
                    // attribute, and their href is only "#".
                    @__w.Write("</td>\n                    <td class=\"lock secondlast\">\n                        <a href=\"#\" class=\"editadmin\" rel=\"");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5291, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(row["ID"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5306, 47, true);
                    @__w.Write("\" title=\"Edit adminisitrator\"><img alt=\"\" src=\"");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5353, 25, false);
                    @__w.Write(GARTATRO.General.PathPrefix());

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5378, 170, true);
                    @__w.Write("images/edit.png\" width=\"16\" height=\"16\"/></a>\n                    </td>\n                    <td style=\"text-align: center;\" class=\"lock\">\n                        <a rel=\"");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5548, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(row["ID"]));

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5563, 38, true);
                    @__w.Write("\" class=\"deladmin\" href=\"#\"><img src=\"");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5601, 25, false);
                    @__w.Write(GARTATRO.General.PathPrefix());

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5626, 110, true);
                    @__w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>\n                    </td>\n                </tr>\n            ");

                    this.__PageInspector_EndRenderTracing(@__w);

                    this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5736, 7, false);
                }

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5743, 80, true);
                @__w.Write("\n        </tbody>\n    </table>\n    <input type=\"hidden\" id=\"adminscount\" value=\"");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5823, 12, false);
                // Writes the inherited count value unencoded into the hidden adminscount input;
                // this method does not compute it from the rows listed above.
                @__w.Write(count);

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5835, 4, true);
                @__w.Write("\"/>\n");

                this.__PageInspector_EndRenderTracing(@__w);

                this.__PageInspector_BeginRenderTracing(@__w, "/configuration/UserPages/UserpagesActions.aspx", 5839, 6, false);
            }

            // Closes the tracing span opened by whichever branch ran, or the one opened at the
            // header setup when no branch ran.
            this.__PageInspector_EndRenderTracing(@__w);
        }

        /// <summary>
        /// Runs the framework setup, then points the base page at the shared string resource before
        /// building the control tree, because the render delegates installed there write slices of
        /// that resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.configuration_userpages_userpagesactions_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            // Registers the shared file dependencies on this instance after the tree is built.
            base.AddWrappedFileDependencies(ASP.configuration_userpages_userpagesactions_aspx.@__fileDependencies);
            // Turns on request validation last, so later reads of request collections, such as
            // Request["action"] and Request["id"] during rendering, are checked.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number for this page type; it does not depend on any instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 245143131;
        }

        /// <summary>
        /// Hands the request to the base page, which runs the page lifecycle, including
        /// FrameworkInitialize and the render delegates above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// These three lookups run once, when the type initializes; if the helper type is absent,
        /// all three stay null and every tracing call above is skipped.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
