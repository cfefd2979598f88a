// Stand-in for the host's web helpers (MediaFuture.Web): the form input field with its caption and
// error messages, the manager that checks required fields, and WebUtil.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MediaFuture.Web
{
    public static class WebUtil
    {
        /// <summary>Selects the item with this value, adding it first when the list lacks it.</summary>
        public static void SelectListItemByValue(DropDownList list, string text, string value)
        {
            if (list.Items.FindByValue(value) == null)
                list.Items.Add(new ListItem(text, value));
            list.ClearSelection();
            list.Items.FindByValue(value).Selected = true;
        }

        /// <summary>Turns the bare line feeds a browser may post into CR LF.</summary>
        public static string CleanUnixCrLf(string text)
        {
            return Regex.Replace(text, "\r?\n", "\r\n");
        }
    }
}

namespace MediaFuture.Web.FormInput
{
    /// <summary>A captioned form field: its child controls, then the errors shown for it.</summary>
    [ParseChildren(false), PersistChildren(true)]
    public class FormInputField : WebControl
    {
        readonly List<string> _errors = new List<string>();

        public FormInputField() : base(HtmlTextWriterTag.Div) { }

        public string Label { get; set; }

        public bool HasErrors { get { return _errors.Count > 0; } }

        public void ShowError(string message)
        {
            _errors.Add(message);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(Label))
                writer.Write("<label class=\"fi-label\">" + HttpUtility.HtmlEncode(Label) + "</label> ");
            base.RenderContents(writer);
            foreach (string error in _errors)
                writer.Write("<span class=\"fi-error\">" + HttpUtility.HtmlEncode(error) + "</span>");
        }
    }

    /// <summary>Checks a page's form input fields; one manager per request.</summary>
    public class FormInputManager
    {
        Page _page;
        List<FormInputField> _fields;

        public static FormInputManager InitInstance(Page page)
        {
            var manager = new FormInputManager { _page = page };
            HttpContext.Current.Items[typeof(FormInputManager)] = manager;
            return manager;
        }

        public static FormInputManager Instance { get { return (FormInputManager)HttpContext.Current.Items[typeof(FormInputManager)]; } }

        IEnumerable<FormInputField> Fields
        {
            get { return _fields ?? FindFields(_page); }
        }

        static IEnumerable<FormInputField> FindFields(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is FormInputField)
                    yield return (FormInputField)child;
                foreach (FormInputField field in FindFields(child))
                    yield return field;
            }
        }

        /// <summary>Registers the page's fields once its controls are all in place.</summary>
        public void AddAndRegisterFormInputControls()
        {
            _fields = FindFields(_page).ToList();
        }

        /// <summary>Shows requiredMsg on the field when the box is empty, regexMsg when it does not match regex.</summary>
        public void EnsureFilledIn(TextBox tb, string fieldClientId, string requiredMsg, string regex, string regexMsg)
        {
            FormInputField field = Fields.First(f => f.ClientID == fieldClientId);
            string text = tb.Text.Trim();
            if (text.Length == 0)
                field.ShowError(requiredMsg);
            else if (!string.IsNullOrEmpty(regex) && !Regex.IsMatch(text, regex))
                field.ShowError(regexMsg);
        }

        public bool HasFormInputErrors { get { return Fields.Any(f => f.HasErrors); } }

        /// <summary>Brings the first field in error into view.</summary>
        public void ShowFormInputErrors()
        {
            ScriptManager.RegisterStartupScript(_page, typeof(FormInputManager), "FormInputErrors",
                "var fiError = document.querySelector('.fi-error'); if (fiError) fiError.scrollIntoView();", true);
        }
    }
}

namespace MediaFuture.Util
{
    /// <summary>The report page imports this namespace and uses nothing from it.</summary>
    static class UnusedNamespace { }
}

namespace MediaFuture.Util.Extensions
{
    /// <summary>The report page imports this namespace and uses nothing from it.</summary>
    static class UnusedNamespace { }
}
