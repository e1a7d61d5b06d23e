<%@ Page Language="C#" AutoEventWireup="true" Inherits="Controls_chart" EnableViewState="false" EnableEventValidation="false" %>
<form id="WidgetForm" runat="server" target="frmwidget">
  <asp:DropDownList ID="report" runat="server" />
  <asp:RadioButtonList ID="charttype" runat="server"><asp:ListItem Value="pie" /><asp:ListItem Value="bar" /><asp:ListItem Value="line" /></asp:RadioButtonList>
  <asp:TextBox ID="txtheight" runat="server" /> <asp:TextBox ID="txtshowtop" runat="server" />
  <asp:CheckBox ID="chkdatatable" runat="server" /> <asp:CheckBox ID="chkShowlegend" runat="server" />
  <asp:DropDownList ID="drplegendposition" runat="server"><asp:ListItem Value="n" /><asp:ListItem Value="e" /><asp:ListItem Value="s" /><asp:ListItem Value="w" /></asp:DropDownList>
  <asp:Button ID="save" runat="server" CssClass="widgetssavebutton" />
</form>
<div class="chart" style="height: <%= height %>px" data-title="<%= HttpUtility.HtmlAttributeEncode(title) %>" data-url="<%= HttpUtility.HtmlAttributeEncode(MyUrl) %>"><%= HttpUtility.HtmlEncode(error) %></div>
<script type="text/javascript">
  var chartdata = [<%= chartdata == null ? "" : string.Join(", ", chartdata) %>];
  var chartticks = <%= ticks ?? "[]" %>;
  var chartoptions = <%= string.IsNullOrEmpty(chartoptions) ? "{}" : chartoptions %>;
</script>
<asp:DataGrid ID="tabledata" runat="server" />
