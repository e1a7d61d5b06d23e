<%@ Page Language="C#" AutoEventWireup="true" Inherits="Configuration_HelpdeskLicensesActions" EnableViewState="false" EnableEventValidation="false" %>
<form method="post" runat="server">
  <input name="licensekey" /> <input type="submit" value="Save" />
</form>
