<%@ Page Title="Register" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="soltaNia.Register.Register" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Officer registration</h2>
    <p><asp:Label runat="server" AssociatedControlID="officerName" Text="Name" /> <asp:TextBox ID="officerName" runat="server" /></p>
    <p><asp:Label runat="server" AssociatedControlID="officerPassword" Text="Password" /> <asp:TextBox ID="officerPassword" runat="server" TextMode="Password" /></p>
    <p><asp:Label runat="server" AssociatedControlID="reEnterPassword" Text="Re-enter password" /> <asp:TextBox ID="reEnterPassword" runat="server" TextMode="Password" /></p>
    <asp:Button ID="officerReg" runat="server" Text="Register" OnClick="RegClickEvent" />
</asp:Content>
