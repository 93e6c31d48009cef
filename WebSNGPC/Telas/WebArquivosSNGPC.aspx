<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebArquivosSNGPC" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional"><ContentTemplate>
<asp:Label ID="lblMensagem" runat="server" /><br />
<asp:TextBox ID="TextBox1" runat="server" /><br />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" AutoGenerateColumns="false"><Columns><asp:BoundField DataField="DataIni" HeaderText="Início" DataFormatString="{0:dd/MM/yyyy}" /><asp:BoundField DataField="DataFim" HeaderText="Fim" DataFormatString="{0:dd/MM/yyyy}" /><asp:BoundField DataField="Status" HeaderText="Status" /><asp:BoundField DataField="Hash" HeaderText="Hash" /><asp:TemplateField><ItemTemplate><asp:ImageButton ID="imgConfirm" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="Confirmar" OnClick="imgConfirm_Click" /> <asp:ImageButton ID="imgCanc" runat="server" ImageUrl="~/Imagens/blank.png" AlternateText="Cancelar" OnClick="imgCanc_Click" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
