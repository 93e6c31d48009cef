<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebAConfirmar" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:TextBox ID="txtCodPro" runat="server" /><br />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:TextBox ID="txtQuant" runat="server" /><br />
<asp:TextBox ID="txtLoteAnt" runat="server" /><br />
<asp:DropDownList ID="cmbLote" runat="server" /><br />
<asp:Button ID="BtnIncluir" runat="server" Text="BtnIncluir" OnClick="BtnIncluir_Click" />
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged" />
<asp:TextBox ID="txtQuantDIv" runat="server" /><br />
<asp:Button ID="btnDividir" runat="server" Text="btnDividir" OnClick="btnDividir_Click" />
<asp:GridView ID="dgDiv" runat="server" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
