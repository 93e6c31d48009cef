<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelFichaest" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:TextBox ID="txtCodPro" runat="server" OnTextChanged="txtCodPro_TextChanged" AutoPostBack="true" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="ImageButton2" OnClick="ImageButton2_Click" />
<asp:TextBox ID="txtDescricao" runat="server" /><br />
<asp:TextBox ID="txtDataI" runat="server" /><br />
<asp:TextBox ID="txtDataF" runat="server" /><br />
<asp:CheckBox ID="chkComp" runat="server" />
<asp:CheckBox ID="chkVenda" runat="server" />
<asp:CheckBox ID="chkOutS" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Timer ID="Timer1" runat="server" Interval="1000" Enabled="false" OnTick="Timer1_Tick" />
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
