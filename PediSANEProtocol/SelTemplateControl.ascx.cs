/*
 * A user control with two links, one to pick a stored template and one to save a template. A host
 * calls setRestrictions to supply the site, template type and specialty. That method stores the
 * site and type in ViewState and builds both link URLs from them, hiding the save link when "my
 * templates" is turned off. The control also exposes a TemplateSelected event whose arguments
 * carry the chosen Template for subscribers. Page_Load does no work, so the links stay unset until
 * setRestrictions runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PediSANEProtocol
{
    public partial class SelTemplateControl : SecondOpinion.SOBaseUserControl
    {
        #region Properties

        /// <summary>
        /// Template type from the last setRestrictions call. On a first read it becomes an empty
        /// string, not null.
        /// </summary>
        private string templateType
        {
            get
            {
                if (ViewState["templateType"] == null)
                {
                    ViewState["templateType"] = "";
                }
                return (string)ViewState["templateType"];
            }
            set
            {
                ViewState["templateType"] = value;
            }
        }

        /// <summary>
        /// Site passed to setRestrictions. It is created on first read, so the getter never returns
        /// null.
        /// </summary>
        private SecondOpinion.Site site
        {
            get
            {
                if (ViewState["site"] == null)
                {
                    ViewState["site"] = new SecondOpinion.Site();
                }
                return (SecondOpinion.Site)ViewState["site"];
            }
            set
            {
                ViewState["site"] = value;
            }
        }

        #endregion

        #region Time Line Events

        public delegate void TemplateSelectedEventHandler(
            object sender,
            TemplateSelectedEventArgs e
        );

        public event TemplateSelectedEventHandler TemplateSelected;

        /// <summary>
        /// Event payload. Template holds the template chosen from the list.
        /// </summary>
        public class TemplateSelectedEventArgs
        {
            public SecondOpinion.Template Template;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The site argument must not be null, because site.SiteID is read while building both
        /// URLs.
        /// </summary>
        public void setRestrictions(SecondOpinion.Site site, string templateType, string specialtyID, bool showMyTemplates = true)
        {
            // set client site vars
            string myTemplates = "1";
            // With showMyTemplates = false, the select link asks for "showMyTemplates=0" and the
            // save link is hidden.
            if (!showMyTemplates)
            {
                myTemplates = "0";
                hrefSaveTemplate.Style.Add("display", "none");
            }
            // The parameter has the same name as the property; "this.site" stores it in ViewState.
            this.site = site;
            this.templateType = templateType;
            // The save link passes the site id as parentId. For example, site 7 gives
            // "~/template.aspx?parentId=7&data=1".
            hrefSaveTemplate.Attributes.Add(
                "href", ResolveUrl("~/template.aspx?parentId=" + site.SiteID.ToString() + "&data=1")
            );
            // Only the "Referral" type leaves specialtyID out of the select-from-templates URL.
            if (templateType == "Referral")
            {
                hrefSelectFromTemplates.Attributes.Add(
                    "href",
                    ResolveUrl("~/selectFromTemplates.aspx" + "?siteID=" + site.SiteID.ToString() + "&templateType=" + templateType + "&showMyTemplates=" + myTemplates)
                );
            }
            else
            {
                hrefSelectFromTemplates.Attributes.Add(
                    "href",
                    ResolveUrl("~/selectFromTemplates.aspx" + "?siteID=" + site.SiteID.ToString() + "&templateType=" + templateType + "&specialtyID=" + specialtyID + "&showMyTemplates=" + myTemplates)
                );
            }
        }

        #endregion

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
