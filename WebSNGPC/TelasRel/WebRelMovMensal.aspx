<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelMovMensal" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="Label5" runat="server" Text="Label5" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:Label ID="Label9" runat="server" Text="Label9" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:Label ID="Label8" runat="server" Text="Label8" /><br />
<asp:TextBox ID="txtFarmaceutico" runat="server" /><br />
<asp:Label ID="Label11" runat="server" Text="Label11" /><br />
<asp:TextBox ID="txtExercicio" runat="server" /><br />
<asp:Label ID="Label12" runat="server" Text="Label12" /><br />
<asp:TextBox ID="txtMes" runat="server" /><br />
<asp:Label ID="Label13" runat="server" Text="Label13" /><br />
<asp:TextBox ID="txtLicenca" runat="server" /><br />
<asp:Label ID="Label10" runat="server" Text="Label10" /><br />
<asp:RadioButtonList ID="RadioButtonList1" runat="server"><asp:ListItem Value="0">Lista A</asp:ListItem><asp:ListItem Value="1">Lista B2</asp:ListItem></asp:RadioButtonList>
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
