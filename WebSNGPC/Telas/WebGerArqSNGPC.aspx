<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebGerArqSNGPC" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton1" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:Label ID="lblErrosPer" runat="server" /><br />
<asp:LinkButton ID="LinkButton3" runat="server" Text="LinkButton3" Visible="false" OnClick="Button3_Click" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" Visible="false" OnClick="Button2_Click" />
<asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" OnClick="Button1_Click" />
<asp:Label ID="lblMensagem0" runat="server" /><br />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
