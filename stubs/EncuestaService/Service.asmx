<%-- Stand-in for the surveys web service that can't be had: the class lives in bin/EncuestaService.exe (named with its assembly: ASP.NET looks only at bin/*.dll). --%>
<%@ WebService Language="C#" Class="EncuestaService.Service, EncuestaService" %>
