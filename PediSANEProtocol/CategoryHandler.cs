using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SecondOpinion;

namespace PediSANEProtocol
{
    /// <summary>
    /// The category lists of the exam sections. A list's entries are stored in one column, joined
    /// with ",,,": an entry that is a value of the host's category named by the textbox's
    /// data-categoryName is stored as that category's Result, any other entry as its own text.
    /// </summary>
    public static class CategoryHandler
    {
        /// <summary>
        /// Fills the list box with the stored entries as display values and returns them
        /// HTML-encoded, joined by "&lt;br /&gt;". The list is cleared first.
        /// </summary>
        public static string LoadListBoxValues(ListBox lst, TextBox textbox, string storedValue)
        {
            string returnDescription = "";

            lst.Items.Clear();

            string catName = textbox.Attributes["data-categoryName"];

            using (SecondOpinion.UnitOfWorkScope unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                List<Category> cats = unitOfWork.DbContext.Categories
                       .Where(c => c.Name == catName).ToList();

                foreach (string result in (storedValue ?? "").Split(new string[] { ",,," }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // An entry with no category of that Result is "other" text, shown as it is.
                    string val = cats.Where(c => c.Result == result).Select(c => c.Value).FirstOrDefault() ?? result;

                    lst.Items.Add(val);

                    if (String.IsNullOrEmpty(returnDescription))
                    {
                        returnDescription = HttpUtility.HtmlEncode(val);
                    }
                    else
                    {
                        returnDescription += "<br />" + HttpUtility.HtmlEncode(val);
                    }
                }
            }

            return returnDescription;
        }

        /// <summary>
        /// Returns the list's entries as stored: the hidden field "hid" + list id, one of controls,
        /// holds them joined with ",,,".
        /// </summary>
        public static string SaveListBoxValues(ListBox lst, TextBox textbox, ControlCollection controls, SecondOpinion.UnitOfWorkScope unitOfWork)
        {
            string catName = textbox.Attributes["data-categoryName"];
            string hidID = "hid" + lst.ID;

            HiddenField hidSrc = controls.OfType<HiddenField>().First(h => h.ID == hidID);

            string[] selectedCategoriesFromLst = hidSrc.Value.Split(new string[] { ",,," }, StringSplitOptions.RemoveEmptyEntries);

            List<Category> cats = unitOfWork.DbContext.Categories
                   .Where(c => c.Name == catName).ToList();

            List<string> results = new List<string>();

            foreach (string lstItemSelected in selectedCategoriesFromLst)
            {
                string result = cats
                            .Where(c => c.Value == lstItemSelected)
                            .Select(c => c.Result).FirstOrDefault();

                //If result blank then it is an "Other" Value, kept as its text
                results.Add(String.IsNullOrEmpty(result) ? lstItemSelected : result);
            }

            return String.Join(",,,", results);
        }

        /// <summary>
        /// Copies every property of source onto target in place, except the key, and returns
        /// target.
        /// </summary>
        public static object SaveToDb(object target, object source, string keyPropertyName)
        {
            foreach (PropertyInfo prop in source.GetType().GetProperties())
            {
                if (prop.Name != keyPropertyName)
                {
                    prop.SetValue(target, prop.GetValue(source, null), null);
                }
            }

            return target;
        }
    }
}
