<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebManMov" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:Label ID="Label8" runat="server" Text="Label8" /><br />
<asp:TextBox ID="txtCodPro" runat="server" OnTextChanged="txtCodPro_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton2" OnClick="ImageButton2_Click" />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:Label ID="Label3" runat="server" Text="Label3" /><br />
<asp:TextBox ID="txtNumReg" runat="server" /><br />
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged" />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
