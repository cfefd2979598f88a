<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HighResAnoscopyReport.aspx.cs" Inherits="FormPlugin_TelnoZa.HighResAnoscopyReport" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>DALMETEC High Resolution Anoscopy Report</title>
    <link id="cssStyles" runat="server" rel="stylesheet" type="text/css" />
    <style>
        .fi-label { display: inline-block; width: 14em; font-weight: bold; vertical-align: top; }
        th { text-align: left; vertical-align: top; }
        #pnlRead span { white-space: pre-wrap; }
    </style>
    <script>
        function removeLesion(l) {
            document.getElementById('trLesion' + l).style.display = 'none';
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:ScriptManagerProxy ID="ScriptManagerProxy1" runat="server" />
        <asp:HiddenField ID="hidIsEditing" runat="server" />
        <asp:HiddenField ID="hidDocumentID" runat="server" />

        <h1>DALMETEC High Resolution Anoscopy Report</h1>
        <p>
            <asp:Button ID="btnSubmit" runat="server" Text="Save" OnClick="btnSubmit_Click" />
            <asp:Button ID="btnEdit" runat="server" Text="Edit" OnClick="btnEdit_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </p>
        <div id="divTopRightTable" runat="server">
            <asp:LinkButton ID="lnkPrintReport" runat="server" Text="Print" OnClientClick="window.print(); return false;" />
        </div>

        <asp:Panel ID="pnlRead" runat="server">
            <table>
                <tr><th>Date of visit</th><td><asp:Label ID="lblDateOfVisit" runat="server" /></td></tr>
                <tr><th>Patient</th><td><asp:Label ID="lblPatient" runat="server" /></td></tr>
                <tr><th>Date of birth</th><td><asp:Label ID="lblDOB" runat="server" /></td></tr>
                <tr><th>Reason for visit</th><td><asp:Label ID="lblReasonForVisit" runat="server" /></td></tr>
                <tr><th>Brief clinical history</th><td><asp:Label ID="lblBriefClinicalHistory" runat="server" /></td></tr>
                <tr><th>Procedure</th><td><asp:Label ID="lblProcedure" runat="server" /></td></tr>
                <tr><th>Exam findings</th><td><asp:Label ID="lblExamFindings" runat="server" /></td></tr>
                <tr><th>Pathology</th><td><asp:Label ID="lblPathology" runat="server" /></td></tr>
                <tr><th>Diagnosis</th><td><asp:Label ID="lblDiagnosis" runat="server" /></td></tr>
            </table>
            <h3>Lesions</h3>
            <table>
                <tr id="trLesionARead" runat="server" style="display:none"><th>Lesion A</th><td><asp:Image ID="imgLesionARead" runat="server" /></td><td><asp:Label ID="lblLesionARead" runat="server" /></td></tr>
                <tr id="trLesionBRead" runat="server" style="display:none"><th>Lesion B</th><td><asp:Image ID="imgLesionBRead" runat="server" /></td><td><asp:Label ID="lblLesionBRead" runat="server" /></td></tr>
                <tr id="trLesionCRead" runat="server" style="display:none"><th>Lesion C</th><td><asp:Image ID="imgLesionCRead" runat="server" /></td><td><asp:Label ID="lblLesionCRead" runat="server" /></td></tr>
                <tr id="trLesionDRead" runat="server" style="display:none"><th>Lesion D</th><td><asp:Image ID="imgLesionDRead" runat="server" /></td><td><asp:Label ID="lblLesionDRead" runat="server" /></td></tr>
                <tr id="trLesionERead" runat="server" style="display:none"><th>Lesion E</th><td><asp:Image ID="imgLesionERead" runat="server" /></td><td><asp:Label ID="lblLesionERead" runat="server" /></td></tr>
                <tr id="trLesionFRead" runat="server" style="display:none"><th>Lesion F</th><td><asp:Image ID="imgLesionFRead" runat="server" /></td><td><asp:Label ID="lblLesionFRead" runat="server" /></td></tr>
                <tr id="trLesionGRead" runat="server" style="display:none"><th>Lesion G</th><td><asp:Image ID="imgLesionGRead" runat="server" /></td><td><asp:Label ID="lblLesionGRead" runat="server" /></td></tr>
                <tr id="trLesionHRead" runat="server" style="display:none"><th>Lesion H</th><td><asp:Image ID="imgLesionHRead" runat="server" /></td><td><asp:Label ID="lblLesionHRead" runat="server" /></td></tr>
                <tr id="trLesionIRead" runat="server" style="display:none"><th>Lesion I</th><td><asp:Image ID="imgLesionIRead" runat="server" /></td><td><asp:Label ID="lblLesionIRead" runat="server" /></td></tr>
                <tr id="trLesionJRead" runat="server" style="display:none"><th>Lesion J</th><td><asp:Image ID="imgLesionJRead" runat="server" /></td><td><asp:Label ID="lblLesionJRead" runat="server" /></td></tr>
                <tr id="trLesionKRead" runat="server" style="display:none"><th>Lesion K</th><td><asp:Image ID="imgLesionKRead" runat="server" /></td><td><asp:Label ID="lblLesionKRead" runat="server" /></td></tr>
                <tr id="trLesionLRead" runat="server" style="display:none"><th>Lesion L</th><td><asp:Image ID="imgLesionLRead" runat="server" /></td><td><asp:Label ID="lblLesionLRead" runat="server" /></td></tr>
            </table>
        </asp:Panel>

        <asp:Panel ID="pnlEdit" runat="server">
            <h3>Lesions</h3>
            <table>
                <tr id="trLesionA" runat="server" style="display:none">
                    <th>Lesion A <asp:Button ID="btnRemoveLesionA" runat="server" Text="Remove" OnClientClick="removeLesion('A'); return false;" /></th>
                    <td><asp:Image ID="imgLesionA" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionAClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionAChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_a_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionAChars" runat="server" /></td>
                </tr>
                <tr id="trLesionB" runat="server" style="display:none">
                    <th>Lesion B <asp:Button ID="btnRemoveLesionB" runat="server" Text="Remove" OnClientClick="removeLesion('B'); return false;" /></th>
                    <td><asp:Image ID="imgLesionB" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionBClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionBChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_b_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionBChars" runat="server" /></td>
                </tr>
                <tr id="trLesionC" runat="server" style="display:none">
                    <th>Lesion C <asp:Button ID="btnRemoveLesionC" runat="server" Text="Remove" OnClientClick="removeLesion('C'); return false;" /></th>
                    <td><asp:Image ID="imgLesionC" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionCClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionCChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_c_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionCChars" runat="server" /></td>
                </tr>
                <tr id="trLesionD" runat="server" style="display:none">
                    <th>Lesion D <asp:Button ID="btnRemoveLesionD" runat="server" Text="Remove" OnClientClick="removeLesion('D'); return false;" /></th>
                    <td><asp:Image ID="imgLesionD" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionDClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionDChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_d_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionDChars" runat="server" /></td>
                </tr>
                <tr id="trLesionE" runat="server" style="display:none">
                    <th>Lesion E <asp:Button ID="btnRemoveLesionE" runat="server" Text="Remove" OnClientClick="removeLesion('E'); return false;" /></th>
                    <td><asp:Image ID="imgLesionE" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionEClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionEChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_e_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionEChars" runat="server" /></td>
                </tr>
                <tr id="trLesionF" runat="server" style="display:none">
                    <th>Lesion F <asp:Button ID="btnRemoveLesionF" runat="server" Text="Remove" OnClientClick="removeLesion('F'); return false;" /></th>
                    <td><asp:Image ID="imgLesionF" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionFClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionFChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_f_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionFChars" runat="server" /></td>
                </tr>
                <tr id="trLesionG" runat="server" style="display:none">
                    <th>Lesion G <asp:Button ID="btnRemoveLesionG" runat="server" Text="Remove" OnClientClick="removeLesion('G'); return false;" /></th>
                    <td><asp:Image ID="imgLesionG" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionGClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionGChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_g_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionGChars" runat="server" /></td>
                </tr>
                <tr id="trLesionH" runat="server" style="display:none">
                    <th>Lesion H <asp:Button ID="btnRemoveLesionH" runat="server" Text="Remove" OnClientClick="removeLesion('H'); return false;" /></th>
                    <td><asp:Image ID="imgLesionH" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionHClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionHChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_h_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionHChars" runat="server" /></td>
                </tr>
                <tr id="trLesionI" runat="server" style="display:none">
                    <th>Lesion I <asp:Button ID="btnRemoveLesionI" runat="server" Text="Remove" OnClientClick="removeLesion('I'); return false;" /></th>
                    <td><asp:Image ID="imgLesionI" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionIClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionIChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_i_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionIChars" runat="server" /></td>
                </tr>
                <tr id="trLesionJ" runat="server" style="display:none">
                    <th>Lesion J <asp:Button ID="btnRemoveLesionJ" runat="server" Text="Remove" OnClientClick="removeLesion('J'); return false;" /></th>
                    <td><asp:Image ID="imgLesionJ" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionJClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionJChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_j_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionJChars" runat="server" /></td>
                </tr>
                <tr id="trLesionK" runat="server" style="display:none">
                    <th>Lesion K <asp:Button ID="btnRemoveLesionK" runat="server" Text="Remove" OnClientClick="removeLesion('K'); return false;" /></th>
                    <td><asp:Image ID="imgLesionK" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionKClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionKChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_k_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionKChars" runat="server" /></td>
                </tr>
                <tr id="trLesionL" runat="server" style="display:none">
                    <th>Lesion L <asp:Button ID="btnRemoveLesionL" runat="server" Text="Remove" OnClientClick="removeLesion('L'); return false;" /></th>
                    <td><asp:Image ID="imgLesionL" runat="server" /></td>
                    <td>Clock position <asp:TextBox ID="txtLesionLClock" runat="server" data-categoryName="AnoscopyLesionClock" ReadOnly="true" />
                        Characteristics <asp:TextBox ID="txtAddLesionLChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_l_char_o" ReadOnly="true" />
                        <asp:ListBox ID="lstLesionLChars" runat="server" /></td>
                </tr>
                <tr id="trAddLesion" runat="server">
                    <td colspan="3"><asp:Button ID="btnAddLesion" runat="server" Text="Add a lesion" OnClientClick="return false;" /></td>
                </tr>
            </table>
            <fi:FormInputField ID="fiRFV" runat="server" Label="Reason for visit"><asp:TextBox ID="txtReasonForVisit" runat="server" TextMode="MultiLine" Rows="2" Columns="80" /></fi:FormInputField>
            <fi:FormInputField ID="fiBCH" runat="server" Label="Brief clinical history"><asp:TextBox ID="txtBriefCH" runat="server" TextMode="MultiLine" Rows="4" Columns="80" /></fi:FormInputField>
            <fi:FormInputField ID="fiProcedure" runat="server" Label="Procedure"><asp:TextBox ID="txtProcedure" runat="server" TextMode="MultiLine" Rows="12" Columns="80" /></fi:FormInputField>
            <fi:FormInputField ID="fiEF" runat="server" Label="Exam findings"><asp:TextBox ID="txtExamFindings" runat="server" TextMode="MultiLine" Rows="4" Columns="80" /></fi:FormInputField>
            <fi:FormInputField ID="fiPathology" runat="server" Label="Pathology"><asp:TextBox ID="txtPathology" runat="server" TextMode="MultiLine" Rows="4" Columns="80" /></fi:FormInputField>
            <fi:FormInputField ID="fiDiagnosis" runat="server" Label="Diagnosis"><asp:TextBox ID="txtDiagnosis" runat="server" TextMode="MultiLine" Rows="4" Columns="80" /></fi:FormInputField>
        </asp:Panel>
    </form>
</body>
</html>
