<%@ Page Language="C#" AutoEventWireup="true" Inherits="Scanning_ScanningMethods_ScanningTargets" EnableViewState="false" %>
<html><head><title>Scanning targets</title></head><body>
<table id="targets" data-server="<%= HttpUtility.HtmlAttributeEncode(Scanserver) %>" data-count="<%= selected %>" data-page="<%= page %>" data-amount="<%= amount %>">
<% foreach (System.Data.DataRow row in Targets.Rows) { %>
  <tr><td><input type="checkbox" <%= ConvertChecked(row["Enabled"].ToString()) %> /></td><td><%= row["Type"] %></td><td><%= HttpUtility.HtmlEncode(row["Target"]) %></td><td><%= HttpUtility.HtmlEncode(row["Description"]) %></td></tr>
<% } %>
</table>
</body></html>
