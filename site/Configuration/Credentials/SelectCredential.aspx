<%@ Page Language="C#" AutoEventWireup="true" Inherits="Configuration_Credentials_SelectCredential" EnableViewState="false" %>
<html><head><title>Select credential</title></head><body>
<form id="Form1" runat="server">
<table id="credentials">
<% foreach (System.Data.DataRow row in Result.Rows) { %>
  <tr><td><input type="radio" name="credential" value="<%= row["CredID"] %>" /></td><td><%= HttpUtility.HtmlEncode(row["CredName"]) %></td><td><%= HttpUtility.HtmlEncode(row["Username"]) %></td><td><%= GetType(row["CredType"]) %></td></tr>
<% } %>
</table>
<select id="ipranges"><% foreach (System.Data.DataRow row in IPranges.Rows) { %><option value="<%= row["IprangeID"] %>"><%= HttpUtility.HtmlEncode(row["Ipstart"] + " - " + row["Ipend"]) %></option><% } %></select>
<select id="scanservers"><% foreach (System.Data.DataRow row in ScanServers.Rows) { %><option><%= HttpUtility.HtmlEncode(row["Servername"]) %></option><% } %></select>
</form>
</body></html>
