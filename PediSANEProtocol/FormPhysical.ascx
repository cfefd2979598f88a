<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FormPhysical.ascx.cs" Inherits="PediSANEProtocol.PhysicalExamination" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:HiddenField ID="hidlstHEENT" runat="server" />
<asp:HiddenField ID="hidlstRespCV" runat="server" />
<asp:HiddenField ID="hidlstAbdomen" runat="server" />
<asp:HiddenField ID="hidlstMuscul" runat="server" />
<asp:HiddenField ID="hidlstSkin" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Height</th><td><asp:Label ID="lblHeight" runat="server" /></td></tr>
        <tr><th>Weight</th><td><asp:Label ID="lblWeight" runat="server" /></td></tr>
        <tr><th>Temperature</th><td><asp:Label ID="lblTemp" runat="server" /></td></tr>
        <tr><th>Heart rate</th><td><asp:Label ID="lblHR" runat="server" /></td></tr>
        <tr><th>Respiratory rate</th><td><asp:Label ID="lblRespRate" runat="server" /></td></tr>
        <tr><th>Blood pressure</th><td><asp:Label ID="lblBP" runat="server" /></td></tr>
        <tr><th>General appearance</th><td><asp:Label ID="lblGenAppear" runat="server" /></td></tr>
        <tr><th>HEENT</th><td><asp:Label ID="lblHEENT" runat="server" /> <asp:Label ID="lblHEENTDesc" runat="server" /></td></tr>
        <tr><th>Respiratory / cardiovascular</th><td><asp:Label ID="lblRespCV" runat="server" /> <asp:Label ID="lblRespCVDesc" runat="server" /></td></tr>
        <tr><th>Abdomen</th><td><asp:Label ID="lblAbdoment" runat="server" /> <asp:Label ID="lblAbdomnDesc" runat="server" /></td></tr>
        <tr><th>Musculoskeletal</th><td><asp:Label ID="lblMuscul" runat="server" /> <asp:Label ID="lblMusculDesc" runat="server" /></td></tr>
        <tr><th>Skin</th><td><asp:Label ID="lblSkin" runat="server" /> <asp:Label ID="lblSkinDesc" runat="server" /></td></tr>
        <tr><th>Other</th><td><asp:Label ID="lblExamOth" runat="server" /></td></tr>
        <tr><th>Tanner stage (breast, pubic hair)</th><td><asp:Label ID="lblTannerB" runat="server" /> <asp:Label ID="lblTannerPH" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldHeight" runat="server" Label="Height">
        <asp:TextBox ID="txtHeight" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldWeight" runat="server" Label="Weight">
        <asp:TextBox ID="txtWeight" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldTemp" runat="server" Label="Temperature">
        <asp:TextBox ID="txtTemp" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHR" runat="server" Label="Heart rate">
        <asp:TextBox ID="txtHR" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldRespRate" runat="server" Label="Respiratory rate">
        <asp:TextBox ID="txtRespRate" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldBP" runat="server" Label="Blood pressure">
        <asp:TextBox ID="txtBP" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldGenAppear" runat="server" Label="General appearance">
        <asp:TextBox ID="txtGenAppear" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHEENT" runat="server" Label="HEENT">
        <asp:TextBox ID="txtHEENT" runat="server" data-categoryName="PediSANE HEENT" />
        <asp:ListBox ID="lstHEENT" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtHEENTDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldRespCV" runat="server" Label="Respiratory / cardiovascular">
        <asp:TextBox ID="txtRespCV" runat="server" data-categoryName="PediSANE RespCV" />
        <asp:ListBox ID="lstRespCV" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtRespCVDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAbdomen" runat="server" Label="Abdomen">
        <asp:TextBox ID="txtAbdomen" runat="server" data-categoryName="PediSANE Abdomen" />
        <asp:ListBox ID="lstAbdomen" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtAbdomnDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldMuscul" runat="server" Label="Musculoskeletal">
        <asp:TextBox ID="txtMuscul" runat="server" data-categoryName="PediSANE Muscul" />
        <asp:ListBox ID="lstMuscul" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtMusculDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldSkin" runat="server" Label="Skin">
        <asp:TextBox ID="txtSkin" runat="server" data-categoryName="PediSANE Skin" />
        <asp:ListBox ID="lstSkin" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtSkinDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldExamOth" runat="server" Label="Other">
        <asp:TextBox ID="txtExamOth" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldTanner" runat="server" Label="Tanner stage (breast, pubic hair)">
        <asp:TextBox ID="txtTannerB" runat="server" />
        <asp:TextBox ID="txtTannerPH" runat="server" />
    </fi:FormInputField>
</asp:Panel>
