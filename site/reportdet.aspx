<%@ Page Language="C#" EnableViewState="false" %>
<%-- The asset report that comprep.aspx executes (and shows printable with print=1). --%>
<% GARTATRO.User.Current().CheckRoleRedirect(GARTATRO.Enums.Permission.View);
   System.Data.DataTable asset = GARTATRO.DB.ExecuteDataset("SELECT tblAssets.AssetName, tblAssets.Domain, tblAssets.IPAddress, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssetCustom.Serialnumber, tblAssetCustom.Location, tblOperatingsystem.Caption AS OS FROM tblAssets LEFT OUTER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID LEFT OUTER JOIN tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID WHERE tblAssets.AssetID = @p1",
       true, GARTATRO.DB.NewDBParameter("@p1", Request["AssetID"])); %>
<table class="assetreport">
<% foreach (System.Data.DataRow row in asset.Rows) foreach (System.Data.DataColumn column in asset.Columns) { %>
  <tr><td><%= column.ColumnName %></td><td><%= HttpUtility.HtmlEncode(row[column]) %></td></tr>
<% } %>
</table>
