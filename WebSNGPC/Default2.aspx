<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebSNGPC._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>SNGPC</h2>
</asp:Content>
