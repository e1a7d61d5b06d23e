<%@ Page Language="C#" EnableViewState="false" %>
<html>
<head><title>Access denied</title></head>
<body>
<h2>Access denied</h2>
<p>You do not have the permissions this page needs: <b><%= HttpUtility.HtmlEncode(Request["permissions"]) %></b>.</p>
</body>
</html>
