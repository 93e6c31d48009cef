<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC.Telas.WebArquivo" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:FileUpload ID="FileUpload1" runat="server" />
<asp:Button ID="btnImport" runat="server" Text="btnImport" OnClick="btnImport_Click" />
</asp:Content>
