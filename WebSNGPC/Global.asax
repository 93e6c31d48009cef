<%@ Application Language="C#" Inherits="WebSNGPC.Global" %>
