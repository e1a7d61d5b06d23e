<%@ Page Language="C#" AutoEventWireup="true" EnableViewState="false" EnableEventValidation="false" ResponseEncoding="utf-8" Culture="auto" UICulture="auto" Inherits="Controls_RssReader" %>
<%  Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;%>
<form id="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content">
    <div class="editpanel" style="display: none"><table border="0" cellspacing="2" cellpadding="2" width="100%">
  <tr>
    <td width="70"><%=GARTATRO.Tr.Do("Url")%>:</td>
    <td><asp:TextBox ID="FeedUrl" runat="server" MaxLength="1024" style="width:100%;" /></td>
  </tr>
  <tr>
    <td><%=GARTATRO.Tr.Do("Show")%>:</td>
    <td><asp:DropDownList ID="FeedCount" runat="server">
      <asp:ListItem Text="1"></asp:ListItem>
      <asp:ListItem Text="2"></asp:ListItem>
      <asp:ListItem Text="3"></asp:ListItem>
      <asp:ListItem Text="4"></asp:ListItem>
      <asp:ListItem Text="5"></asp:ListItem>
      <asp:ListItem Text="6"></asp:ListItem>
      <asp:ListItem Text="7"></asp:ListItem>
      <asp:ListItem Text="8"></asp:ListItem>
      <asp:ListItem Text="9"></asp:ListItem>
      <asp:ListItem Text="10"></asp:ListItem>
      <asp:ListItem Text="11"></asp:ListItem>
      <asp:ListItem Text="12"></asp:ListItem>
      <asp:ListItem Text="13"></asp:ListItem>
      <asp:ListItem Text="14"></asp:ListItem>
      <asp:ListItem Text="15"></asp:ListItem>
      <asp:ListItem Text="16"></asp:ListItem>
      <asp:ListItem Text="17"></asp:ListItem>
      <asp:ListItem Text="18"></asp:ListItem>
      <asp:ListItem Text="19"></asp:ListItem>
      <asp:ListItem Text="20"></asp:ListItem>
    </asp:DropDownList></td>
    <td></td>
  </tr>
  <tr>
      <td><%=GARTATRO.Tr.Do("Refresh")%>:</td>
      <td><asp:TextBox ID="refresh" runat="server" MaxLength="1024" CssClass="number required" style="width: 25px;" ViewStateMode="Disabled" /> <%=GARTATRO.Tr.Do("seconds")%></td>
      <td></td>
  </tr>
  <tr>
    <td><%=GARTATRO.Tr.Do("Layout")%>:</td>
    <td> <asp:DropDownList ID="layout" runat="server">
    </asp:DropDownList></td>
        <td></td>
  </tr>
  <tr>
    <td>&nbsp;</td>
    <td><asp:Button ID="save" class="widgetssavebutton" runat="server" /></td>
    <td></td>
  </tr>
    </table>

     
    </div>
    <div id="RSSfeed<%=TabControlID%>">
    </div>
</div>
</form>
<style type="text/css"> 
#widget <%=TabControlID%> {
    background: url("<%=GARTATRO.General.PathPrefix()%>images/icons/feed-icon-14x14.png") no-repeat scroll 0 -38px transparent !important;
    padding-left: 26px !important;
}

.item-title a{
    font-size:14px;
    font-weight:bold;
    color:#0000ff;
}
.item-title a:active{
    text-decoration: none;
    color: #0000ff;
}

.item-title <%=TabControlID%>:hover {

    color: black;
    text-decoration: none;
}
    
</style>

  <script type="text/javascript">      

   $(document).ready(function () {
      Getdata<%=TabControlID%>();

      var refresh = $("#RSSfeed<%=TabControlID%>").prev().find("#refresh").val() * 1000;
       if(refresh < 1000) refresh = 1000;//min 1 sec
        clearInterval(window.WidgetIntervals["<%=TabControlID%>"]);
        window.WidgetIntervals["<%=TabControlID%>"] = setInterval(Getdata<%=TabControlID%>, refresh);
      


      //SEARCHFEED
      //https://ajax.googleapis.com/ajax/services/feed/find?v=1.0&q=TEST
      $("#searchfeed<%=TabControlID%>").off("click");
      $("#searchfeed<%=TabControlID%>").on("click", function(event) {
            event.preventDefault();
          var s = $.trim($("#drbox<%=TabControlID%> #FeedUrl").val());
          //trim if nes


          if(s.indexOf("http://") != -1) s = "";
          s = encodeURI(s);

          StandardDialog("<%=GARTATRO.General.PathPrefix()%>Widgets/RSS_search.aspx?s="+s, "Select RSS feed", function(data) {
              
            var json = $.parseJSON(data);
              
            if(!json.Error) {
                  var feed = json.AddedRows[0][0];

                  $("#drbox<%=TabControlID%> #FeedUrl").val(feed);
                $("#drbox<%=TabControlID%> .widgetssavebutton").trigger("click");
                
              }

          });

          


      });
       
  });
      function HtmlText<%=TabControlID%>(s) {
          return String(s == null ? "" : s).replace(/&/g, "&amp;").replace(/</g, "&lt;").replace(/>/g, "&gt;").replace(/"/g, "&quot;").replace(/'/g, "&#39;");
      }
      function Getdata<%=TabControlID%>() {

       
        $.ajaxSetup({ cache: false });

      var gurl = "https://query.yahooapis.com/v1/public/yql?q=select%20*%20from%20xml%20where%20url%3D'<%=System.Web.HttpUtility.HtmlEncode(MyUrl)%>'%20limit%20<%=System.Web.HttpUtility.HtmlEncode(MyCount)%>&format=json&env=store%3A%2F%2Fdatatables.org%2Falltableswithkeys";
      $.getJSON(gurl, function(data) {
          if (!data.query || !data.query.results) {
              $("#RSSfeed<%=TabControlID%>").append('<span style="color:Red;"><%=System.Web.HttpUtility.JavaScriptStringEncode(GARTATRO.Tr.Do("There was an error loading this feed"))%>.</span>');
          } else {
              var feeds = data.query.results.rss.channel;
              if (!feeds) {
                  $("#RSSfeed<%=TabControlID%>").text('<%=GARTATRO.Tr.Do("There was an error loading this feed", GARTATRO.Tr.TranslationEncoding.JavaScript)%>.');
              } else {
                  var cnt = feeds.item.length;
                  if (cnt > <%=MyCount%>) {
                      cnt = <%=MyCount%>;
                  }
                  var widgettitle = htmlDecode(feeds.title);
                  $('#WTitle<%=TabControlID%>').html('RSS: '+HtmlText<%=TabControlID%>(widgettitle));

                  var html = "<table border='0' cellspacing='0' cellpadding='3' width='100%'>";

                  for (var i = 0; i < cnt; i++) {
                    var item = feeds.item[i];
                    var title = HtmlText<%=TabControlID%>(htmlDecode(item.title));
                    var text = "";
                    if(item.description != null) text = htmlDecode(item.description);
                    if(text.length > 60) text = text.substring(0, 60);//cnt if more than 60
                    text = HtmlText<%=TabControlID%>(text);
                    var link = String(htmlDecode(item.link) || "");
                    if (/^\s*[a-z][a-z0-9+.\-]*:/i.test(link) && !/^\s*https?:/i.test(link)) link = "#";
                    link = HtmlText<%=TabControlID%>(link);

<%  if (MyLayout == "1") {%>
html += "<tr>";
 html += "<td valign='top' width='11%'><img height='35' width='35' alt='logo' src='"+HtmlText<%=TabControlID%>(feeds.image.url)+"' />";
                           html += "<div class='item-title'><img id='content-arrow' src='<%=GARTATRO.General.PathPrefix()%>images/show.gif' width='7' height='7' vspace='2' /><a target='_blank' href='"+link+"' title='"+text+"'>"+title+"</a></div>";
html +="</td>";
html +="</tr>";
<%  } else if (MyLayout == "2") {%>
                            html += "<tr>";
                            html += "<td width='3%'><img id='content-arrow' src='<%=GARTATRO.General.PathPrefix()%>images/show.gif' width='7' height='7' vspace='2' /></td>";
                            html += "<td><a target='_blank' href='"+link+"' title='"+text+"'>"+title+"</a></td>";
                            html += "</tr>";
                        <%} else if (MyLayout == "3") {%>
html += "<tr>";
    html += "<td width='3%'><img alt='logo' src='"+HtmlText<%=TabControlID%>(feeds.image.url)+"' /></td>";
    html += "<td align='left'><div style='border-left: 1px solid #e4e4e4;border-right: 1px solid #e4e4e4;padding-left:5px;'>";
        html += "<div class='item-title'><img id='content-arrow' src='<%=GARTATRO.General.PathPrefix()%>images/show.gif' width='7' height='7' vspace='2' /><a target='_blank' href='"+link+"' title='"+text+"'>"+title+"</a></div>";
    html += "</div></td>";
    html += "</tr>";
<%} else if (MyLayout == "4") {
%>
        html += "<tr>";
        html += "<td width='3%'><img id='content-arrow' src='images/show.gif' width='7' height='7' vspace='2' /></td>";
        html += "<td><a target='_blank' href='"+link+"' title='"+text+"'>"+title+"</a></td>";
        html += "</tr>";
<%} else if (MyLayout == "5") {%>
        html += "<div class='item-title'><img id='content-arrow' src='images/show.gif' width='7' height='7' vspace='2' /><a target='_blank' href='"+link+"' title='"+text+"'>"+title+"</a></div>";
<% } %>
}
                html += "</table>";
                   $("#RSSfeed<%=TabControlID%>").html(html);
              }
          }
      });
      }

        
  </script>  
