<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebNotasSaida" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:ImageButton ID="TolGravar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolGravar" OnClick="TolGravar_Click" />
<asp:ImageButton ID="TolExcluir" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolExcluir" OnClick="TolExcluir_Click" />
<asp:ImageButton ID="TolPesquisar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolPesquisar" OnClick="TolPesquisar_Click" />
<asp:ImageButton ID="tolSair" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="tolSair" OnClick="tolSair_Click" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:TextBox ID="txtChave" runat="server" OnTextChanged="txtChave_TextChanged" AutoPostBack="true" /><br />
<asp:TextBox ID="txtNumNota" runat="server" /><br />
<asp:TextBox ID="txtCodForn" runat="server" OnTextChanged="txtCodForn_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton2" OnClick="ImageButton2_Click" />
<asp:TextBox ID="txtNomeForn" runat="server" /><br />
<asp:TextBox ID="txtDataEm" runat="server" /><br />
<asp:TextBox ID="txtDataEnt" runat="server" /><br />
<asp:DropDownList ID="cmbConfirm" runat="server"><asp:ListItem Value="2">Transferência</asp:ListItem><asp:ListItem Value="3">Venda</asp:ListItem></asp:DropDownList><br />
<asp:TextBox ID="txtCodPro" runat="server" OnTextChanged="txtCodPro_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton3" OnClick="ImageButton3_Click" />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:TextBox ID="txtQuant" runat="server" /><br />
<asp:TextBox ID="txtLote" runat="server" /><br />
<asp:Button ID="BtnIncluir" runat="server" Text="BtnIncluir" OnClick="BtnIncluir_Click" />
<asp:Button ID="btnExcluir" runat="server" Text="btnExcluir" OnClick="btnExcluir_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged"><Columns><asp:BoundField DataField="CodProduto" HeaderText="Código" /><asp:BoundField DataField="Descricao" HeaderText="Descrição" /><asp:BoundField DataField="Lote" HeaderText="Lote" /><asp:BoundField DataField="Quantidade" HeaderText="Quantidade" /></Columns></asp:GridView>
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
