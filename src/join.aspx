<%@ Page Title="Join" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="join.aspx.cs" Inherits="soltaNia.join" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Join the society</h2>
    <p><asp:Label runat="server" AssociatedControlID="idTextBox" Text="Student ID" /> <asp:TextBox ID="idTextBox" runat="server" /></p>
    <p><asp:Label runat="server" AssociatedControlID="firstNameTextBox" Text="First name" /> <asp:TextBox ID="firstNameTextBox" runat="server" /></p>
    <p><asp:Label runat="server" AssociatedControlID="lastNameTextBox" Text="Last name" /> <asp:TextBox ID="lastNameTextBox" runat="server" /></p>
    <asp:Button ID="joinButton" runat="server" Text="Join" OnClick="joinEventMethod" />
</asp:Content>
