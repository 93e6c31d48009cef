<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebPrimMov" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:Label ID="lblMensagem0" runat="server" /><br />
<asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" OnClick="BtnIncluir_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged" />
<asp:Label ID="Label1" runat="server" Text="Label1" /><br />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
