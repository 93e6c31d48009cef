<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebMovimentacao" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SNGPC</title>
<script type="text/javascript">function FecharModal() { window.close(); } function Mensagem(texto) { alert(texto); }</script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:Label ID="Label8" runat="server" Text="Label8" /><br />
<asp:TextBox ID="txtCodPro" runat="server" /><br />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataMov" runat="server" /><br />
<asp:Label ID="Label10" runat="server" Text="Label10" /><br />
<asp:DropDownList ID="cmbLote" runat="server" /><br />
<asp:Label ID="Label23" runat="server" Text="Label23" /><br />
<asp:TextBox ID="txtQuant" runat="server" /><br />
<asp:Button ID="btnSalvar" runat="server" Text="btnSalvar" OnClick="btnSalvar_Click" />
<asp:Button ID="btnSair" runat="server" Text="btnSair" OnClick="btnSair_Click" />
</ContentTemplate></asp:UpdatePanel>
</form>
</body>
</html>
