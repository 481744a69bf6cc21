<%@ Page Inherits="ExecutiveLogin" EnableEventValidation="false" %>
<form runat="server"><asp:LinkButton ID="lnklg" runat="server" OnClick="lnklg_Click"/></form>
