<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="PediSANEProtocol._default" EnableEventValidation="false" %>
<%@ Register Src="FormIncident.ascx" TagPrefix="uc" TagName="FormIncident" %>
<%@ Register Src="PatientMedicalHistory.ascx" TagPrefix="uc" TagName="PatientMedicalHistory" %>
<%@ Register Src="PatientSocialHistory.ascx" TagPrefix="uc" TagName="PatientSocialHistory" %>
<%@ Register Src="PatientDevelopmentalHistoryAlt.ascx" TagPrefix="uc" TagName="PatientDevelopmentalHistory" %>
<%@ Register Src="FormPhysical.ascx" TagPrefix="uc" TagName="FormPhysical" %>
<%@ Register Src="FormAnogenital.ascx" TagPrefix="uc" TagName="FormAnogenital" %>
<%@ Register Src="FemalePatientGenitalExam.ascx" TagPrefix="uc" TagName="FemalePatientGenitalExam" %>
<%@ Register Src="MalePatientGenitalExam.ascx" TagPrefix="uc" TagName="MalePatientGenitalExam" %>
<%@ Register Src="PatientAnoRectalExam.ascx" TagPrefix="uc" TagName="PatientAnoRectalExam" %>
<%@ Register Src="GenitalExamAssessment.ascx" TagPrefix="uc" TagName="GenitalExamAssessment" %>
<%@ Register Src="PlanOfCareAlt.ascx" TagPrefix="uc" TagName="PlanOfCareAlt" %>
<%@ Register Src="DischargeInfoAlt.ascx" TagPrefix="uc" TagName="DischargeInfoAlt" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>PediSANE exam</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="btnEdit" runat="server" Text="Edit" OnClick="btnEdit_Click" />
        <asp:Button ID="btnSubmit" runat="server" Text="Save" OnClick="btnSubmit_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        <h2>Information regarding the incident</h2>
        <uc:FormIncident ID="ucIncident" runat="server" />
        <h2>Medical history</h2>
        <uc:PatientMedicalHistory ID="ucMedicalHistory" runat="server" />
        <h2>Social history</h2>
        <uc:PatientSocialHistory ID="ucSocialHistory" runat="server" />
        <h2>Developmental history</h2>
        <uc:PatientDevelopmentalHistory ID="ucDevelopmentalHistory" runat="server" />
        <h2>Physical examination</h2>
        <uc:FormPhysical ID="ucPhysical" runat="server" />
        <h2>Anogenital examination</h2>
        <uc:FormAnogenital ID="ucAnogenital" runat="server" />
        <h2>Female genital examination</h2>
        <uc:FemalePatientGenitalExam ID="ucFemaleGenitalExam" runat="server" />
        <h2>Male genital examination</h2>
        <uc:MalePatientGenitalExam ID="ucMaleGenitalExam" runat="server" />
        <h2>Ano-rectal examination</h2>
        <uc:PatientAnoRectalExam ID="ucAnoRectalExam" runat="server" />
        <h2>Genital examination assessment</h2>
        <uc:GenitalExamAssessment ID="ucGenitalExamAssessment" runat="server" />
        <h2>Plan of care</h2>
        <uc:PlanOfCareAlt ID="ucPlanOfCare" runat="server" />
        <h2>Discharge information</h2>
        <uc:DischargeInfoAlt ID="ucDischargeInfo" runat="server" />
    </form>
    <script src="<%= ResolveUrl("~/scripts/jquery.min.js") %>"></script>
    <script>
        // A category list goes back to the server in its hidden field "hid" + list id, its
        // entries joined with ",,,". Text typed beside a list is added to it; a clicked entry is
        // removed.
        $('select[id*="_lst"]').each(function () {
            var lst = $(this), txt = $('#' + this.id.replace(/_lst(\w+)$/, '_txt$1')), hid = $('#' + this.id.replace(/_lst(\w+)$/, '_hidlst$1'));
            function add() {
                if ($.trim(txt.val()))
                    lst.append($('<option>').text($.trim(txt.val())));
                txt.val('');
                hid.val(lst.children().map(function () { return $(this).text(); }).get().join(',,,'));
            }
            txt.change(add);
            lst.change(function () { lst.children(':selected').remove(); add(); });
            add();
        });
    </script>
</body>
</html>
