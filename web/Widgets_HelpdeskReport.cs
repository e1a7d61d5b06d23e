/*
 * Renders a helpdesk report widget as a hand-built page: a form with report, height, row-limit and
 * save controls, followed by a script that loads the selected report as JSON and wires up sorting
 * and filtering. FrameworkInitialize builds the control tree and installs two render delegates.
 * RenderPage emits headers, script and styles, then renders the form, whose own delegate,
 * RenderWidgetForm, writes the hidden edit panel and the empty report table. Element ids, the
 * loader function and the debounce timer all carry TabControlID as a suffix, so each widget
 * instance addresses only its own elements. Each report load rebuilds its request from the current
 * state of the header cells.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using GARTATRO;
using System.Web;


public partial class Widgets_HelpdeskReport : GARTATRO.Widget
{

	/// <summary>
	/// Builds the whole control tree in code instead of markup. The page's skin is applied to each
	/// control by hand because these controls are not declared in markup. View state and event
	/// validation are both turned off for this page.
	/// </summary>
	protected override void FrameworkInitialize()
	{
		base.FrameworkInitialize();
		ResponseEncoding = "utf-8";
		EnableViewState = false;
		EnableEventValidation = false;
		InitializeCulture();

		// The form posts into the frame named frmwidget, not into the page itself.
		WidgetForm = new HtmlForm();
		WidgetForm.ID = "WidgetForm";
		WidgetForm.Target = "frmwidget";

		report = new DropDownList();
		report.ApplyStyleSheetSkin(this);
		report.ID = "report";
		WidgetForm.Controls.Add(report);

		txtheight = new TextBox();
		txtheight.ApplyStyleSheetSkin(this);
		txtheight.ID = "txtheight";
		WidgetForm.Controls.Add(txtheight);

		txtTop = new TextBox();
		txtTop.ApplyStyleSheetSkin(this);
		txtTop.ID = "txtTop";
		WidgetForm.Controls.Add(txtTop);

		save = new Button();
		save.ApplyStyleSheetSkin(this);
		save.CssClass = "widgetssavebutton";
		save.ID = "save";
		WidgetForm.Controls.Add(save);

		// The page's delegate renders the form explicitly, and the form's delegate places the
		// inner controls between its own HTML. Each control is written only where its delegate
		// calls RenderControl.
		WidgetForm.SetRenderMethodDelegate(RenderWidgetForm);
		Controls.Add(WidgetForm);
		SetRenderMethodDelegate(RenderPage);
	}

	/// <summary>
	/// Writes the page output in a fixed order: cache headers, then the script (only when State is
	/// set), then the style block, then the form. The script is wrapped in document-ready, so it
	/// runs only after the form's report table exists.
	/// </summary>
	private void RenderPage(HtmlTextWriter writer, Control container)
	{
		
        // Together, these three settings stop browsers and proxies from reusing an old copy of the
        // widget.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;

		if (State != null){

				// The title is HTML-encoded first because jQuery .html() interprets it as markup.
				// It is then JavaScript-encoded because it sits inside a double-quoted script
				// string.
				string titleScript = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(title));
				string topText = Convert.ToString(top);
				string topScript = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(topText));
				// Builds a JavaScript Number(...) expression, so the comparison with the row total
				// is numeric. If top is not numeric, Number yields NaN, the comparison is false,
				// and the plain title is shown.
				string topNumber = "Number(\"" + HttpUtility.JavaScriptStringEncode(topText) + "\")";

				string html = ""+
					"\n\n"+
					"<script type=\"text/javascript\">\n"+
					"    $(document).ready(function() {\n" +
					"        $('#WTitle" + TabControlID + "', window.top.document).html(\"" + titleScript + "\");\n" +
                    "        //scroll ??\n" +
                          "        ";

				// A height is applied only when it parses as an integer. For example, "300" gives
				// a 300 px scrolling wrapper with a 70 px minimum, while "abc" or an empty value
				// leaves the wrapper at its natural size.
				int heightValue;
				if (int.TryParse(height, out heightValue)) {
					html += "\n\n\n" +
                    	"        $(\"#reptablewrapper" + TabControlID + "\").css(\"height\", " + HttpUtility.HtmlEncode(heightValue) + ");\n" +
                    	"        $(\"#reptablewrapper" + TabControlID + "\").css(\"overflow\", \"scroll\");\n" +
                    	"        $(\"#reptablewrapper" + TabControlID + "\").css(\"min-height\", \"70px\");\n\n\n" +
                          "        ";
				}

				// The delegated handlers are removed with off before being added with on, so a
				// second render of the same widget does not attach a second handler. A header
				// click sets only the clicked cell to sorting_desc if it was ascending, and to
				// sorting_asc otherwise, then reloads the report. The filter keyup handler is
				// debounced by 600 ms: typing at 0 ms and again at 400 ms clears the first timer,
				// so only one request fires, at 1000 ms. Inside Getreport, each non-empty text
				// input in the first header row adds its value under its dynsel attribute. The
				// sort parameter uses the marked column's position counted from 1, so a descending
				// third column sends &sort=3&order=desc. On error, the table is replaced by a red
				// message. Otherwise, Emsg is treated as the total row count: with top 50 and Emsg
				// 120, the title becomes "Title (50/120)". Column minimum widths are then set from
				// the wider of the first body cell and the header.
				html += "\n" +
					"        $(\"#drbox"+TabControlID+"  #reptablewrapper" + TabControlID + "\").show();\n\n" +
                    "        $(\"#reptablewrapper" + TabControlID + "\").scroll(function() {\n" +
                    "            $('#fixedhead" + TabControlID + "').css({ 'margin-left': 0 - $(this).scrollLeft() });\n" +
                    "        });\n" +
                    "        $(\"#drbox" + TabControlID + "\").closest(\"div.dragbox \").css(\"padding-left\", \"0px\");\n" +

                    "        $(\"#drbox" + TabControlID + "\").off(\"click\", \"#fixedhead" + TabControlID + " thead tr:first th:not(:last-child)\");\n" +
                    "        $(\"#drbox" + TabControlID + "\").on(\"click\", \"#fixedhead" + TabControlID + " thead tr:first th:not(:last-child)\", function(event) {\n" +
                    "             var d = $(this);\n" +
                    "            if (d.hasClass(\"sorting_asc\")) {\n" +
                    "                $(\"#fixedhead" + TabControlID + " th\").removeClass(\"sorting_desc\");\n" +
                    "                $(\"#fixedhead" + TabControlID + " th\").removeClass(\"sorting_asc\");\n" +
                    "                d.addClass(\"sorting_desc\");\n" +
                    "            }\n" +
                    "            else {\n" +
					"                $(\"#fixedhead" + TabControlID + " th\").removeClass(\"sorting_desc\");\n" +
                    "                $(\"#fixedhead" + TabControlID + " th\").removeClass(\"sorting_asc\");\n" +
                    "                d.addClass(\"sorting_asc\");\n" +
                    "            }\n" +
                    "            Getreport" + TabControlID + "();\n" +
                    "        });\n\n" +

					"      $(\"#drbox" + TabControlID + "\").off(\"keyup\", \".filtercol\");\n" +

                    "      $(\"#drbox" + TabControlID + "\").on(\"keyup\",\".filtercol\" , function (event) {\n" +
                    "            //clear current page\n" +
                    "            clearTimeout(window.timeout" + TabControlID + ");\n"+
                    "            window.timeout" + TabControlID + " = setTimeout(function () {  Getreport" + TabControlID + "(); }, 600);\n" +
                    "        });\n" +
                    "        Getreport" + TabControlID + "();\n" +
					"    });\n\n"+

	                "    function Getreport" + TabControlID + "() {\n" +
	                "        var table = $(\"#reptable" + TabControlID + "\");\n" +
	                "        var empty = table.hasClass(\"empty\");\n" +
	                "        table.removeClass(\"empty\");\n" +
	                "\n" +
	                "\n" +
	                "        //get search + sort\n" +
	                "\n" +
	                "         //search fields\n" +
	                "        var search = new Object();\n"+
                    "        $(\"#fixedhead" + TabControlID + " tr:first-child th\").each(function () {\n" +
					"           if (this.children.length > 0) {\n"+
                    "                if (this.children[0].type == \"text\") {\n" +
                    "                    if (this.children[0].value != \"\") {\n" +
					"                        search[this.children[0].getAttribute(\"dynsel\")] = this.children[0].value;\n" +
                    "                    }\n"+
                    "                }\n"+
                    "            }\n"+
                    "          });\n" +

                  "        $('#fixedhead" + TabControlID + " tr:first-child th').off(\"click\");\n\n\n" +
                    "        //sort: the header column marked by the click handler, counted from 1\n" +
                    "        var sort = \"\";\n" +
                    "        $(\"#fixedhead" + TabControlID + " thead tr:first th\").each(function (key) {\n" +
                    "            if ($(this).hasClass(\"sorting_asc\")) sort = \"&sort=\" + (key + 1) + \"&order=asc\";\n" +
                    "            if ($(this).hasClass(\"sorting_desc\")) sort = \"&sort=\" + (key + 1) + \"&order=desc\";\n" +
                    "          });\n" +

                    "        var url = \"" + GARTATRO.General.PathPrefix() + "ReportJson.aspx?hd=1&det=" + HttpUtility.HtmlEncode(report.SelectedValue) + "&top=" + HttpUtility.HtmlEncode(top) +"&HDReportWidget=true&page=1\" + sort;\n"+
                    "        $.post(url, search,function(ret) {\n" +
                    "            var data = $.parseJSON(ret);\n" +
                    "            if (data.Error) {\n" +
                    "                $(\"#fixedhead" + TabControlID + "\").remove();\n" +
                    "                $(\"#reptablewrapper" + TabControlID + "\").remove();\n" +
                    "                $(\"#drbox" + TabControlID + " .dragbox-content\").append(\"<p style='color:red; margin-left:15px'>\"+data.Emsg+\"</p>\");\n" +
                    "            }else {\n" +
                    "                \n" +
					"                if(" + topNumber +" < data.Emsg) $('#WTitle"+TabControlID+"', window.top.document).html(\"" + titleScript +" (" + topScript + "/\"+data.Emsg+\")\");\n" +
					"                else $('#WTitle" + TabControlID + "', window.top.document).html(\"" + titleScript + "\");\n" +
					"                $(\"#fixedhead" + TabControlID + "\").remove();\n" +
					"                $(\"#reptablewrapper" + TabControlID + "\").before(\"<table id=\\\"fixedhead" + TabControlID + "\\\" class=\\\"reporttable newhd\\\"> <thead id=\\\"reptablehead\\\"><tr><th></th></tr></thead></table>\");\n" +
					"            changeCulumnNames('reptablehead" + TabControlID +"');\n" +
					"            changeCulumnNames('fixedhead" + TabControlID +"');\n\n" +

                    "            //todo: -> after draw set colmn width\n" +
                    "            //calc colmn width\n" +
                    "             $(\"#fixedhead" + TabControlID + " thead tr:first th:not(:last-child)\").each(function(key, obj) {\n" +
                    "               \n" +
                    "                var w = $(\"tbody tr:first td:nth-child(\" + (key+1) + \")\",table).width();\n" +
                    "                var minw = $(\"#fixedhead" + TabControlID + " thead\").width();\n" +
                    "                \n" +

                    "                if (minw > 0) {\n"+
                    "                if (w > minw) $(obj).css(\"min-width\", w);\n" +
                    "                else $(obj).css(\"min-width\", minw);\n" +
					"                }\n" +
                    "            });\n"+
                    "         }\n" +
                    "   });\n" +
					"    }\n" +
					"</script>";

			// The script is written only when State is not null. Without it, the widget renders
			// its styles and form but never requests data.
			writer.Write(html);
		}

		// All selectors except the generic sorting, title and row-stripe classes are suffixed with
		// TabControlID, so they style only this widget's tables.
		string style = " \n" +
					"  <style type=\"text/css\">\n" +
			          "      \n" +
                      "  .sorting_asc {\n" +
                      "       background: url(\"" + GARTATRO.General.PathPrefix() + "images/sort_desc.png\") no-repeat scroll right center transparent;       \n" +
                      "    }\n" +
                      "    .sorting_desc {\n" +
			          "        \n" +
                      "         background: url(\"" + GARTATRO.General.PathPrefix() + "images/sort_asc.png\") no-repeat scroll right center transparent;\n" +
                      "    }\n" +
                      "        #fixedhead" + TabControlID + ",#reptablehead" + TabControlID + " {\n" +
					  "            table-layout: fixed;\n" +
                      "            cursor: pointer;                   \n" +
					  "            background: url(" + GARTATRO.General.PathPrefix() + "images/hires.png) repeat-x left;\n" +
                      "        }\n" +
			          "        #reptablewrapper"+TabControlID+" {\n" +
					  "            float: left;\n" +
                      "            border-left: none;         \n" +
                      "\n" +
                      "        \n" +
                      "           \n" +
                      "        }\n"+
                      "        #reptable"+TabControlID+" {\n" +
					  "            background-image: url(\"" + GARTATRO.General.PathPrefix() + "images/search.png\") no-repeat right;\n" +
                      "        }\n" +
					  "        #reptitle {\n" +
					  "            \n" +
                      "            width: 100%;           \n" +
					  "            background-image: url(\"" + GARTATRO.General.PathPrefix() + "images/titlebar.jpg\");\n" +
                      "        }\n" +
					  "        #reptable"+TabControlID+" tbody tr:nth-child(odd)\n" +
                      "        {\n" +
                      "            background-color: #F6F6F6;\n" +
                      "        }\n" +
                      "        \n" +
                      "        .uneven \n" +
                      "        {\n" +
                      "            background-color: #f6f6f6;   \n" +
                      "        }\n" +
                      "  </style>\n\n";

		writer.Write(style);
		// Renders the page's first child control, which is expected to be WidgetForm, since
		// FrameworkInitialize adds it after the base initialisation. Because a render delegate is
		// installed, only what this method writes reaches the output.
		container.Controls[0].RenderControl(writer);
		writer.Write("\n");
	}

	/// <summary>
	/// Writes the form body. The edit panel starts hidden, and the report wrapper contains a table
	/// marked "empty" with blank head and body, which Getreport later removes the mark from and
	/// fills. The panel labels come from Tr.Do with HTML encoding.
	/// </summary>
	private void RenderWidgetForm(HtmlTextWriter writer, Control container)
	{
		writer.Write("\n" +
                    "<div class=\"dragbox-content\"  style=\"padding: 0;\">\n" +
					"    <div class=\"editpanel\" style=\"display: none\">\n" +
					"<table border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\n" +
						"  <tr>\n" +
						"    <td>" + GARTATRO.Tr.Do("Report", GARTATRO.Tr.TranslationEncoding.HTML) + ":</td>\n" +
						"    <td>\n" +
						"      ");
		// Each control is rendered between the hand-written table cells, so the order of these
		// writes sets the layout of the edit panel.
		report.RenderControl(writer);
		writer.Write("\n" +
						"    </td>\n" +
						"  </tr>\n" +
						"  <tr>\n" +
						"    <td>" + GARTATRO.Tr.Do("Height", GARTATRO.Tr.TranslationEncoding.HTML) + ":</td>\n" +
						"    <td>");
		txtheight.RenderControl(writer);
		writer.Write("      \n" +
						"    </td>\n" +
						"  </tr>  \n" +
						"  <tr>\n" +
						"    <td>" + GARTATRO.Tr.Do("Limit results", GARTATRO.Tr.TranslationEncoding.HTML) + ":</td>\n" +
						"    <td>");
		txtTop.RenderControl(writer);
		writer.Write("      \n" +
						"    </td>\n" +
						"  </tr>\n" +
						"  \n" +
						"  \n" +
						"  \n\n" +

						"  <tr>\n" +
						"    <td>&nbsp;</td>\n" +
						"    <td>\n" +
						"      ");
		save.RenderControl(writer);
		// The id of this wrapper, and of the table and thead inside it, must match the selectors
		// used in the script from RenderPage, otherwise the script finds nothing to fill or size.
		writer.Write("      \n" +
						"    </td>\n" +
						"  </tr>\n" +
						"</table>\n" +
					"    </div>\n\n\n\n" +
			  "    \n\n" +
			  "    \n" +
			  "    \n" +
			  "    <div id=\"reptablewrapper"+TabControlID+"\" >\n" +
			  "<table id=\"reptable"+TabControlID+"\" class=\"reporttable empty\"  cellpadding=\"0\" cellspacing=\"0\" >\n" +
			  "    <thead id=\"reptablehead" + TabControlID + "\"></thead>\n" +
			  "   <tbody></tbody>\n" +
			  "   </table></div>\n\n" +
				"    </div>\n");
	}
}
