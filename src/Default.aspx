<%@ Page Title="Home" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="soltaNia._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Welcome to the Student Society</h2>
    <p>Students can join the society; officers log in to manage it.</p>
</asp:Content>
