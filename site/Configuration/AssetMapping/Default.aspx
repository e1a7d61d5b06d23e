<%@ Page Language="C#" AutoEventWireup="true" Inherits="Configuration_AssetMapping_Default" EnableViewState="false" %>
<html><head><title>Asset types</title></head><body>
<table id="assettypes">
<% foreach (System.Data.DataRow row in TsysAssetTypes.Rows) { %>
  <tr><td><%= row["AssetType"] %></td><td><%= HttpUtility.HtmlEncode(row["AssetTypename"]) %></td><td><%= System.Array.IndexOf(Lockeditems, (int)row["AssetType"]) >= 0 ? "locked" : "editable" %></td></tr>
<% } %>
</table>
</body></html>
