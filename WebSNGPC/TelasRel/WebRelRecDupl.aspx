<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelRecDupl" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button3" runat="server" Text="Button3" OnClick="Button3_Click" />
<asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
