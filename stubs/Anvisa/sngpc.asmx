<%-- Stand-in for ANVISA's SNGPC web service (sngpc.asmx); the service is Anvisa.Sngpc in Sngpc.cs. --%>
<%@ WebService Language="C#" Class="Anvisa.Sngpc" %>
