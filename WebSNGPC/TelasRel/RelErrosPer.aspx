<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.RelErrosPer" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
</asp:Content>
