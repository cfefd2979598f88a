<%@ WebService Language="C#" CodeBehind="ws.cs" Class="PediSANEProtocol.ws.ws" %>
