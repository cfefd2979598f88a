// Stand-in for the host's form script: a form page opened on its own, outside the host page's
// frame, has no parent handlers, so the calls the forms make to their parent do nothing there.
if (window.parent === window) {
    window.ObjHandler = { navigate: function () { } };
    window.updateComments = function () { };
}
