<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.Replic.GerReplicador" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ImageButton ID="TolGravar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolGravar" OnClick="TolGravar_Click" />
<asp:ImageButton ID="TolExcluir" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolExcluir" OnClick="TolExcluir_Click" />
<asp:Label ID="Label1" runat="server" Text="Label1" /><br />
<asp:TextBox ID="txtLoja" runat="server" /><br />
<asp:Label ID="Label2" runat="server" Text="Label2" /><br />
<asp:TextBox ID="txtConexao" runat="server" /><br />
<asp:Label ID="Label3" runat="server" Text="Label3" /><br />
<asp:GridView ID="GridView1" runat="server" AutoGenerateSelectButton="true" AutoGenerateColumns="false" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
<Columns><asp:BoundField DataField="Loja" HeaderText="Loja" /><asp:BoundField DataField="StringConection" HeaderText="Conexão" /><asp:BoundField DataField="Nome" HeaderText="Nome" /></Columns>
</asp:GridView>
</asp:Content>
