<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebOutrasS" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:ImageButton ID="TolGravar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolGravar" OnClick="TolGravar_Click" />
<asp:ImageButton ID="TolExcluir" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolExcluir" OnClick="TolExcluir_Click" />
<asp:ImageButton ID="TolPesquisar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolPesquisar" OnClick="TolPesquisar_Click" />
<asp:ImageButton ID="tolSair" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="tolSair" OnClick="tolSair_Click" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:Label ID="Label1" runat="server" Text="Label1" /><br />
<asp:Label ID="Label3" runat="server" Text="Label3" /><br />
<asp:Label ID="Label11" runat="server" Text="Label11" /><br />
<asp:TextBox ID="txtControle" runat="server" /><br />
<asp:Label ID="Label24" runat="server" Text="Label24" /><br />
<asp:TextBox ID="txtDataEm" runat="server" /><br />
<asp:TextBox ID="txtNumNota" runat="server" /><br />
<asp:DropDownList ID="cmbTipoSai" runat="server" /><br />
</ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="Label8" runat="server" Text="Label8" /><br />
<asp:TextBox ID="txtCodPro" runat="server" OnTextChanged="txtCodPro_TextChanged" AutoPostBack="true" /><br />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:Label ID="Label23" runat="server" Text="Label23" /><br />
<asp:TextBox ID="txtQuant" runat="server" /><br />
<asp:Label ID="Label10" runat="server" Text="Label10" /><br />
<asp:DropDownList ID="cmbLote" runat="server" /><br />
<asp:Label ID="Label25" runat="server" Text="Label25" /><br />
<asp:TextBox ID="txtObs" runat="server" /><br />
<asp:Button ID="BtnIncluir" runat="server" Text="BtnIncluir" OnClick="BtnIncluir_Click" />
<asp:Button ID="btnExcluir" runat="server" Text="btnExcluir" OnClick="btnExcluir_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged"><Columns><asp:BoundField DataField="CodProduto" HeaderText="Código" /><asp:BoundField DataField="Descricao" HeaderText="Descrição" /><asp:BoundField DataField="Lote" HeaderText="Lote" /><asp:BoundField DataField="Quantidade" HeaderText="Quantidade" /></Columns></asp:GridView>
<asp:Label ID="lblMensagem0" runat="server" /><br />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
