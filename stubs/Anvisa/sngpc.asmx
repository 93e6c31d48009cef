<%@ WebService Language="C#" Class="Anvisa.Sngpc" %>
