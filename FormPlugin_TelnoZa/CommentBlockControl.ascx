<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CommentBlockControl.ascx.cs" Inherits="FormPlugin_TelnoZa.CommentBlockControl" %>
<asp:ScriptManagerProxy ID="ScriptManagerProxy1" runat="server" />
<asp:Panel ID="pnlComments" runat="server">
    <h3>Comments</h3>
    <asp:UpdatePanel ID="upnlComments" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:ListView ID="lstvComments" runat="server" OnItemDataBound="lstvComments_ItemDataBound" OnItemCommand="lstvComments_ItemCommand">
                <LayoutTemplate>
                    <div id="comments"><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></div>
                </LayoutTemplate>
                <ItemTemplate>
                    <asp:Panel ID="pnlComment" runat="server" CssClass="comment">
                        <b><%# Eval("AuthorName") %></b> <small><%# Eval("UpdatedDt", "{0:g}") %></small>
                        <asp:PlaceHolder runat="server" Visible='<%# (int)Eval("CommentID") != CommentIDInEdit %>'>
                            <div class="comment-text"><%# Eval("ContentHtml") %></div>
                            <asp:LinkButton ID="btnEditComment" runat="server" CommandName="EditComment" CommandArgument='<%# Eval("CommentID") %>' Visible='<%# Eval("IsEditable") %>' Text="Edit" />
                            <asp:LinkButton ID="btnReplyComment" runat="server" CommandName="ReplyComment" CommandArgument='<%# Eval("CommentID") %>' Text="Reply" />
                        </asp:PlaceHolder>
                        <asp:Panel runat="server" DefaultButton="btnSaveEditComment" Visible='<%# (int)Eval("CommentID") == CommentIDInEdit %>'>
                            <asp:TextBox ID="txtEditComment" runat="server" TextMode="MultiLine" Rows="3" Text='<%# Eval("Content") %>' />
                            <asp:LinkButton ID="btnSaveEditComment" runat="server" CommandName="SaveEditComment" CommandArgument='<%# Eval("CommentID") %>' Text="Save" />
                            <asp:LinkButton ID="btnCancelEditComment" runat="server" CommandName="CancelEditComment" CommandArgument='<%# Eval("CommentID") %>' Text="Cancel" />
                        </asp:Panel>
                        <asp:Panel ID="pnlReplyComment" runat="server" DefaultButton="btnSaveReplyComment">
                            <asp:TextBox ID="txtReplyComment" runat="server" TextMode="MultiLine" Rows="3" />
                            <asp:LinkButton ID="btnSaveReplyComment" runat="server" CommandName="SaveReplyComment" CommandArgument='<%# Eval("CommentID") %>' Text="Save reply" />
                            <asp:LinkButton ID="btnCancelReplyComment" runat="server" CommandName="CancelReplyComment" CommandArgument='<%# Eval("CommentID") %>' Text="Cancel" />
                        </asp:Panel>
                    </asp:Panel>
                </ItemTemplate>
            </asp:ListView>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="upnlAddComment" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:LinkButton ID="btnAddComment" runat="server" OnClick="btnAddComment_Click" Text="Add a comment" />
            <asp:Panel ID="pnlAddComment" runat="server" Visible="false" DefaultButton="btnSaveAddComment">
                <asp:TextBox ID="txtAddComment" runat="server" TextMode="MultiLine" Rows="3" />
                <asp:Button ID="btnSaveAddComment" runat="server" OnClick="btnSaveAddComment_Click" Text="Save comment" />
                <asp:LinkButton ID="btnCancelAddComment" runat="server" ClientIDMode="Static" OnClick="btnCancelAddComment_Click" Text="Cancel" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Panel>
