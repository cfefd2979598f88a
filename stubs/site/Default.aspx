<%@ Page Language="C#" Inherits="SecondOpinion.HostPage" AutoEventWireup="true" EnableViewState="false" %>
<%-- Stand-in for the host application's page: lists the store, opens and creates documents in the frame, deletes them. --%>
<!DOCTYPE html>
<html>
<head>
    <title>Host (stand-in)</title>
    <style>table { border-collapse: collapse } td { border: 1px solid #ccc; padding: 2px 6px }</style>
    <script>
        function showStatus(text) { document.getElementById('status').textContent = text; }
        function formChanged(id) { showStatus('Saved document ' + id + '.'); }
        function formClosed() { document.getElementById('form').src = 'about:blank'; }
        function updateComments(key) { showStatus('Comments changed on ' + key + '.'); }
        var ObjHandler = { navigate: function (type, id) { showStatus('Go to ' + type + ' ' + id + '.'); } };
    </script>
</head>
<body>
    <h1>Host application (stand-in)</h1>
    <p><a href="Plugins/TelnoZa/Install.aspx" target="form">Install the anoscopy plug-in</a> | <a href="Default.aspx">Refresh</a> <span id="status"></span></p>
    <iframe name="form" id="form" style="width: 100%; height: 640px"></iframe>
    <asp:Literal ID="litContent" runat="server" />
</body>
</html>
