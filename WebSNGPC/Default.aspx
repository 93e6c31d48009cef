<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebSNGPC.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SNGPC</title>
<script type="text/javascript">function FecharModal() { window.close(); } function Mensagem(texto) { alert(texto); }</script></head>
<body>
<form id="form1" runat="server">
<asp:Login ID="Login1" runat="server" OnAuthenticate="Login1_Authenticate" />
<asp:LinkButton ID="LoginButton" runat="server" Text="LoginButton" OnClick="LoginButton_Click" />
</form>
</body>
</html>
