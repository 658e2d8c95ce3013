using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    /// <summary>
    /// The messages of one conversation (oldest first) with the writer under them; shown by the conversation centre,
    /// the task card and the scheduling tabs. Written from those callers: the conversation is chosen by id or by
    /// reference (RefType/RefId), and the writer writes into it (or into a new one on RefType/RefId/JobId).
    /// </summary>
    public partial class ConversationMessagesControl : UserControl
    {
        private readonly ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public EventHandler NewConversation;

        public ConversationMessagesControl()
        {
            InitializeComponent();
        }

        public int RefType
        {
            get { return ConversationWriter.RefType; }
            set { ConversationWriter.RefType = value; }
        }

        public int? RefId
        {
            get { return ConversationWriter.RefId; }
            set { ConversationWriter.RefId = value; }
        }

        public int? JobId
        {
            get { return ConversationWriter.JobId; }
            set { ConversationWriter.JobId = value; }
        }

        public ConversationCenter.ConversationCenterLocation Mode { get; set; }

        public Conversation CurrentConversation { get; private set; }

        /// <summary>Shows the conversation with this id (none: an empty page, the writer starts a new one).</summary>
        public void LoadConversation(int? conversationId)
        {
            if (conversationId == null || conversationId == 0)
            {
                Show(null);
                return;
            }
            ConversationHelper.GetConversation(conversationId.Value, Show);
        }

        /// <summary>Shows the conversation of a reference (refType 1: a task) and points the writer at it.</summary>
        public void LoadConversation(int refType, int? refId)
        {
            RefType = refType;
            RefId = refId;
            if (refId == null)
            {
                Show(null);
                return;
            }
            ConversationHelper.GetConversation(refType, refId.Value, Show);
        }

        /// <summary>In the task card the writer's time registration and task-done button belong to the card.</summary>
        public void UpdateDispalyMode(ConversationCenter.ConversationCenterLocation mode)
        {
            Mode = mode;
            bool taskCard = mode == ConversationCenter.ConversationCenterLocation.TaskCard || mode == ConversationCenter.ConversationCenterLocation.TaskCardJob;
            ConversationWriter.HideTaskDone(!taskCard);
        }

        private void Show(Conversation conversation)
        {
            CurrentConversation = conversation;
            MessagesPanel.Children.Clear();
            ConversationWriter.CurrentConversation = conversation;
            ConversationWriter.SetDraft(new ConversationsComment());
            if (conversation == null)
                return;

            domainContext.Load(domainContext.GetConversationsCommentQuery(conversation.ConversationId), LoadBehavior.RefreshCurrent, op =>
            {
                if (RIAHelper.CheckError(op) || CurrentConversation != conversation)
                    return;
                int number = 0;
                foreach (var comment in op.Entities.Where(x => !x.IsDraft).OrderBy(x => x.CreateDate))
                {
                    var resource = comment.ConversationsResource != null ? comment.ConversationsResource.Ress : null;
                    var item = new ConversationMessageControlItem
                    {
                        ConversationMessageHeader = (resource != null ? resource.RessNavn + " " : string.Empty) + comment.CreateDate.ToString("g"),
                        ConversationMessageBody = comment.CommentPlainText,
                        ResourceId = comment.ResourceId,
                        TimeRegistred = comment.TimeRegHours,
                        Number = ++number
                    };
                    foreach (var attachment in comment.ConversationsCommentsAttachments)
                        item.AttachmentName[attachment.AttachmentId] = attachment.FileName;
                    foreach (var link in comment.ConversationsCommentsLinks)
                        item.Links[link.Url] = link.Title;
                    MessagesPanel.Children.Add(item);
                }
                MessagesScrollViewer.ScrollToBottom();
            }, null);
        }
    }
}
