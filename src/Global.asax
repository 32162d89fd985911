<%@ Application Codebehind="Global.asax.cs" Inherits="soltaNia.Global" Language="C#" %>
