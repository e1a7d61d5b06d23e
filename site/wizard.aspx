<%@ Page Language="C#" AutoEventWireup="true" Inherits="wizard" EnableViewState="false" EnableEventValidation="false" %>
<html>
<head runat="server"><title>First run</title></head>
<body>
<form id="frmwizard" runat="server">
  <p>Windows: <input name="WinUsername" /> <input name="WinPass" type="password" /> <label><input name="chkWinskip" type="checkbox" /> skip</label></p>
  <p>SNMP community: <input name="SNMPcom" type="password" /></p>
  <p>SSH: <input name="SSHUsername" /> <input name="SSHPass" type="password" /></p>
  <p>VMware: <input name="VMwareUsername" /> <input name="VMwarePass" type="password" /></p>
  <p><asp:CheckBox ID="ScanDom" runat="server" /> <asp:Label ID="lblDomain" runat="server" /></p>
  <p><asp:CheckBox ID="ScanIP" runat="server" /> IP range <asp:TextBox ID="IPstart" runat="server" /> - <asp:TextBox ID="IPend" runat="server" /></p>
  <p>Licence key: <input name="license" /></p>
  <asp:RadioButtonList ID="dateformat" runat="server">
    <asp:ListItem Value="1">dd/MM/yyyy</asp:ListItem>
    <asp:ListItem Value="2">MM/dd/yyyy</asp:ListItem>
    <asp:ListItem Value="3">yyyy-MM-dd</asp:ListItem>
  </asp:RadioButtonList>
  <input type="submit" />
</form>
</body>
</html>
