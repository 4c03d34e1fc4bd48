<%-- Stand-in for the office's web service (stubs/RemoteService): the class is in RemoteService.cs, served by Host.cs. --%>
<%@ WebService Language="C#" Class="RemoteServiceHost.RemoteService, RemoteService" %>
