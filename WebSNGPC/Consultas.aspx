<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebSNGPC.Consultas" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SNGPC</title>
<script type="text/javascript">function FecharModal() { window.close(); } function Mensagem(texto) { alert(texto); }</script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="Label1" runat="server" Text="Label1" /><br />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" OnClick="ImageButton1_Click" />
<asp:Label ID="Label2" runat="server" Text="Label2" /><br />
<asp:DropDownList ID="cmbFiltro" runat="server" OnSelectedIndexChanged="cmbFiltro_SelectedIndexChanged" AutoPostBack="true" /><br />
<asp:DropDownList ID="cmbTipo" runat="server"><asp:ListItem Value="=">Igual</asp:ListItem><asp:ListItem Value="LIKE">Começa com</asp:ListItem></asp:DropDownList><br />
<asp:TextBox ID="TextBox1" runat="server" OnTextChanged="TextBox1_TextChanged" AutoPostBack="true" /><br />
<asp:GridView ID="GridView1" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
</ContentTemplate></asp:UpdatePanel>
<asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" OnClick="LinkButton1_Click" />
</form>
</body>
</html>
