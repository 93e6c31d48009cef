<%@ WebService Language="C#" Class="WebSNGPC.Ws.WsSNGPC" %>
