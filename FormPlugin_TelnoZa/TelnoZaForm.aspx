<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TelnoZaForm.aspx.cs" Inherits="FormPlugin_TelnoZa.TelnoZaForm" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<%@ Register Src="CommentBlockControl.ascx" TagPrefix="uc" TagName="CommentBlockControl" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>DALMETEC Anoscopy</title>
    <link id="cssStyles" runat="server" rel="stylesheet" type="text/css" />
    <style>
        .fi-label { display: inline-block; width: 14em; font-weight: bold; }
        .fi-error { color: #b00; margin-left: 1em; }
        th { text-align: left; vertical-align: top; }
    </style>
    <script src="../../scripts/jquery.min.js"></script>
    <script>
        function byId(id) { return document.getElementById(id); }

        // A list box's items travel in its hidden field hid<list id>, joined with ",,,".
        function syncList(lstId) {
            byId('hid' + lstId).value = $.map(byId(lstId).options, function (o) { return o.text; }).join(',,,');
        }
        function addItem(txt) {
            var text = $.trim(txt.value), lstId = $(txt).attr('data-list');
            if (text) {
                $(byId(lstId)).append($('<option>').text(text));
                syncList(lstId);
            }
            txt.value = '';
        }

        // Lesion rows A to L: hidLesion<X>Src is "" (keep the image), "Removed", or a reference with did=<image document id>.
        var lesionLetters = 'ABCDEFGHIJKL'.split('');
        function freeLesions() {
            return $.grep(lesionLetters, function (l) { return byId('trLesion' + l).style.display == 'none'; });
        }
        function evalCanAddLesion() {
            if (byId('trAddLesion')) $('#trAddLesion').toggle(freeLesions().length > 0);
        }
        function showAddLesion(show) {
            $('#spnSelectLesion').toggle(show);
            $('#btnAddLesion').toggle(!show);
        }
        function selectLesion() {
            var did = parseInt($('#txtLesionDocumentID').val(), 10), l = freeLesions()[0];
            if (!(did > 0) || !l) return;
            byId('hidLesion' + l + 'Src').value = 'did=' + did;
            byId('imgLesion' + l).alt = 'Image document ' + did;
            byId('trLesion' + l).style.display = '';
            showAddLesion(false);
            evalCanAddLesion();
        }
        function removeLesion(l) {
            byId('hidLesion' + l + 'Src').value = 'Removed';
            byId('trLesion' + l).style.display = 'none';
            evalCanAddLesion();
        }

        // Patients matched on save: pick one (or none, for a new patient), then btnNewPatient goes on.
        function launchMatchedPatients() {
            $('#divMatchedPatients').show()[0].scrollIntoView();
        }
        function pickPatient(patientID) {
            $('#hidExistingPatientID').val(patientID);
        }

        function showLock(show) {
            $('#lnkLock').toggle(show);
        }
        function scrollToBottom(smooth) {
            window.scrollTo(0, document.body.scrollHeight);
        }

        $(function () {
            $('input[id^=hidlst]').each(function () {
                var lstId = this.id.substring(3), lst = byId(lstId);
                // A list that is not on the page carries nothing on; an empty one takes back what its field held
                // (a postback answered without loading the document again returns the list without the browser's entries).
                if (!lst) { this.value = ''; return; }
                if (!lst.options.length) $.each(this.value.split(',,,'), function (i, t) { if (t) $(lst).append($('<option>').text(t)); });
                syncList(lstId);
                $(byId(lstId)).change(function () { $(this).find('option:selected').remove(); syncList(lstId); });
            });
            $('[data-list]').change(function () { addItem(this); })
                .keydown(function (e) { if (e.keyCode == 13) { addItem(this); return false; } });
            if (!byId('trLesionA')) return;
            $.each(lesionLetters, function (i, l) {
                var src = byId('hidLesion' + l + 'Src').value;
                if (src.indexOf('did=') >= 0) byId('trLesion' + l).style.display = '';
                if (src == 'Removed') byId('trLesion' + l).style.display = 'none';
            });
            evalCanAddLesion();
        });
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:ScriptManagerProxy ID="ScriptManagerProxy1" runat="server" />
        <asp:HiddenField ID="hidIsEditing" runat="server" />
        <asp:HiddenField ID="hidExistingPatientID" runat="server" />
        <asp:HiddenField ID="hidReferralID" runat="server" />
        <asp:HiddenField ID="hidlstMeds" runat="server" />
        <asp:HiddenField ID="hidlstPMHx" runat="server" />
        <asp:HiddenField ID="hidlstAllergies" runat="server" />
        <asp:HiddenField ID="hidlstPanel" runat="server" />
        <asp:HiddenField ID="hidlstExamRevealed" runat="server" />
        <asp:HiddenField ID="hidlstBiopsies" runat="server" />
        <asp:HiddenField ID="hidlstHemo" runat="server" />
        <asp:HiddenField ID="hidlstPTOL" runat="server" />
        <asp:HiddenField ID="hidlstPTAD" runat="server" />
        <asp:HiddenField ID="hidlstRace" runat="server" />
        <asp:HiddenField ID="hidlstLesionAChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionBChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionCChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionDChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionEChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionFChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionGChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionHChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionIChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionJChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionKChars" runat="server" />
        <asp:HiddenField ID="hidlstLesionLChars" runat="server" />
        <asp:HiddenField ID="hidLesionASrc" runat="server" />
        <asp:HiddenField ID="hidLesionBSrc" runat="server" />
        <asp:HiddenField ID="hidLesionCSrc" runat="server" />
        <asp:HiddenField ID="hidLesionDSrc" runat="server" />
        <asp:HiddenField ID="hidLesionESrc" runat="server" />
        <asp:HiddenField ID="hidLesionFSrc" runat="server" />
        <asp:HiddenField ID="hidLesionGSrc" runat="server" />
        <asp:HiddenField ID="hidLesionHSrc" runat="server" />
        <asp:HiddenField ID="hidLesionISrc" runat="server" />
        <asp:HiddenField ID="hidLesionJSrc" runat="server" />
        <asp:HiddenField ID="hidLesionKSrc" runat="server" />
        <asp:HiddenField ID="hidLesionLSrc" runat="server" />

        <h1>DALMETEC Anoscopy</h1>
        <p>
            <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
            <asp:Button ID="btnEdit" runat="server" Text="Edit" OnClick="btnEdit_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
            <asp:LinkButton ID="lnkPrintReport" runat="server" Text="Report" OnClientClick="location.href = 'HighResAnoscopyReport.aspx?pidt=Referral&amp;pid=' + $('#hidReferralID').val(); return false;" />
            <asp:LinkButton ID="lnkLock" runat="server" Text="Lock" OnClick="lnkLock_Click" />
        </p>

        <asp:Panel ID="pnlRead" runat="server">
            <table>
                <tr><th>Site</th><td><asp:Label ID="lblSiteName" runat="server" /></td></tr>
                <tr><th>First name</th><td><asp:Label ID="lblFirstName" runat="server" /></td></tr>
                <tr><th>Last name</th><td><asp:Label ID="lblLastName" runat="server" /></td></tr>
                <tr><th>Patient ID</th><td><asp:Label ID="lblVisibleID" runat="server" /></td></tr>
                <tr><th>Date of birth</th><td><asp:Label ID="lblDateOfBirth" runat="server" /></td></tr>
                <tr><th>Age</th><td><asp:Label ID="lblAge" runat="server" /></td></tr>
                <tr><th>Gender</th><td><asp:Label ID="lblGender" runat="server" /></td></tr>
                <tr><th>Location</th><td><asp:Label ID="lblLocation" runat="server" /></td></tr>
                <tr><th>Race</th><td><asp:Label ID="lblRace" runat="server" /></td></tr>
                <tr><th>Provider</th><td><asp:Label ID="lblProvider" runat="server" /></td></tr>
                <tr><th>Exam date</th><td><asp:Label ID="lblExamDate" runat="server" /></td></tr>
                <tr><th>HIV history</th><td><asp:Label ID="lblHIVHistory" runat="server" /></td></tr>
                <tr><th>Recent CD4</th><td><asp:Label ID="lblRecentCD4" runat="server" /></td></tr>
                <tr><th>CD4 nadir</th><td><asp:Label ID="lblCD4" runat="server" /></td></tr>
                <tr><th>HPI</th><td><asp:Label ID="lblHPI" runat="server" /></td></tr>
                <tr><th>PIAC</th><td><asp:Label ID="lblPiac" runat="server" /></td></tr>
                <tr><th>Smoking history</th><td><asp:Label ID="lblSmokingHist" runat="server" /></td></tr>
                <tr><th>Valvular disease</th><td><asp:Label ID="lblValvDis" runat="server" /></td></tr>
                <tr><th>Endocarditis</th><td><asp:Label ID="lblEndo" runat="server" /></td></tr>
                <tr><th>Past medical history</th><td><asp:Label ID="lblPMHx" runat="server" /></td></tr>
                <tr><th>Drug allergies</th><td><asp:Label ID="lblDrugAller" runat="server" /></td></tr>
                <tr><th>Current medications</th><td><asp:Label ID="lblCurrentMeds" runat="server" /></td></tr>
                <tr><th>Surgical history</th><td><asp:Label ID="lblSurgHist" runat="server" /></td></tr>
                <tr><th>Perianal exam revealed</th><td><asp:Label ID="lblPerenialRev" runat="server" /></td></tr>
                <tr><th>Anal cytology count</th><td><asp:Label ID="lblAnalCytCount" runat="server" /></td></tr>
                <tr><th>DRE revealed</th><td><asp:Label ID="lblDRERev" runat="server" /></td></tr>
                <tr><th>DRE also revealed</th><td><asp:Label ID="lblDREAlsoRev" runat="server" /></td></tr>
                <tr><th>DRE other</th><td><asp:Label ID="lblDREOther" runat="server" /></td></tr>
                <tr><th>Prostate</th><td><asp:Label ID="lblProstateCond" runat="server" /></td></tr>
                <tr><th>Prostate other</th><td><asp:Label ID="lblProstateOther" runat="server" /></td></tr>
                <tr><th>Exam revealed</th><td><asp:Label ID="lblExamRev" runat="server" /></td></tr>
                <tr><th>Biopsies</th><td><asp:Label ID="lblBiops" runat="server" /></td></tr>
                <tr><th>Hemostasis</th><td><asp:Label ID="lblHemo" runat="server" /></td></tr>
                <tr><th>Patient tolerated</th><td><asp:Label ID="lblTolerated" runat="server" /></td></tr>
                <tr><th>Patient advised</th><td><asp:Label ID="lblAdvised" runat="server" /></td></tr>
                <tr><th>Comments</th><td><asp:Label ID="lblComments" runat="server" /></td></tr>
            </table>
            <h3 id="hLesionsRead" runat="server">Lesions</h3>
            <table>
                <tr id="trLesionARead" runat="server"><th>Lesion A</th><td><asp:Image ID="imgLesionARead" runat="server" /></td><td><asp:Label ID="lblLesionARead" runat="server" /></td></tr>
                <tr id="trLesionBRead" runat="server"><th>Lesion B</th><td><asp:Image ID="imgLesionBRead" runat="server" /></td><td><asp:Label ID="lblLesionBRead" runat="server" /></td></tr>
                <tr id="trLesionCRead" runat="server"><th>Lesion C</th><td><asp:Image ID="imgLesionCRead" runat="server" /></td><td><asp:Label ID="lblLesionCRead" runat="server" /></td></tr>
                <tr id="trLesionDRead" runat="server"><th>Lesion D</th><td><asp:Image ID="imgLesionDRead" runat="server" /></td><td><asp:Label ID="lblLesionDRead" runat="server" /></td></tr>
                <tr id="trLesionERead" runat="server"><th>Lesion E</th><td><asp:Image ID="imgLesionERead" runat="server" /></td><td><asp:Label ID="lblLesionERead" runat="server" /></td></tr>
                <tr id="trLesionFRead" runat="server"><th>Lesion F</th><td><asp:Image ID="imgLesionFRead" runat="server" /></td><td><asp:Label ID="lblLesionFRead" runat="server" /></td></tr>
                <tr id="trLesionGRead" runat="server"><th>Lesion G</th><td><asp:Image ID="imgLesionGRead" runat="server" /></td><td><asp:Label ID="lblLesionGRead" runat="server" /></td></tr>
                <tr id="trLesionHRead" runat="server"><th>Lesion H</th><td><asp:Image ID="imgLesionHRead" runat="server" /></td><td><asp:Label ID="lblLesionHRead" runat="server" /></td></tr>
                <tr id="trLesionIRead" runat="server"><th>Lesion I</th><td><asp:Image ID="imgLesionIRead" runat="server" /></td><td><asp:Label ID="lblLesionIRead" runat="server" /></td></tr>
                <tr id="trLesionJRead" runat="server"><th>Lesion J</th><td><asp:Image ID="imgLesionJRead" runat="server" /></td><td><asp:Label ID="lblLesionJRead" runat="server" /></td></tr>
                <tr id="trLesionKRead" runat="server"><th>Lesion K</th><td><asp:Image ID="imgLesionKRead" runat="server" /></td><td><asp:Label ID="lblLesionKRead" runat="server" /></td></tr>
                <tr id="trLesionLRead" runat="server"><th>Lesion L</th><td><asp:Image ID="imgLesionLRead" runat="server" /></td><td><asp:Label ID="lblLesionLRead" runat="server" /></td></tr>
            </table>
        </asp:Panel>

        <asp:Panel ID="pnlEdit" runat="server">
            <table>
                <tr id="trSites" runat="server">
                    <td>
                        <div id="fldlstSites" runat="server">
                            <fi:FormInputField ID="fldSiteName" runat="server" Label="Site">
                                <asp:DropDownList ID="lstSites" runat="server" DataTextField="Name" DataValueField="SiteID" />
                            </fi:FormInputField>
                        </div>
                    </td>
                </tr>
            </table>
            <fi:FormInputField ID="fldFirstName" runat="server" Label="First name"><asp:TextBox ID="txtFirstName" runat="server" /></fi:FormInputField>
            <fi:FormInputField ID="fldLastName" runat="server" Label="Last name"><asp:TextBox ID="txtLastName" runat="server" /></fi:FormInputField>
            <fi:FormInputField ID="fldVisibleID" runat="server" Label="Patient ID"><asp:TextBox ID="txtVisibleID" runat="server" /></fi:FormInputField>
            <fi:FormInputField ID="fldDateOfBirth" runat="server" Label="Date of birth"><asp:TextBox ID="txtDateOfBirth" runat="server" placeholder="MM/DD/YYYY" /></fi:FormInputField>
            <fi:FormInputField ID="fldAge" runat="server" Label="Age"><asp:TextBox ID="txtAge" runat="server" /></fi:FormInputField>
            <fi:FormInputField ID="fldGender" runat="server" Label="Gender"><asp:TextBox ID="txtGender" runat="server" /></fi:FormInputField>
            <fi:FormInputField ID="fiLocation" runat="server" Label="Location"><asp:TextBox ID="txtLocation" runat="server" data-categoryName="AnoscopyLocation" /></fi:FormInputField>
            <fi:FormInputField ID="fiRace" runat="server" Label="Race"><asp:TextBox ID="txtAddRace" runat="server" data-categoryName="AnoscopyRace" data-CategoryOtherFieldName="otherrace_752" data-list="lstRace" placeholder="Add an item" /> <asp:ListBox ID="lstRace" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>

            <asp:Panel ID="pnlForm" runat="server">
                <fi:FormInputField ID="fiExamProvider" runat="server" Label="Provider"><asp:TextBox ID="txtExamProvider" runat="server" data-categoryName="AnoscopyExaminer" /></fi:FormInputField>
                <fi:FormInputField ID="fiExamDate" runat="server" Label="Exam date"><asp:TextBox ID="txtExamDate" runat="server" placeholder="MM/DD/YYYY" /></fi:FormInputField>
                <fi:FormInputField ID="fiHIVHist" runat="server" Label="HIV positive"><asp:RadioButton ID="rbHIVPosYes" runat="server" GroupName="HIVPos" Text="Yes" /> <asp:RadioButton ID="rbHIVPosNo" runat="server" GroupName="HIVPos" Text="No" Checked="true" /> HIV Dx date <asp:TextBox ID="txtHIVdxDate" runat="server" /> Last negative HIV test <asp:TextBox ID="txtHIVNedTestDate" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiRecentCD4" runat="server" Label="Recent CD4"><asp:TextBox ID="txtRecentCD4" runat="server" data-categoryName="AnoscopyCD4" /></fi:FormInputField>
                <fi:FormInputField ID="fiCD4" runat="server" Label="CD4 nadir"><asp:TextBox ID="txtCD4" runat="server" data-categoryName="AnoscopyCD4" /></fi:FormInputField>
                <fi:FormInputField ID="fiHPI" runat="server" Label="HPI"><asp:TextBox ID="txtHPI" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiPiac" runat="server" Label="PIAC"><asp:RadioButton ID="rbPiacYes" runat="server" GroupName="Piac" Text="Yes" /> <asp:RadioButton ID="rbPiacNo" runat="server" GroupName="Piac" Text="No" Checked="true" /></fi:FormInputField>
                <fi:FormInputField ID="fiSmoker" runat="server" Label="Smoker"><asp:RadioButton ID="rbSmokerYes" runat="server" GroupName="Smoker" Text="Yes" /> <asp:RadioButton ID="rbSmokerNo" runat="server" GroupName="Smoker" Text="No" Checked="true" /> Packs per day <asp:TextBox ID="txtSmokerPPD" runat="server" /> Years <asp:TextBox ID="txtSmokerYears" runat="server" /> Smoking now <asp:RadioButton ID="rbSmokeNowYes" runat="server" GroupName="SmokeNow" Text="Yes" /> <asp:RadioButton ID="rbSmokeNowNo" runat="server" GroupName="SmokeNow" Text="No" Checked="true" /> Quit years ago <asp:TextBox ID="txtSmokerQuit" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiValvDz" runat="server" Label="Valvular disease"><asp:RadioButton ID="rbValvDzYes" runat="server" GroupName="ValvDz" Text="Yes" /> <asp:RadioButton ID="rbValvDzNo" runat="server" GroupName="ValvDz" Text="No" Checked="true" /> <asp:TextBox ID="txtValvDzDescription" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiEndo" runat="server" Label="Endocarditis"><asp:RadioButton ID="rbEndoYes" runat="server" GroupName="Endo" Text="Yes" /> <asp:RadioButton ID="rbEndoNo" runat="server" GroupName="Endo" Text="No" Checked="true" /> <asp:TextBox ID="txtEndoDescription" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiPHMx" runat="server" Label="Past medical history"><asp:TextBox ID="txtAddPMHx" runat="server" data-categoryName="AnoscopyPMHx" data-CategoryOtherFieldName="others" data-list="lstPMHx" placeholder="Add an item" /> <asp:ListBox ID="lstPMHx" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiAllergies" runat="server" Label="Drug allergies"><asp:TextBox ID="txtAddAllergies" runat="server" data-categoryName="AnoscopyAllergies" data-CategoryOtherFieldName="if_other_list_them_all" data-list="lstAllergies" placeholder="Add an item" /> <asp:ListBox ID="lstAllergies" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiMed" runat="server" Label="Current medications"><asp:TextBox ID="txtAddMed" runat="server" data-categoryName="AnoscopyMeds" data-CategoryOtherFieldName="othermeds" data-list="lstMeds" placeholder="Add an item" /> <asp:ListBox ID="lstMeds" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiSurgHx" runat="server" Label="Surgical history"><asp:RadioButton ID="rbSurgHistYes" runat="server" GroupName="SurgHist" Text="Yes" /> <asp:RadioButton ID="rbSurgHistNo" runat="server" GroupName="SurgHist" Text="No" Checked="true" /> <asp:TextBox ID="txtSurgHist1" runat="server" /> <asp:TextBox ID="txtSurgHist2" runat="server" /> <asp:TextBox ID="txtSurgHist3" runat="server" /> <asp:TextBox ID="txtSurgHist4" runat="server" /> <asp:TextBox ID="txtSurgHist5" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiPanel" runat="server" Label="Perianal exam revealed"><asp:TextBox ID="txtAddPanel" runat="server" data-categoryName="AnoscopyPerianal" data-CategoryOtherFieldName="otheranal_752" data-list="lstPanel" placeholder="Add an item" /> <asp:ListBox ID="lstPanel" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiASWAB" runat="server" Label="Anal cytology count"><asp:TextBox ID="txtASWABCount" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiDRE" runat="server" Label="DRE revealed"><asp:TextBox ID="txtDRE" runat="server" data-categoryName="AnoscopyDRE" /> Other <asp:TextBox ID="txtOtherDRE" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiDRE2" runat="server" Label="DRE also revealed"><asp:TextBox ID="txtDRE2" runat="server" data-categoryName="AnoscopyDRE" /></fi:FormInputField>
                <fi:FormInputField ID="fiProstate" runat="server" Label="Prostate"><asp:TextBox ID="txtProstate" runat="server" data-categoryName="AnoscopyProstate" /> Other <asp:TextBox ID="txtOtherProstate" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiExamRevealed" runat="server" Label="Exam revealed"><asp:TextBox ID="txtAddExamRevealed" runat="server" data-categoryName="AnoscopyExamRevealed" data-CategoryOtherFieldName="exother_752" data-list="lstExamRevealed" placeholder="Add an item" /> <asp:ListBox ID="lstExamRevealed" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiBiopsies" runat="server" Label="Biopsies"><asp:TextBox ID="txtAddBiopsies" runat="server" data-categoryName="AnoscopyBiopsies" data-list="lstBiopsies" placeholder="Add an item" /> <asp:ListBox ID="lstBiopsies" runat="server" ToolTip="Pick an item to remove it" /> Comments <asp:TextBox ID="txtBiopsiesComment" runat="server" /></fi:FormInputField>
                <fi:FormInputField ID="fiHemo" runat="server" Label="Hemostasis"><asp:TextBox ID="txtAddHemo" runat="server" data-categoryName="AnoscopyHemostasis" data-CategoryOtherFieldName="otherhemo_752" data-list="lstHemo" placeholder="Add an item" /> <asp:ListBox ID="lstHemo" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiPTOL" runat="server" Label="Patient tolerated"><asp:TextBox ID="txtAddPTOL" runat="server" data-categoryName="AnoscopyTolerated" data-CategoryOtherFieldName="ptolother" data-list="lstPTOL" placeholder="Add an item" /> <asp:ListBox ID="lstPTOL" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiPTAD" runat="server" Label="Patient advised"><asp:TextBox ID="txtAddPTAD" runat="server" data-categoryName="AnoscopyAdvised" data-CategoryOtherFieldName="ptadother_752" data-list="lstPTAD" placeholder="Add an item" /> <asp:ListBox ID="lstPTAD" runat="server" ToolTip="Pick an item to remove it" /></fi:FormInputField>
                <fi:FormInputField ID="fiComments" runat="server" Label="Comments"><asp:TextBox ID="txtComments" runat="server" /></fi:FormInputField>
                <h3 id="hLesions" runat="server">Lesions</h3>
                <table>
                    <tr id="trLesionA" runat="server" style="display:none">
                        <th>Lesion A <asp:Button ID="btnRemoveLesionA" runat="server" Text="Remove" OnClientClick="removeLesion('A'); return false;" /></th>
                        <td><asp:Image ID="imgLesionA" runat="server" data-hidSrc="hidLesionASrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionAClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionAChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_a_char_o" data-list="lstLesionAChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionAChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionB" runat="server" style="display:none">
                        <th>Lesion B <asp:Button ID="btnRemoveLesionB" runat="server" Text="Remove" OnClientClick="removeLesion('B'); return false;" /></th>
                        <td><asp:Image ID="imgLesionB" runat="server" data-hidSrc="hidLesionBSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionBClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionBChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_b_char_o" data-list="lstLesionBChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionBChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionC" runat="server" style="display:none">
                        <th>Lesion C <asp:Button ID="btnRemoveLesionC" runat="server" Text="Remove" OnClientClick="removeLesion('C'); return false;" /></th>
                        <td><asp:Image ID="imgLesionC" runat="server" data-hidSrc="hidLesionCSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionCClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionCChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_c_char_o" data-list="lstLesionCChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionCChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionD" runat="server" style="display:none">
                        <th>Lesion D <asp:Button ID="btnRemoveLesionD" runat="server" Text="Remove" OnClientClick="removeLesion('D'); return false;" /></th>
                        <td><asp:Image ID="imgLesionD" runat="server" data-hidSrc="hidLesionDSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionDClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionDChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_d_char_o" data-list="lstLesionDChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionDChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionE" runat="server" style="display:none">
                        <th>Lesion E <asp:Button ID="btnRemoveLesionE" runat="server" Text="Remove" OnClientClick="removeLesion('E'); return false;" /></th>
                        <td><asp:Image ID="imgLesionE" runat="server" data-hidSrc="hidLesionESrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionEClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionEChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_e_char_o" data-list="lstLesionEChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionEChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionF" runat="server" style="display:none">
                        <th>Lesion F <asp:Button ID="btnRemoveLesionF" runat="server" Text="Remove" OnClientClick="removeLesion('F'); return false;" /></th>
                        <td><asp:Image ID="imgLesionF" runat="server" data-hidSrc="hidLesionFSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionFClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionFChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_f_char_o" data-list="lstLesionFChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionFChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionG" runat="server" style="display:none">
                        <th>Lesion G <asp:Button ID="btnRemoveLesionG" runat="server" Text="Remove" OnClientClick="removeLesion('G'); return false;" /></th>
                        <td><asp:Image ID="imgLesionG" runat="server" data-hidSrc="hidLesionGSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionGClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionGChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_g_char_o" data-list="lstLesionGChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionGChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionH" runat="server" style="display:none">
                        <th>Lesion H <asp:Button ID="btnRemoveLesionH" runat="server" Text="Remove" OnClientClick="removeLesion('H'); return false;" /></th>
                        <td><asp:Image ID="imgLesionH" runat="server" data-hidSrc="hidLesionHSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionHClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionHChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_h_char_o" data-list="lstLesionHChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionHChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionI" runat="server" style="display:none">
                        <th>Lesion I <asp:Button ID="btnRemoveLesionI" runat="server" Text="Remove" OnClientClick="removeLesion('I'); return false;" /></th>
                        <td><asp:Image ID="imgLesionI" runat="server" data-hidSrc="hidLesionISrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionIClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionIChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_i_char_o" data-list="lstLesionIChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionIChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionJ" runat="server" style="display:none">
                        <th>Lesion J <asp:Button ID="btnRemoveLesionJ" runat="server" Text="Remove" OnClientClick="removeLesion('J'); return false;" /></th>
                        <td><asp:Image ID="imgLesionJ" runat="server" data-hidSrc="hidLesionJSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionJClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionJChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_j_char_o" data-list="lstLesionJChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionJChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionK" runat="server" style="display:none">
                        <th>Lesion K <asp:Button ID="btnRemoveLesionK" runat="server" Text="Remove" OnClientClick="removeLesion('K'); return false;" /></th>
                        <td><asp:Image ID="imgLesionK" runat="server" data-hidSrc="hidLesionKSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionKClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionKChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_k_char_o" data-list="lstLesionKChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionKChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trLesionL" runat="server" style="display:none">
                        <th>Lesion L <asp:Button ID="btnRemoveLesionL" runat="server" Text="Remove" OnClientClick="removeLesion('L'); return false;" /></th>
                        <td><asp:Image ID="imgLesionL" runat="server" data-hidSrc="hidLesionLSrc" /></td>
                        <td>Clock position <asp:TextBox ID="txtLesionLClock" runat="server" data-categoryName="AnoscopyLesionClock" />
                            Characteristics <asp:TextBox ID="txtAddLesionLChars" runat="server" data-categoryName="AnoscopyLesionChars" data-CategoryOtherFieldName="lesion_l_char_o" data-list="lstLesionLChars" placeholder="Add an item" />
                            <asp:ListBox ID="lstLesionLChars" runat="server" ToolTip="Pick an item to remove it" /></td>
                    </tr>
                    <tr id="trAddLesion" runat="server">
                        <td colspan="3">
                            <asp:Button ID="btnAddLesion" runat="server" Text="Add a lesion" OnClientClick="showAddLesion(true); return false;" />
                            <span id="spnSelectLesion" style="display:none">Image document id <input type="text" id="txtLesionDocumentID" />
                                <asp:Button ID="btnSelectLesion" runat="server" Text="Select" OnClientClick="selectLesion(); return false;" />
                                <asp:Button ID="btnCancelLesionAdd" runat="server" Text="Cancel" OnClientClick="showAddLesion(false); return false;" /></span>
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </asp:Panel>

        <div id="divMatchedPatients" style="display:none">
            <asp:ListView ID="lstvMatchedPatients" runat="server">
                <LayoutTemplate>
                    <h3>Patients already on file at this site</h3>
                    <table>
                        <asp:PlaceHolder ID="itemPlaceholder" runat="server" />
                        <tr><td><input type="radio" name="matchedPatient" checked="checked" onclick="pickPatient(0)" /></td><td colspan="2">None of these: a new patient</td></tr>
                    </table>
                    <asp:Button ID="btnNewPatient" runat="server" Text="Continue" OnClick="btnNewPatient_Click" />
                </LayoutTemplate>
                <ItemTemplate>
                    <tr>
                        <td><input type="radio" name="matchedPatient" onclick="pickPatient(<%# Eval("PatientID") %>)" /></td>
                        <td><%# Server.HtmlEncode((string)Eval("VisibleID")) %></td>
                        <td><%# Server.HtmlEncode(Eval("FirstName") + " " + Eval("LastName")) %></td>
                    </tr>
                </ItemTemplate>
            </asp:ListView>
        </div>

        <uc:CommentBlockControl ID="CommentBlockControl1" runat="server" />
    </form>
</body>
</html>
