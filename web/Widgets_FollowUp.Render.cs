using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class Widgets_FollowUp
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();

        InitializeComponent();

        Request.ValidateInput();
    }

    private System.Web.UI.WebControls.Button save;

    private HtmlForm WidgetForm;

    private void InitializeComponent() {
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;
        InitializeCulture();
		
        save = new System.Web.UI.WebControls.Button();
        save.ApplyStyleSheetSkin(this);
        save.CssClass = "widgetssavebutton";
        save.ID = "save";

        WidgetForm = new HtmlForm { ID = "WidgetForm", Target = "frmwidget" };
        WidgetForm.Controls.Add(save);
        WidgetForm.SetRenderMethodDelegate(RenderWidgetForm);
        this.Controls.Add(WidgetForm);

        this.SetRenderMethodDelegate(RenderPage);
    }

    private void RenderWidgetForm(HtmlTextWriter __w, Control parameterContainer)
    {
        __w.Write(@"
    <div class=""dragbox-content""  style=""padding: 0;"">

        <div class=""editpanel"" style=""display: none"">
            <table border=""0"" cellspacing=""2"" cellpadding=""2"" id=""followupwidgettbl" + TabControlID + @""">
                <tr>
                    <td><label>" + GARTATRO.Tr.Do("Report") + @":</label></td>
                    <td>
                        <select id=""whichfollowups"" name=""whichfollowups"">
                            <option value=""1"" " + (report == 1 ? "selected=\"selected\"" : "") + @">" + GARTATRO.Tr.Do("Team follow ups") + @"</option>
                            <option value=""2"" " + (report == 2 ? "selected=\"selected\"" : "") + @">" + GARTATRO.Tr.Do("My follow ups") + @"</option>
                        </select>
                    </td>
                </tr>
                <tr>
                    <td valign=""top""><label>" + GARTATRO.Tr.Do("Show") + @":</label></td>
                    <td>
                        <table>
                            <tr>
                                <td><input type=""checkbox"" id=""show1"" name=""show1"" " + (options[0] == '1' ? "checked=\"checked\"" : "") + @"/></td>
                                <td><label>" + GARTATRO.Tr.Do("Dateless") + @"</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""show2"" name=""show2"" " + (options[1] == '1' ? "checked=\"checked\"" : "") + @"/></td>
                                <td><label>" + GARTATRO.Tr.Do("Overtime") + @" &amp; " + GARTATRO.Tr.Do("today") + @"</label></td>
                            </tr>
                            <tr>
                                <td valign=""top""><input type=""checkbox"" id=""show3"" name=""show3"" " + (options[2] == '1' ? "checked=\"checked\"" : "") + @"/></td>
                                <td><label>" + GARTATRO.Tr.Do("In 1 day or more") + @"</label></td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td><label>" + GARTATRO.Tr.Do("Height") + @":</label></td>
                    <td><input type=""text"" id=""followupheight"" name=""followupheight"" class=""number"" style=""width: 50px;"" value=""" + height + @"""/>&nbsp;px</td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>
                        ");
        parameterContainer.Controls[0].RenderControl(__w);
        __w.Write(@"      
                    </td>
                </tr>
            </table>
        </div>

        <div style=""float: left; overflow-y: auto; overflow-x: hidden; height: " + height + @"px; width: 100%;"">
            <table id=""followuptbl" + TabControlID + @""" style=""width: 100%; margin-top:5px; table-layout:fixed;"">
                <tbody>
                    ");

        foreach (DataRow ticket in tickets.Rows)
        {
            __w.Write(@"
                        <tr class=""popup"" rel=""hdi||" + ticket["ticketid"] + @""" data-tid=""" + ticket["ticketid"] + @""">
                            <td width=""100%"" style=""border-bottom: 1px solid #D3D3D3;"">
                                <a href=""" + GARTATRO.General.PathPrefix() + @"helpdesk/ticket.aspx?tid=" + ticket["ticketid"] + @""" style=""color: black;"">
                                    <table>
                                        <tr>
                                            <td valign=""top""><img style=""margin-top: 1px;"" src=""" + GARTATRO.General.PathPrefix() + @"images/flag_" + ticket["flagcolor"] + @".png"" alt=""""></td>
                                            <td>
                                                <b>#" + ticket["ticketid"] + @": " + HttpUtility.HtmlEncode(ticket["subject"].ToString()) + @"</b>
                                                ");
            if (ticket["flagcolor"].ToString() != "blue")
            {
                __w.Write(@"
                                                    <br/>
                                                    ");
                if (ticket["fld"].ToString() == "0")
                {
                    __w.Write("<span>" + GARTATRO.Tr.Do("today") + "</span>");
                }
                else
                {
                    __w.Write("<span " + (int.Parse(ticket["fld"].ToString()) < 0 ? "style=\"color: #ff0000;\"" : "") + ">" + ticket["fld"] + " " + GARTATRO.Tr.Do("days") + "</span>");
                }
            }
            __w.Write(@"
                                            </td>
                                        </tr>
                                    </table>
                                </a>
                            </td>
                        </tr>");
        }

        __w.Write(@"
                </tbody>
            </table>
        </div>
    </div>
    " + AutoRefresh(100) + @"
");
    }

    private void RenderPage(HtmlTextWriter __w, Control parameterContainer)
    {
        __w.Write(@"

<script type=""text/javascript"">
    $(document).ready(function () {
        $('#WTitle" + TabControlID + @"').text(""" + title + " (" + tickets.Rows.Count + @")"");
    });
    $(document).off('click', '#followupwidgettbl" + TabControlID + @" label');
    $(document).on('click', '#followupwidgettbl" + TabControlID + @" label', function () {
        $(this).parent().prev().find('input').trigger('click');
    });
</script>
<style type=""text/css"">
    #followuptbl" + TabControlID + @" p
    {
        border-bottom: 1px solid #D3D3D3;
        font-size: 13px;
        font-weight: bold;
        margin: 0;
        padding: 5px;
    }

    #followuptbl" + TabControlID + @" 
    {
        width: 100%;
    }
    #followuptbl" + TabControlID + @"  a > span:first-child
    {
        padding-top: 5px;
        padding-bottom: 10px;
        width: 140px;
    }
    #followuptbl" + TabControlID + @"  tbody tr td:first-child img
    {
        margin-left: 3px;
    }
    #followuptbl" + TabControlID + @"  a:hover
    {
        text-decoration: none;
        -webkit-user-select: none;
        -khtml-user-select: none;
        -moz-user-select: none;
        -o-user-select: none;
        user-select: none;
    }
    #followuptbl" + TabControlID + @"  tr:hover
    {
        background-color: #f5f5f5;
    }
</style>
");
        parameterContainer.Controls[0].RenderControl(__w);
    }

}
