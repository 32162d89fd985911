<%@ Page Title="Officer log in" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="officerLogin.aspx.cs" Inherits="soltaNia.officerLogin" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Officer log in</h2>
    <p><asp:Label runat="server" AssociatedControlID="OfficerNameTextBox" Text="Name" /> <asp:TextBox ID="OfficerNameTextBox" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="OfficerNameTextBox" ErrorMessage="Enter your name." /></p>
    <p><asp:Label runat="server" AssociatedControlID="OfficerPassTextBox" Text="Password" /> <asp:TextBox ID="OfficerPassTextBox" runat="server" TextMode="Password" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="OfficerPassTextBox" ErrorMessage="Enter your password." /></p>
    <asp:Button ID="loginbutton" runat="server" Text="Log in" OnClick="loginEventMethod" />
    <p>No account yet? <asp:HyperLink runat="server" NavigateUrl="~/Register/Register.aspx" Text="Register" /></p>
</asp:Content>
