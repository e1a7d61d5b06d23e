<%@ Page Language="C#" AutoEventWireup="true" Inherits="DashBoard" EnableViewState="false" EnableEventValidation="false" %>
<form id="WidgetForm" runat="server" target="frmwidget">
  <asp:DropDownList ID="SelectPage" runat="server" /> <asp:Button ID="save" runat="server" CssClass="widgetssavebutton" />
</form>
<table class="dashboardreport">
<% if (dsreports != null) foreach (System.Data.DataRow row in dsreports.Rows) { %>
  <tr><% foreach (object value in row.ItemArray) { %><td><%= HttpUtility.HtmlEncode(value) %></td><% } %></tr>
<% } %>
</table>
