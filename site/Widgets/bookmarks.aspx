<%@ Page Language="C#" AutoEventWireup="true" Inherits="Controls_bookmarks" EnableViewState="false" EnableEventValidation="false" %>
<form id="WidgetForm" runat="server" target="frmwidget">
  <asp:HiddenField ID="nrBookmarks" runat="server" />
  <% int i = 0; foreach (var bookmark in bookmarks.Elements("bookmark")) { %>
    <input name="title<%= i %>" value="<%= HttpUtility.HtmlAttributeEncode((string)bookmark.Element("title")) %>" /> <input name="link<%= i %>" value="<%= HttpUtility.HtmlAttributeEncode((string)bookmark.Element("link")) %>" /><br />
  <% i++; } %>
  <asp:Button ID="save" runat="server" CssClass="widgetssavebutton" Text="Save" />
</form>
<ul id="bookmarks<%= TabControlID %>">
<% foreach (var bookmark in bookmarks.Elements("bookmark")) { %>
  <li><a href="<%= HttpUtility.HtmlAttributeEncode((string)bookmark.Element("link")) %>" target="_blank"><%= HttpUtility.HtmlEncode((string)bookmark.Element("title")) %></a></li>
<% } %>
</ul>
