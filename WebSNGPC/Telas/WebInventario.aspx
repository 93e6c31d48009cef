<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebInventario" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton3" />
<asp:ImageButton ID="TolGravar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolGravar" OnClick="TolGravar_Click" />
<asp:ImageButton ID="TolExcluir" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolExcluir" OnClick="TolExcluir_Click" />
<asp:ImageButton ID="TolPesquisar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolPesquisar" OnClick="TolPesquisar_Click" />
<asp:ImageButton ID="tolGerArq" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="tolGerArq" OnClick="tolGerArq_Click" />
<asp:ImageButton ID="TolImportar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolImportar" OnClick="TolImportar_Click" />
<asp:ImageButton ID="tolSair" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="tolSair" OnClick="tolSair_Click" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:Button ID="btnImport" runat="server" Text="btnImport" OnClick="btnImport_Click" />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtNumero" runat="server" /><br />
<asp:Label ID="Label8" runat="server" Text="Label8" /><br />
<asp:TextBox ID="txtCodPro" runat="server" OnTextChanged="txtCodPro_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton2" OnClick="ImageButton2_Click" />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:Label ID="Label3" runat="server" Text="Label3" /><br />
<asp:TextBox ID="txtLote" runat="server" /><br />
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtQuant" runat="server" OnTextChanged="txtQuant_TextChanged" AutoPostBack="true" /><br />
<asp:Button ID="BtnIncluir" runat="server" Text="BtnIncluir" OnClick="BtnIncluir_Click" />
<asp:Button ID="btnExcluir" runat="server" Text="btnExcluir" OnClick="btnExcluir_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged"><Columns><asp:BoundField DataField="CodProduto" HeaderText="Código" /><asp:BoundField DataField="Descricao" HeaderText="Descrição" /><asp:BoundField DataField="Lote" HeaderText="Lote" /><asp:BoundField DataField="Quantidade" HeaderText="Quantidade" /></Columns></asp:GridView>
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
