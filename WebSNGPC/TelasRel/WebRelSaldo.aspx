<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelSaldo" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="Label10" runat="server" Text="Label10" /><br />
<asp:RadioButtonList ID="RadioButtonList1" runat="server" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0">Todas</asp:ListItem><asp:ListItem Value="1">Antimicrobianos</asp:ListItem><asp:ListItem Value="2">Controle especial</asp:ListItem></asp:RadioButtonList>
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
<asp:View ID="View1" runat="server">
  <asp:Label ID="Label11" runat="server" Text="Label11" />
  <asp:TextBox ID="txtPrat1" runat="server" />
</asp:View>
<asp:View ID="View2" runat="server">
</asp:View>
</asp:MultiView>
<asp:CheckBox ID="chkSalZ" runat="server" />
<asp:CheckBox ID="chkImpLote" runat="server" />
<asp:CheckBox ID="chkImpLoteZ" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
