<%@ Page Language="C#" AutoEventWireup="true" Inherits="reporttest" EnableViewState="false" %>
<html><head><title><%= HttpUtility.HtmlEncode(title) %></title></head><body>
<h1 id="reporttitle"><%= HttpUtility.HtmlEncode(title) %></h1>
<div id="report" data-url="<%= HttpUtility.HtmlAttributeEncode(url) %>" data-readonly="<%= isreadonly %>" data-licensed="<%= licensedAssets %>">
<table>
  <tr><% foreach (System.Data.DataColumn column in dschanges.Columns) { %><th><%= HttpUtility.HtmlEncode(column.ColumnName) %></th><% } %></tr>
<% foreach (System.Data.DataRow row in dschanges.Rows) { %>
  <tr><% foreach (object value in row.ItemArray) { %><td><%= HttpUtility.HtmlEncode(value) %></td><% } %></tr>
<% } %>
</table>
</div>
</body></html>
