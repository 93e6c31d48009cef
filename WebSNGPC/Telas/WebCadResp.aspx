<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebCadResp" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:ImageButton ID="TolGravar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolGravar" OnClick="TolGravar_Click" />
<asp:ImageButton ID="TolPesquisar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolPesquisar" OnClick="TolPesquisar_Click" />
<asp:ImageButton ID="tolSair" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="tolSair" OnClick="tolSair_Click" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="Label1" runat="server" Text="Label1" /><br />
<asp:TextBox ID="txtEmail" runat="server" /><br />
<asp:Label ID="Label2" runat="server" Text="Label2" /><br />
<asp:TextBox ID="txtSenha" runat="server" /><br />
<asp:Label ID="Label3" runat="server" Text="Label3" /><br />
<asp:TextBox ID="txtCPF" runat="server" /><br />
<asp:Label ID="Label4" runat="server" Text="Label4" /><br />
<asp:TextBox ID="txtcnpj" runat="server" /><br />
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtloja" runat="server" /><br />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
