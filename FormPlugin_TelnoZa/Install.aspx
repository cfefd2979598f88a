<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Install.aspx.cs" Inherits="FormPlugin_TelnoZa.Install" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Install the DALMETEC Anoscopy plug-in</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>The DALMETEC Anoscopy plug-in, its report and the Anoscopy specialty are registered.</p>
    </form>
</body>
</html>
