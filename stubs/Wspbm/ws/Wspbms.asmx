<%-- Stand-in for the system maker's PBM server (Wspbms.asmx); the service is Wspbm.Service1 in Wspbms.cs. --%>
<%@ WebService Language="C#" Class="Wspbm.Service1" %>
