<%@ Page Language="C#" AutoEventWireup="true" Inherits="ViewPage" EnableViewState="false" %>
<html>
<head><title><%= GARTATRO.Tr.Do("Dashboard", GARTATRO.Tr.TranslationEncoding.HTML) %></title></head>
<body>
<div id="dashboard" data-tab="<%= tabID %>" data-widgets="<%= NumberOfWidgets %>">
<% foreach (System.Data.DataRow widget in GetAllWidgets.Rows) { %>
  <div class="dragbox" id="widget<%= widget["TabControlID"] %>">
    <h2 id="WTitle<%= widget["TabControlID"] %>"><%= HttpUtility.HtmlEncode(widget["WidgetName"]) %></h2>
    <iframe name="frmwidget" src="<%= GARTATRO.General.PathPrefix() + widget["WidgetUrl"] %>?TabControlID=<%= widget["TabControlID"] %>"></iframe>
  </div>
<% } %>
</div>
</body>
</html>
