<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WeReceitas" %>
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
<asp:Label ID="Label7" runat="server" Text="Label7" /><br />
<asp:Label ID="Label11" runat="server" Text="Label11" /><br />
<asp:Label ID="Label12" runat="server" Text="Label12" /><br />
<asp:TextBox ID="txtControle" runat="server" OnTextChanged="txtControle_TextChanged" AutoPostBack="true" /><br />
<asp:Label ID="Label24" runat="server" Text="Label24" /><br />
<asp:TextBox ID="txtDataEm" runat="server" /><br />
<asp:TextBox ID="txtNumRec" runat="server" /><br />
<asp:Label ID="Label2" runat="server" Text="Label2" /><br />
<asp:TextBox ID="txtDataRec" runat="server" /><br />
<asp:TextBox ID="txtCrm" runat="server" OnTextChanged="txtCodForn_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton2" OnClick="ImageButton2_Click" />
<asp:TextBox ID="txtNomeMed" runat="server" /><br />
<asp:DropDownList ID="cmbTipoRec" runat="server" /><br />
<asp:DropDownList ID="cmbUso" runat="server"><asp:ListItem Value="1">Humano</asp:ListItem><asp:ListItem Value="2">Veterinário</asp:ListItem></asp:DropDownList><br />
<asp:DropDownList ID="cmbConfirm" runat="server" OnSelectedIndexChanged="cmbConfirm_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0">Não</asp:ListItem><asp:ListItem Value="1">Sim</asp:ListItem></asp:DropDownList><br />
<asp:Label ID="Label25" runat="server" Text="Label25" /><br />
<asp:Label ID="lblVendedor" runat="server" /><br />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
<asp:View ID="View1" runat="server">
  <asp:Label ID="Label13" runat="server" Text="Label13" />
  <asp:TextBox ID="txtCodCom" runat="server" OnTextChanged="txtComp_TextChanged" AutoPostBack="true" />
  <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton3" OnClick="ImageButton3_Click" />
  <asp:TextBox ID="txtNomeForn0" runat="server" />
  <asp:Label ID="Label14" runat="server" Text="Label14" />
  <asp:TextBox ID="txtNomeCom" runat="server" />
  <asp:Label ID="Label15" runat="server" Text="Label15" />
  <asp:DropDownList ID="cmbTipoDoc" runat="server" />
  <asp:Label ID="Label16" runat="server" Text="Label16" />
  <asp:TextBox ID="txtNumDoc" runat="server" />
  <asp:Label ID="Label17" runat="server" Text="Label17" />
  <asp:DropDownList ID="cmbOrgaoDoc" runat="server" />
  <asp:Label ID="Label18" runat="server" Text="Label18" />
  <asp:DropDownList ID="cmbUFDoc" runat="server" />
  <asp:Label ID="Label26" runat="server" Text="Label26" />
  <asp:TextBox ID="txtTelefone" runat="server" />
</asp:View>
<asp:View ID="View2" runat="server">
  <asp:Label ID="Label19" runat="server" Text="Label19" />
  <asp:TextBox ID="txtNomePac" runat="server" />
  <asp:Label ID="Label20" runat="server" Text="Label20" />
  <asp:TextBox ID="txtIdade" runat="server" />
  <asp:DropDownList ID="cmbTipoId" runat="server"><asp:ListItem Value="1">Anos</asp:ListItem><asp:ListItem Value="2">Meses</asp:ListItem></asp:DropDownList>
  <asp:Label ID="Label21" runat="server" Text="Label21" />
  <asp:DropDownList ID="cmbSexoP" runat="server"><asp:ListItem Value="1">Masculino</asp:ListItem><asp:ListItem Value="2">Feminino</asp:ListItem></asp:DropDownList>
  <asp:Label ID="Label22" runat="server" Text="Label22" />
  <asp:TextBox ID="txtCodCid" runat="server" />
  <asp:ImageButton ID="ImageButton4" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton4" OnClick="ImageButton4_Click" />
  <asp:TextBox ID="txtDescCid" runat="server" />
  <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional" />
  <asp:Label ID="Label8" runat="server" Text="Label8" />
</asp:View>
</asp:MultiView>
<asp:TextBox ID="txtCodPro" runat="server" OnTextChanged="txtCodPro_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton5" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton5" OnClick="ImageButton5_Click" />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:DropDownList ID="cmbUsoPro" runat="server"><asp:ListItem Value="N">Não</asp:ListItem><asp:ListItem Value="S">Sim</asp:ListItem></asp:DropDownList><br />
<asp:Label ID="Label10" runat="server" Text="Label10" /><br />
<asp:DropDownList ID="cmbLote" runat="server" /><br />
<asp:TextBox ID="txtLote" runat="server" /><br />
<asp:Label ID="Label23" runat="server" Text="Label23" /><br />
<asp:TextBox ID="txtQuant" runat="server" /><br />
<asp:Label ID="Label27" runat="server" Text="Label27" /><br />
<asp:TextBox ID="txtQuantPresc" runat="server" /><br />
<asp:Button ID="btnApliQtdPR" runat="server" Text="btnApliQtdPR" OnClick="btnApliQtdPR_Click" />
<asp:Button ID="BtnIncluir" runat="server" Text="BtnIncluir" OnClick="BtnIncluir_Click" />
<asp:Button ID="btnExcluir" runat="server" Text="btnExcluir" OnClick="btnExcluir_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged"><Columns><asp:BoundField DataField="CodProduto" HeaderText="Código" /><asp:BoundField DataField="Descricao" HeaderText="Descrição" /><asp:BoundField DataField="Lote" HeaderText="Lote" /><asp:BoundField DataField="Quantidade" HeaderText="Quantidade" /><asp:BoundField DataField="Obs" HeaderText="Qtd. prescrita" /></Columns></asp:GridView>
<asp:Label ID="lblMensagem0" runat="server" /><br />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
