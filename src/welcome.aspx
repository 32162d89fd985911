<%@ Page Title="Welcome" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="welcome.aspx.cs" Inherits="soltaNia.Welcome" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Welcome, officer</h2>
    <p>You are logged in to the society's site.</p>
</asp:Content>
