<%@ Page Language="C#" AutoEventWireup="true" %>
<%@ Register Src="~/Plugins/PediSANEProtocol/SelTemplateControl.ascx" TagPrefix="pedi" TagName="SelTemplate" %>
<%-- Example page of the host stand-in: holds the PediSANE template picker, made for other pages,
     restricted to site 1, the template type of ?templateType= (Referral by default) and specialty 1,
     once with the user's own templates and once without. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        var site = new SecondOpinion.Site { SiteID = 1 };
        string templateType = Request.QueryString["templateType"] ?? "Referral";
        selTemplateMine.setRestrictions(site, templateType, "1", true);
        selTemplateShared.setRestrictions(site, templateType, "1", false);
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Template picker (example)</title></head>
<body>
    <form id="form1" runat="server">
        <p id="mine">With my templates: <pedi:SelTemplate ID="selTemplateMine" runat="server" /></p>
        <p id="shared">Without my templates: <pedi:SelTemplate ID="selTemplateShared" runat="server" /></p>
    </form>
</body>
</html>
