<%@ WebService Language="C#" Class="WebSNGPC.Ws.WsGeral" %>
