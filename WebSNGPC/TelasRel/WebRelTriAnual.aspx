<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelTriAnual" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:Label ID="Label11" runat="server" Text="Label11" /><br />
<asp:TextBox ID="txtExercicio" runat="server" /><br />
<asp:Label ID="Label12" runat="server" Text="Label12" /><br />
<asp:TextBox ID="txtMes" runat="server" /><br />
<asp:Label ID="Label13" runat="server" Text="Label13" /><br />
<asp:TextBox ID="txtLicenca" runat="server" /><br />
<asp:Label ID="Label14" runat="server" Text="Label14" /><br />
<asp:CheckBox ID="chkListaA" runat="server" />
<asp:CheckBox ID="chkListaB" runat="server" />
<asp:CheckBox ID="chkListaC" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
