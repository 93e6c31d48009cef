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
<asp:GridView ID="dgProdutos" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true" OnSelectedIndexChanged="dgProdutos_SelectedIndexChanged"><Columns><asp:BoundField DataField="CodProduto" HeaderText="Código" /><asp:BoundField DataField="Descricao" HeaderText="Descrição" /><asp:BoundField DataField="NumDocumento" HeaderText="Controle" /><asp:BoundField DataField="Lote" HeaderText="Lote" /><asp:BoundField DataField="Quantidade" HeaderText="Quantidade" /></Columns></asp:GridView>
<asp:TextBox ID="txtQuantDIv" runat="server" /><br />
<asp:Button ID="btnDividir" runat="server" Text="btnDividir" OnClick="btnDividir_Click" />
<asp:GridView ID="dgDiv" runat="server" AutoGenerateColumns="false"><Columns><asp:BoundField DataField="Numero" HeaderText="Lote" /><asp:BoundField DataField="Quantidade" HeaderText="Estoque" /><asp:TemplateField HeaderText="Quantidade"><ItemTemplate><asp:TextBox ID="TextBox1" runat="server" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
