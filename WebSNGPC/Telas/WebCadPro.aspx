<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebCadPro" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:ImageButton ID="TolGravar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolGravar" OnClick="TolGravar_Click" />
<asp:ImageButton ID="TolExcluir" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolExcluir" OnClick="TolExcluir_Click" />
<asp:ImageButton ID="TolPesquisar" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="TolPesquisar" OnClick="TolPesquisar_Click" />
<asp:ImageButton ID="tolSair" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="tolSair" OnClick="tolSair_Click" />
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="Label1" runat="server" Text="Label1" /><br />
<asp:Label ID="Label3" runat="server" Text="Label3" /><br />
<asp:Label ID="Label2" runat="server" Text="Label2" /><br />
<asp:Label ID="Label4" runat="server" Text="Label4" /><br />
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:Label ID="Label6" runat="server" Text="Label6" /><br />
<asp:Label ID="Label8" runat="server" Text="Label8" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtCodigo" runat="server" OnTextChanged="txtCodigo_TextChanged" AutoPostBack="true" /><br />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:DropDownList ID="cmbClasse" runat="server"><asp:ListItem Value="1">Antimicrobiano</asp:ListItem><asp:ListItem Value="2">Controle especial</asp:ListItem></asp:DropDownList><br />
<asp:TextBox ID="txtMs" runat="server" /><br />
<asp:DropDownList ID="cmbBloq" runat="server"><asp:ListItem Value="N">Não</asp:ListItem><asp:ListItem Value="S">Sim</asp:ListItem></asp:DropDownList><br />
<asp:DropDownList ID="cmbUnid" runat="server"><asp:ListItem Value="1">Caixas</asp:ListItem><asp:ListItem Value="2">Frascos</asp:ListItem></asp:DropDownList><br />
<asp:Label ID="Label7" runat="server" Text="Label7" /><br />
<asp:DropDownList ID="cmbLista" runat="server"><asp:ListItem Value="A1">A1</asp:ListItem><asp:ListItem Value="A2">A2</asp:ListItem><asp:ListItem Value="A3">A3</asp:ListItem><asp:ListItem Value="B1">B1</asp:ListItem><asp:ListItem Value="B2">B2</asp:ListItem><asp:ListItem Value="C1">C1</asp:ListItem><asp:ListItem Value="C2">C2</asp:ListItem><asp:ListItem Value="C3">C3</asp:ListItem><asp:ListItem Value="C4">C4</asp:ListItem><asp:ListItem Value="C5">C5</asp:ListItem></asp:DropDownList><br />
<asp:DropDownList ID="cmbTipoRec" runat="server" /><br />
<asp:TextBox ID="txtDCB" runat="server" /><br />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
