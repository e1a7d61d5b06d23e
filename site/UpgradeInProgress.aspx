<%@ Page Language="C#" AutoEventWireup="true" Inherits="UpgradeInProgress" EnableViewState="false" EnableEventValidation="false" %>

<% if ( Request["action"]!= "checkReady" ){ %>
<script src="<%= ResolveUrl("~/js/jquery-1.9.1.min.js?" + GARTATRO.General.GetWebversion(false)) %>" type="text/javascript"></script>
<script type="text/javascript">
    var serverupdate = window.setInterval( function () {
        LoadDocument("<%= GARTATRO.General.PathPrefix() %>upgradeinprogress.aspx?action=checkReady", function (result) {
            if (result.split(",")[0] == "True") window.location = "<%= GARTATRO.General.PathPrefix() %>";
        });
    },4000);

    $(document).ready(function () {
        $("body").keyup(function (e) { //on keypress
            if (e.keyCode == 27) { // ESC
                $("#dvMessage").hide();
                $("#block_AddNetworks").hide();
            }
        });
        $("#divInformation").width($(window).width() * 0.7);
        var location = $("#divInformation").offset();
        $("#divInformation").css({ top: (location.top - 230) + "px", left: (location.left) + "px" });
        $("#block_AddNetworks").width($(window).width());
        $("#block_AddNetworks").height($(window).height());
    });
</script>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <div style='overflow:auto; overflow-x: hidden; width: 100%; height: 100%; vertical-align: middle; text-align: center; position:fixed; top: 0px; z-index: 10000;'>
        <div style="background-color: #ffffff">
            <img src="<%= GARTATRO.General.PathPrefix() %>images/loading.gif" style="vertical-align: middle;margin-right:10px">
        </div>
        <div style="display: inline-block"><b style="vertical-align: middle; white-space: pre-wrap;" id="processingserver"><% if (!string.IsNullOrEmpty(ServerCurrentlyUpdating)) { %>Scanserver '<%= HttpUtility.HtmlEncode(ServerCurrentlyUpdating) %>' is currently updating Lansweeper.<% } else { %>Update in progress.<% } %></b>
            <p id="serverupdate" <% if ( Request["action"]== "schema" ){ %>style="display: none;"<% } %>>Applying database scripts or waiting for <br />encryption file creation by Lansweeper service.</p>
            <p id="schemaupdate" <% if ( Request["action"]== "server" ){ %>style="display: none;"<% } %>>Processing script <span id="currentSchema"><%= CurrentSchema %></span> of <%= GARTATRO.General.GetRequiredSchemaVersion() %>.</p>
        </div>
    </div>
    <div id=' block_AddNetworks' style=' width: 100%; height: 100%; top: 0px; left: 0px; background-colour: #948ea0; filter: alpha(opacity=40); opacity:.40; position:fixed; display:none; z-index: 9000'></div>
    <div ID="dvMessage" Style="top:250px; left:250px; z-index: 10001; width:auto; background-color: #ece4ef; position: absolute; display: none; border: solid 1px lightgray; padding:20px 15px 20px 15px;"></div> 
    </form>
</body>
</html>
<% } %>
