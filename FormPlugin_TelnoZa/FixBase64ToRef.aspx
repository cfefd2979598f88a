<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FixBase64ToRef.aspx.cs" Inherits="FormPlugin_TelnoZa.FixBase64ToRef" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Lesion images to files</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>The lesion images of the exams' lab results are stored as files in their documents' folders.</p>
    </form>
</body>
</html>
