using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using SecondOpinion;

namespace FormPlugin_TelnoZa
{
    /// <summary>
    /// The protected fields at the end are filled by the page framework from the controls with
    /// matching IDs in the .ascx markup. Renaming a field means renaming that ID too, or the field
    /// stays null.
    /// </summary>
    public class DALMETECLesionsControl : SOBaseUserControl
    {

        #region Event Handlers ...................................................................

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public void LoadLesions(ICollection<string> lesions, int numEmptyEntries)
        {
        }

        /// <summary>
        /// Loads the lesion list.
        /// </summary>
        private void LoadLesionsList()
        {
            // Bind the ListView.
            lstvLesions.DataBind();
        }

        /// <summary>
        /// Handles the ItemCommand event of the lstvLesions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.ListViewCommandEventArgs"/> instance containing the event data.</param>
        protected void lstvLesions_ItemCommand(object sender, ListViewCommandEventArgs e)
        {
            // CommandName comes from the button inside the ListView that raised the command. These
            // strings must match the markup exactly, and any other name falls through with no
            // action.
            switch (e.CommandName)
            {
                case "NewLesion":
                    break;

                case "DeleteLesion":
                    break;
            }
        }

        /// <summary>
        /// Handles the ItemDataBound event of the lstvLesions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.ListViewItemEventArgs"/> instance containing the event data.</param>
        protected void lstvLesions_ItemDataBound(object sender, ListViewItemEventArgs e)
        {
        }

        #endregion


        #region HTML Controls ....................................................................

        /// <summary>
        /// The ScriptManagerProxy1 control.
        /// </summary>
        protected global::System.Web.UI.ScriptManagerProxy ScriptManagerProxy1;

        /// <summary>
        /// The UpdatePanel1 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        /// <summary>
        /// The fiLesions control.
        /// </summary>
        protected global::MediaFuture.Web.FormInput.FormInputField fiLesions;

        /// <summary>
        /// The lstvLesions control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ListView lstvLesions;

        #endregion
    }
}
