<%@ WebHandler Language="C#" Class="WebService.Sge.getUsuarioByCpfHandler" %>
