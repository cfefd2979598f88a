using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI;
using SecondOpinion;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;

namespace FormPlugin_TelnoZa
{
    public class CommentBlockControl : SOBaseUserControl
    {
        private Document _Document = null;
        private Referral _Referral = null;
        private Patient _Patient = null;

        protected ScriptManagerProxy ScriptManagerProxy1;
        protected Panel pnlComments;
        protected UpdatePanel upnlComments;
        protected ListView lstvComments;
        protected UpdatePanel upnlAddComment;
        protected LinkButton btnAddComment;
        protected Panel pnlAddComment;
        protected TextBox txtAddComment;
        protected Button btnSaveAddComment;
        protected LinkButton btnCancelAddComment;

        /// <summary>
        /// The AssociatedID is the DocumentID, ReferralID, or PatientID associated with the comments
        /// Bind this property to the CommentControl.AssociatedID property.
        /// </summary>
        public int AssociatedID
        {
            // Returns 0 until a value has been stored. The unboxing cast requires the stored value
            // to be an Int32.
            get { return ViewState["AssociatedID"] == null ? 0 : (Int32)ViewState["AssociatedID"]; }
            set { ViewState["AssociatedID"] = value; }
        }

        /// <summary>
        /// AssociatedIDType is the IDType of AssociatedID (which can be Document, Referral, Patient)
        /// Bind this property to the CommentControl.AssociatedIDType property.
        /// </summary>
        public IDType AssociatedIDType
        {
            // Returns 0 cast to IDType when nothing is stored.
            get { return ViewState["AssociatedIDType"] == null ? 0 : (IDType)ViewState["AssociatedIDType"]; }
            set { ViewState["AssociatedIDType"] = value; }
        }

        public Panel ContainerPanel
        {
            get { return pnlComments; }
        }

        protected Document Document
        {
            get
            {
                // The lookup runs only when the type matches, and the result is cached for this
                // request only. The field is not in ViewState, so each postback loads it again.
                if (_Document == null && AssociatedIDType == IDType.Document)
                {
                    _Document = SecondOpinionBus.Instance.Dal.GetDocumentByDocumentID(AssociatedID);
                }
                return _Document;
            }
            set { _Document = value; }
        }

        protected Referral Referral
        {
            get
            {
                if (_Referral == null && AssociatedIDType == IDType.Referral)
                {
                    _Referral = SecondOpinionBus.Instance.Dal.GetReferralByReferralID(AssociatedID);
                }
                return _Referral;
            }
            set { _Referral = value; }
        }

        protected Patient Patient
        {
            get
            {
                if (_Patient == null && AssociatedIDType == IDType.Patient)
                {
                    _Patient = SecondOpinionBus.Instance.Dal.GetPatientByPatientID(AssociatedID);
                }
                return _Patient;
            }
            set { _Patient = value; }
        }

        public int CommentIDInEdit
        {
            get
            {
                // Convert.ToInt32 makes 0 mean that no comment is being edited.
                return ViewState["CommentIdInEdit"] != null ? Convert.ToInt32(ViewState["CommentIdInEdit"]) : 0;
            }
            set
            {
                ViewState["CommentIdInEdit"] = value;
            }
        }

        public int CommentIDInReply
        {
            get
            {
                return ViewState["CommentIDInReply"] != null ? Convert.ToInt32(ViewState["CommentIDInReply"]) : 0;
            }
            set
            {
                ViewState["CommentIDInReply"] = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // CurrentUserID is only assigned when the session holds a UserID.
            if (Session["UserID"] != null)
                this.CurrentUserID = Convert.ToInt32(Session["UserID"]);

            // These arguments must match exactly the strings the client script posts with
            // __doPostBack. Any other argument leaves the display untouched.
            if (Page.Request["__EVENTARGUMENT"] != null)
            {
                if (Page.Request["__EVENTARGUMENT"] == "PatialPostBack")
                {
                    using (new SecondOpinion.UnitOfWorkScope())
                    {
                        RefreshComments();
                    }
                }
                else if (Page.Request["__EVENTARGUMENT"] == "PatialPostBackScrollBottom")
                {
                    using (new SecondOpinion.UnitOfWorkScope())
                    {
                        RefreshComments();
                        string script = @"scrollToBottom(true);";
                        // The script is registered after the refresh so the scroll runs against
                        // the updated list.
                        ScriptManager.RegisterStartupScript(this, GetType(), "ScrollToBottom", script, true);
                    }
                }
            } 
        }

        /// <summary>
        /// Displays the comments for the specified associated object and type of id provided.
        /// 
        /// Code-behind should call this method to display the comments unless code-behind has other data
        /// that would be useful (i.e. ex. extraxt document or referral for loading handler).
        /// </summary>
        /// <param name="associatedID"></param>
        /// <param name="idType"></param>
        public void DisplayComments(int associatedID, IDType idType)
        {
            // make sure the correct idtype was specified
            if (idType != IDType.Document && idType != IDType.Patient && idType != IDType.Referral )
                throw new ArgumentOutOfRangeException("idType", "The idType for comments can only be Document, Patient, or Referral");

            // If the ID is invalid, don't show this control
            if (associatedID < 0)
            {
                // Only negative IDs hide the control. Zero passes through as a valid AssociatedID.
                this.Visible = false;
                return;
            }

            // otherwise, setup the comment control display
            AssociatedID = associatedID;
            AssociatedIDType = idType;
            // Any open add panel is closed whenever a new association is displayed.
            pnlAddComment.Visible = false;

            DisplayComments();
        }

        /// <summary>
        /// Displays the comments for the associated document.
        /// 
        /// Use this to avoid extra database call in event that you already have the document loaded.
        /// </summary>
        /// <param name="document"></param>
        public void DisplayComments(Document document)
        {
            // Setting the field first lets the Document getter skip its database lookup. A null
            // argument throws when DocumentID is read.
            Document = document;
            DisplayComments(document.DocumentID, IDType.Document);
        }

        /// <summary>
        /// Displays the comments for the associated referral.
        /// 
        /// Use this to avoid extra database call in event that you already have the referral loaded.
        /// </summary>
        /// <param name="referral"></param>
        public void DisplayComments(Referral referral)
        {
            Referral = referral;
            DisplayComments(referral.ReferralID, IDType.Referral);
        }

        /// <summary>
        /// Displays the comments for the associated patient.
        /// 
        /// Use this to avoid extra database call in event that you already have the patient loaded.
        /// </summary>
        /// <param name="patient"></param>
        public void DisplayComments(Patient patient)
        {
            Patient = patient;
            DisplayComments(patient.PatientID, IDType.Patient);
        }


        /// <summary>
        /// Request that model window should be refreshed to display any changes.
        /// </summary>
        public void RefreshComments()
        {
            // update the comments display with refreshed information
            DisplayComments();
            // Update pushes the rebound list in a partial postback. It can only be called when the
            // UpdatePanel's UpdateMode is Conditional.
            upnlComments.Update();
        }


        /// <summary>
        /// Key is shared by every edited version of one comment, while CommentID names a single
        /// stored row. ParentKey refers to the parent's Key.
        /// </summary>
        private class CommentInfo
        {
            public int CommentID { get; set; }
            public int AuthorID { get; set; }
            public string AuthorName { get; set; }
            public DateTime UpdatedDt { get; set; }
            public string ContentHtml { get; set; }
            public string Content { get; set; }
            public int Key { get; set; }
            public int ParentKey { get; set; }
            public int Depth { get; set; }
            public bool IsEditable { get; set; }
        }

        /// <summary>
        /// Recursive function to append child comments to the sorted list of comments
        /// </summary>
        private int AddChildComments(List<CommentInfo> sortedComments, IEnumerable<CommentInfo> comments, int parentKey, int depth)
        {
            // The comments sequence is filtered again on every call, and Count below enumerates it
            // a second time. Depth and IsEditable are set only on the instances added to
            // sortedComments. The Keys must form a tree, because a cycle would recurse without
            // end.
            var childComments = from c in comments where c.ParentKey == parentKey select c;
            foreach (var c in childComments)
            {
                c.Depth = depth;
                sortedComments.Add(c);

                int childCount = AddChildComments(sortedComments, comments, c.Key, depth + 1);
                if (childCount > 0)
                    c.IsEditable = false;   // not allowed to edit comments with children
            }

            // Counts direct children only. The caller uses it just to test for zero.
            return childComments.Count();
        }


        private int GetMaxEditMinutes()
        {
            // get the max edit minutes
            string sMaxDiffMinutes = SecondOpinionBus.Instance.Configuration.AppSettings["MaxCommentEditMinutes"];
            int maxEditMinutes;
            // A missing or non-numeric setting falls back to 15. A value of 0 or less makes no
            // comment editable, since elapsed minutes are never below it.
            if (sMaxDiffMinutes == null || Int32.TryParse(sMaxDiffMinutes, out maxEditMinutes) == false)
                maxEditMinutes = 15;                    // default is 15 minutes
            return maxEditMinutes;
        }

        /// <summary>
        /// Only current comments are shown, ordered by CreatedDt and then regrouped so that each
        /// reply follows its parent.
        /// </summary>
        private void DisplayComments()
        {
            // get the max edit minutes
            int maxEditMinutes = GetMaxEditMinutes();

            DateTime now = DateTime.Now;

            // extract comments based on type
            ICollection<Comment> comments = new List<Comment>();
            // At most one source is used, checked in this order. If none loads, for example when
            // the ID does not exist, an empty list is bound.
            if (Document != null)
                comments = Document.Comments;
            else if (Referral != null)
                comments = Referral.Comments;
            else if (Patient != null)
                comments = Patient.Comments;

            // massage the results to the comment info structure
            var commentsInfo = from c in comments
                               where c.IsCurrent == true
                               orderby c.CreatedDt
                               select new CommentInfo
                               {
                                   CommentID = c.CommentID,
                                   AuthorID = c.Author.UserID,
                                   AuthorName = Server.HtmlEncode(c.Author.FirstName + " " + c.Author.LastName),
                                   UpdatedDt = c.UpdatedDt,
                                   ContentHtml = ConvertTextToHTML(c.Content),
                                   Content = c.Content,
                                   Key = c.Key,
                                   ParentKey = c.ParentKey,
                                   IsEditable = (c.Author.UserID == CurrentUserID && now.Subtract(c.UpdatedDt).TotalMinutes < maxEditMinutes)
                               };

            List<CommentInfo> displayComments = new List<CommentInfo>();
            // Root comments have ParentKey 0. A comment whose ParentKey matches no current Key is
            // never reached and so is never shown.
            AddChildComments(displayComments, commentsInfo, 0, 0);      // recursively adds children in correct order

            lstvComments.DataSource = displayComments;
            lstvComments.DataBind();

        }

        /// <summary>
        /// Order matters. Encoding first makes user-typed tags inert, and the &lt;br /&gt; and
        /// &lt;a&gt; markup added afterwards is not encoded. Only "\r\n" pairs become breaks, so
        /// "a\r\nb" gives "a&lt;br /&gt;b".
        /// </summary>
        private string ConvertTextToHTML(string s)
        {
            // Encode HTML string in case the text contains tags
            s = Server.HtmlEncode(s);

            // Since we need to display the text with line breaks, add a <br /> 
            // tag where there is \r\n. 
            s = s.Replace("\r\n", "<br />");

            // Regular Expression for finding Non HTML encoded URLS
            string strRegex =
              @"((http|https):" +
              @"(([A-Za-z0-9$_.+!*(),;/?:@&~=-])|%[A-Fa-f0-9]{2}){2,}" +
              @"(#([a-zA-Z0-9][a-zA-Z0-9$_.+!*(),;/?:@&~=%-]*))?" +
              @"([A-Za-z0-9$_+!*();/?:~-]))";

            Regex r = new Regex(strRegex, RegexOptions.IgnoreCase);

            // Replace instances of regular expression 'strRegex' by invoking the target specified above.
            s = r.Replace(s, "<a href=\"$1\" rel=\"nofollow\" target=\"_blank\">$1</a>");

            return s;
        }

        protected void lstvComments_ItemDataBound(object sender, ListViewItemEventArgs e)
        {
            // Adjust the margin for the comment to match the depth in nesting
            if (e.Item.ItemType == ListViewItemType.DataItem)
            {
                Panel pnlComment = (Panel)e.Item.FindControl("pnlComment");
                CommentInfo commentInfo = (CommentInfo)e.Item.DataItem;
                // Indentation is 30px per nesting level, so a depth of 2 gives a 60px left margin.
                int marginLeft = commentInfo.Depth * 30;
                pnlComment.Style.Add(HtmlTextWriterStyle.MarginLeft, marginLeft.ToString() + "px");

                // Find the textbox controls and set the focus if in editing or reply modes
                if (commentInfo.CommentID == this.CommentIDInEdit)
                {
                    ScriptManager scriptManager = ScriptManager.GetCurrent(this.Page);
                    TextBox txtEditComment = (TextBox)e.Item.FindControl("txtEditComment");
                    scriptManager.SetFocus(txtEditComment);
                }

                Panel pnlReplyComment = (Panel)e.Item.FindControl("pnlReplyComment");
                // At most one reply panel is visible, the one whose CommentID equals
                // CommentIDInReply.
                pnlReplyComment.Visible = commentInfo.CommentID == this.CommentIDInReply;
                if (commentInfo.CommentID == this.CommentIDInReply)
                {
                    ScriptManager scriptManager = ScriptManager.GetCurrent(this.Page);
                    TextBox txtReplyComment = (TextBox)e.Item.FindControl("txtReplyComment");
                    scriptManager.SetFocus(txtReplyComment);
                }
            }

        }


        private int GetNumLevels(string commentSort)
        {
            int nums = 0;

            // used in grouped comment display
            foreach (char c in commentSort)
            {
                // Counts the dots only, so "1.2.3" gives 2.
                if (c == '.') nums++;
            }
            return nums;
        }

        protected void lstvComments_ItemCommand(object sender, ListViewCommandEventArgs e)
        {
            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {
                if (e.CommandName == "EditComment")
                {
                    // Edit and reply modes exclude each other. Entering one clears the other.
                    CommentIDInEdit = Convert.ToInt32(e.CommandArgument);
                    CommentIDInReply = 0;
                }
                else if (e.CommandName == "CancelEditComment")
                {
                    CommentIDInEdit = 0;
                }
                else if (e.CommandName == "SaveEditComment")
                {
                    int commentIDEdit = Convert.ToInt32(e.CommandArgument);
                    TextBox txtEditComment = (TextBox)e.Item.FindControl("txtEditComment");
                    string comment = MediaFuture.Web.WebUtil.CleanUnixCrLf(txtEditComment.Text.Trim());
                    if (!String.IsNullOrEmpty(comment))
                    {
                        Comment c = SecondOpinionBus.Instance.Dal.GetCommentByCommentID(commentIDEdit);

                        // only the author may edit a current comment, and only within the edit window
                        if (c != null && c.IsCurrent == true && c.Author != null
                            && c.Author.UserID == this.CurrentUserID
                            && DateTime.Now.Subtract(c.UpdatedDt).TotalMinutes < GetMaxEditMinutes())
                        {
                            // save edit as new comment to preserve history
                            Comment newComment = uow.DbContext.Create<Comment>();

                            newComment.Author = SecondOpinionBus.Instance.Dal.GetUserByUserID(this.CurrentUserID);

                            // The edit is stored as a new row that keeps the old Key. Replies
                            // point at Key through ParentKey, not at CommentID, so existing
                            // children stay attached to the edited version.
                            newComment.Key = c.Key;
                            newComment.Content = comment;
                            // Keeping the original CreatedDt keeps the comment in the same place,
                            // because the display sorts by CreatedDt.
                            newComment.CreatedDt = c.CreatedDt;
                            // UpdatedDt drives the edit window, so every edit restarts it. With
                            // the default of 15 minutes, an edit made at minute 14 stays editable
                            // until minute 29.
                            newComment.UpdatedDt = DateTime.Now;
                            newComment.ParentKey = c.ParentKey;

                            newComment.Document = c.Document;
                            newComment.Referral = c.Referral;
                            newComment.Patient = c.Patient;

                            SecondOpinionBus.Instance.Dal.UpdateComment(newComment);
                            updateClientComments();
                        }
                    }
                    // Edit mode is cleared whether the save happened, was rejected or had empty
                    // text.
                    CommentIDInEdit = 0;
                }
                else if (e.CommandName == "ReplyComment")
                {
                    CommentIDInReply = Convert.ToInt32(e.CommandArgument);
                    CommentIDInEdit = 0;
                }
                else if (e.CommandName == "SaveReplyComment")
                {
                    int commentIDReply = Convert.ToInt32(e.CommandArgument);
                    TextBox txtReplyComment = (TextBox)e.Item.FindControl("txtReplyComment");
                    string comment = MediaFuture.Web.WebUtil.CleanUnixCrLf(txtReplyComment.Text.Trim());
                    if (!String.IsNullOrEmpty(comment))
                    {
                        Comment c = SecondOpinionBus.Instance.Dal.GetCommentByCommentID(commentIDReply);
                        // Returning here skips the refresh at the end and leaves CommentIDInReply
                        // set.
                        if (c == null)
                            return;

                        // save reply as new comment
                        Comment newComment = uow.DbContext.Create<Comment>();

                        newComment.Author = SecondOpinionBus.Instance.Dal.GetUserByUserID(this.CurrentUserID);

                        newComment.Content = comment;
                        // A reply gets the current time as CreatedDt, so it sorts after its
                        // existing siblings.
                        newComment.CreatedDt = newComment.UpdatedDt = DateTime.Now;

                        // All three associations are copied so that the reply is listed under the
                        // same owner as its parent.
                        newComment.Document = c.Document;
                        newComment.Referral = c.Referral;
                        newComment.Patient = c.Patient;

                        // this is the key!
                        // same Key should be used through comment editing and we have identified this as
                        // a reply (child)
                        newComment.ParentKey = c.Key;

                        // insert using bus call
                        SecondOpinionBus.Instance.Dal.AddComment(newComment);
                        updateClientComments();

                    }
                    CommentIDInReply = 0;
                }
                else if (e.CommandName == "CancelReplyComment")
                {
                    CommentIDInReply = 0;
                }

                // update the display
                RefreshComments();
            }
        }

        private void updateClientComments()
        {
            // tell the parent page to refresh the comments
            string script = @"parent.updateComments('" + this.AssociatedIDType + "_" + this.AssociatedID.ToString() + "');";
            // The key is fixed and registered on the Page, so only one UpdateComment script is
            // emitted per request.
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "UpdateComment", script, true);
        }

        protected void btnAddComment_Click(object sender, EventArgs e)
        {
            pnlAddComment.Visible = true;
            btnAddComment.Visible = false;     // hide add link
            upnlAddComment.Update();

            ScriptManager scriptManager = ScriptManager.GetCurrent(this.Page);
            scriptManager.SetFocus(txtAddComment);

            ScriptManager.RegisterStartupScript(Page, GetType(), "temp", @"<script type='text/javascript'>document.getElementById('btnCancelAddComment').focus();</script>", false);

        }

        protected void btnSaveAddComment_Click(object sender, EventArgs e)
        {
            string comment = txtAddComment.Text;

            if (comment.Length > 0)
            {
                using (var uow = new SecondOpinion.UnitOfWorkScope())
                {
                    Comment newComment = uow.DbContext.Create<Comment>();
                    newComment.Author = SecondOpinionBus.Instance.Dal.GetUserByUserID(this.CurrentUserID);
                    newComment.Content = comment;
                    newComment.CreatedDt = newComment.UpdatedDt = DateTime.Now;

                    if (AssociatedIDType == IDType.Document)
                    {
                        Document document = SecondOpinionBus.Instance.Dal.GetDocumentByDocumentID(AssociatedID);
                        // If the owner no longer exists, nothing is saved and the add panel stays
                        // open.
                        if (document == null)
                            return;
                        newComment.Document = document;
                    }
                    else if (AssociatedIDType == IDType.Referral)
                    {
                        Referral referral = SecondOpinionBus.Instance.Dal.GetReferralByReferralID(AssociatedID);
                        if (referral == null)
                            return;
                        newComment.Referral = referral;
                    }
                    else if (AssociatedIDType == IDType.Patient)
                    {
                        Patient patient = SecondOpinionBus.Instance.Dal.GetPatientByPatientID(AssociatedID);
                        if (patient == null)
                            return;

                        newComment.Patient = patient;
                    }

                    SecondOpinionBus.Instance.Dal.AddComment(newComment);
                    updateClientComments();

                    // update the add panel
                    txtAddComment.Text = String.Empty;
                    pnlAddComment.Visible = false;
                    btnAddComment.Visible = true;       // show the add link again
                    upnlAddComment.Update();

                    // update the display
                    RefreshComments();
                }

            }
        }

        protected void btnCancelAddComment_Click(object sender, EventArgs e)
        {
            // update the add panel
            pnlAddComment.Visible = false;
            btnAddComment.Visible = true;       // show the add link again
            upnlAddComment.Update();
        }
    }
}
