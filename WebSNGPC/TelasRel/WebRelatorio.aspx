<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebSNGPC.TelasRel.WebRelatorio" %>
