<%@ WebHandler Language="C#" Class="WebService.Sge.teste" %>
