<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_Tasks" EnableViewState="false" EnableEventValidation="false" %>
<form id="WidgetForm" runat="server" target="frmwidget">
  <asp:HiddenField ID="hfShowGauges" runat="server" /><asp:HiddenField ID="widgetId" runat="server" />
  <asp:Button ID="save" runat="server" CssClass="widgetssavebutton" />
</form>
<div class="gauges" data-gauges="<%= string.Join(",", allGauges.ToArray()) %>">
  <div class="gauge" data-angle="<%= angle.ToString(System.Globalization.CultureInfo.InvariantCulture) %>"><%= assigned %> assigned, <%= unassigned %> unassigned</div>
  <div class="gauge" data-angle="<%= angleChartTwo.ToString(System.Globalization.CultureInfo.InvariantCulture) %>"><%= intime %> in time, <%= overtime %> overtime</div>
</div>
