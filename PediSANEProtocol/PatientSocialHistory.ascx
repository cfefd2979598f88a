<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PatientSocialHistory.ascx.cs" Inherits="PediSANEProtocol.PatientSocialHistory" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Address of the responsible adult</th><td><asp:Label ID="lblRespAddr" runat="server" /></td></tr>
        <tr><th>Household member 1 (name, age, relationship)</th><td><asp:Label ID="lblHome1N1" runat="server" /> <asp:Label ID="lblHome1A1" runat="server" /> <asp:Label ID="lblHome1R1" runat="server" /></td></tr>
        <tr><th>Household member 2 (name, age, relationship)</th><td><asp:Label ID="lblHome1N2" runat="server" /> <asp:Label ID="lblHome1A2" runat="server" /> <asp:Label ID="lblHome1R2" runat="server" /></td></tr>
        <tr><th>Household member 3 (name, age, relationship)</th><td><asp:Label ID="lblHome1N3" runat="server" /> <asp:Label ID="lblHome1A3" runat="server" /> <asp:Label ID="lblHome1R3" runat="server" /></td></tr>
        <tr><th>Household member 4 (name, age, relationship)</th><td><asp:Label ID="lblHome1N4" runat="server" /> <asp:Label ID="lblHome1A4" runat="server" /> <asp:Label ID="lblHome1R4" runat="server" /></td></tr>
        <tr><th>Household member 5 (name, age, relationship)</th><td><asp:Label ID="lblHome1N5" runat="server" /> <asp:Label ID="lblHome1A5" runat="server" /> <asp:Label ID="lblHome1R5" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldRespAddr" runat="server" Label="Address of the responsible adult">
        <asp:TextBox ID="txtRespAddr" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHome1N1" runat="server" Label="Household members">
        <div><asp:TextBox ID="txtHome1N1" runat="server" placeholder="Name" /> <asp:TextBox ID="txtHome1A1" runat="server" placeholder="Age" /> <asp:TextBox ID="txtHome1R1" runat="server" placeholder="Relationship" /></div>
        <div><asp:TextBox ID="txtHome1N2" runat="server" placeholder="Name" /> <asp:TextBox ID="txtHome1A2" runat="server" placeholder="Age" /> <asp:TextBox ID="txtHome1R2" runat="server" placeholder="Relationship" /></div>
        <div><asp:TextBox ID="txtHome1N3" runat="server" placeholder="Name" /> <asp:TextBox ID="txtHome1A3" runat="server" placeholder="Age" /> <asp:TextBox ID="txtHome1R3" runat="server" placeholder="Relationship" /></div>
        <div><asp:TextBox ID="txtHome1N4" runat="server" placeholder="Name" /> <asp:TextBox ID="txtHome1A4" runat="server" placeholder="Age" /> <asp:TextBox ID="txtHome1R4" runat="server" placeholder="Relationship" /></div>
        <div><asp:TextBox ID="txtHome1N5" runat="server" placeholder="Name" /> <asp:TextBox ID="txtHome1A5" runat="server" placeholder="Age" /> <asp:TextBox ID="txtHome1R5" runat="server" placeholder="Relationship" /></div>
    </fi:FormInputField>
</asp:Panel>
