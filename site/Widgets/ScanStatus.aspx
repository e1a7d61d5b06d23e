<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_scanstatus" EnableViewState="false" %>
<div class="dragbox-content">
  <div class="diskbar"><div class="<%= Barcolor %>" style="width: <%= Barsize %>px"></div></div>
  <p id="disk"><%= Used %> / <%= Totalsize %> (<%= Free %> <%= GARTATRO.Tr.Do("free") %>)<% if (ShowSizeWarning) { %> <b class="warning"><%= GARTATRO.Tr.Do("Low disk space") %></b><% } %></p>
  <table id="scanqueue">
  <% foreach (System.Data.DataRow row in DsScanqueue.Rows) { %>
    <tr><td><%= HttpUtility.HtmlEncode(row["servername"]) %></td><td><%= row["cpuinqueue"] %></td><td><%= row["cpuInprocess"] %></td><td><%= row["IPInqueue"] %></td><td><%= row["IPInprocess"] %></td></tr>
  <% } %>
  </table>
  <p id="license"><%= license == null ? "" : HttpUtility.HtmlEncode(license.DisplayName + " (" + license.Status + ")") %></p>
  <p id="recommendation"><%= AssetRecommendation ? GARTATRO.Tr.Do("There is a recommendation for your scanning setup") : "" %></p>
</div>
