<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelMov" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:CheckBox ID="chkCompras" runat="server" />
<asp:CheckBox ID="chkReceitas" runat="server" />
<asp:CheckBox ID="chkSaidas" runat="server" />
<asp:CheckBox ID="chkNotasSaida" runat="server" />
<asp:CheckBox ID="chkProdutos" runat="server" />
<asp:CheckBox ID="chkFiltrarConf" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
