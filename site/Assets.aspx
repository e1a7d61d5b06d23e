<%@ Page Language="C#" AutoEventWireup="true" Inherits="Assets" EnableViewState="false" %>
<html><head><title>Assets</title></head><body>
<p id="licensed"><%= licensedAssets %> <%= GARTATRO.Tr.Do("licensed assets") %><% if (showMassEditInfo) { %> <span class="info"><%= GARTATRO.Tr.Do("Select several assets to edit them at once.") %></span><% } %></p>
<select id="assettypes"><% foreach (System.Data.DataRow row in assettypes.Rows) { %><option value="<%= row["AssetType"] %>"><%= HttpUtility.HtmlEncode(row["AssetTypename"]) %></option><% } %></select>
<select id="customtypes"><% foreach (System.Data.DataRow row in CustomTypesTable.Rows) { %><option value="<%= row["AssetType"] %>"><%= HttpUtility.HtmlEncode(row["AssetTypename"]) %></option><% } %></select>
<select id="states"><% foreach (System.Data.DataRow row in states.Rows) { %><option value="<%= row["State"] %>"><%= HttpUtility.HtmlEncode(row["Statename"]) %></option><% } %></select>
<% if (multipleScanservers) { %><select id="scanservers"><% foreach (System.Data.DataRow row in scanservers.Rows) { %><option><%= HttpUtility.HtmlEncode(row["Servername"]) %></option><% } %></select><% } %>
</body></html>
