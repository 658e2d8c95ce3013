/*
 * Holds the values of one conversation list row. Every property setter stores its value and then
 * raises PropertyChanged with the property's own name, even when the new value equals the old one,
 * so any bound control rereads it. Unsubscribe only forwards the click to UnsubscribeClicked, with
 * the row as sender, so the listening tab can tell which conversation was meant.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;

namespace WorkBook.Client.Views.ConversationCenter
{
    /// <summary>
    /// One row of the conversation lists (inbox, groups, history, search, tickets), in no file: written from its callers.
    /// ConversationTab.CreateItem fills it from a Conversation and the signed-in user's ConversationsResource; the lists
    /// filter and sort on it, and the row's controls bind to it, so each value raises PropertyChanged when it changes.
    /// </summary>
    public class ConversationItemClass : INotifyPropertyChanged
    {
        private int conversationId;
        private int? refId;
        private int refType;
        private int groupType;
        private bool locked;
        private bool pinned;
        /// <summary>
        /// Visibility.Visible is the enum's zero value, so a new row reports MouseOver as Visible
        /// until a caller sets it.
        /// </summary>
        private Visibility mouseOver;
        private string tags = string.Empty;
        /// <summary>
        /// Assigning TagList raises PropertyChanged, but adding to or removing from this List
        /// raises nothing, so bindings see only a whole new list.
        /// </summary>
        private List<string> tagList = new List<string>();
        private string referenceName;
        private string contentType;
        private string topic;
        private BitmapImage conversationTypeImage;
        private bool attachedFiles;
        /// <summary>
        /// GroupIds is an ObservableCollection, so adding or removing an id raises
        /// CollectionChanged for bound lists, unlike TagList; assigning a new collection raises
        /// PropertyChanged instead.
        /// </summary>
        private ObservableCollection<int> groupIds = new ObservableCollection<int>();
        private string commentPlainText;
        private DateTime? createDate;
        private string resourceName;
        private string splitter;
        private int unReadPosts;
        private bool isMentioned;
        private DateTime? unsubscribeDate;
        private bool showInInbox;
        private bool favorite;
        private bool amIOnConversation;
        private BitmapImage userImage;
        private int resourceId;

        /// <summary>
        /// Bindings subscribe here; each setter below raises it through OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised by <see cref="Unsubscribe"/>: the tab that made the row subscribes or unsubscribes the user.</summary>
        public event EventHandler UnsubscribeClicked;

        /// <summary>
        /// The string passed must match the property name exactly; a typo raises the event under
        /// another name and bound controls keep the old value.
        /// </summary>
        public int ConversationId { get { return conversationId; } set { conversationId = value; OnPropertyChanged("ConversationId"); } }

        public int? RefId { get { return refId; } set { refId = value; OnPropertyChanged("RefId"); } }

        public int RefType { get { return refType; } set { refType = value; OnPropertyChanged("RefType"); } }

        public int GroupType { get { return groupType; } set { groupType = value; OnPropertyChanged("GroupType"); } }

        public bool Locked { get { return locked; } set { locked = value; OnPropertyChanged("Locked"); } }

        public bool Pinned { get { return pinned; } set { pinned = value; OnPropertyChanged("Pinned"); } }

        public Visibility MouseOver { get { return mouseOver; } set { mouseOver = value; OnPropertyChanged("MouseOver"); } }

        /// <summary>The tag names, space-separated (CreateItem appends to it, so it starts empty).</summary>
        public string Tags { get { return tags; } set { tags = value; OnPropertyChanged("Tags"); } }

        public List<string> TagList { get { return tagList; } set { tagList = value; OnPropertyChanged("TagList"); } }

        public string ReferenceName { get { return referenceName; } set { referenceName = value; OnPropertyChanged("ReferenceName"); } }

        public string ContentType { get { return contentType; } set { contentType = value; OnPropertyChanged("ContentType"); } }

        public string Topic { get { return topic; } set { topic = value; OnPropertyChanged("Topic"); } }

        public BitmapImage ConversationTypeImage { get { return conversationTypeImage; } set { conversationTypeImage = value; OnPropertyChanged("ConversationTypeImage"); } }

        public bool AttachedFiles { get { return attachedFiles; } set { attachedFiles = value; OnPropertyChanged("AttachedFiles"); } }

        /// <summary>The user groups the conversation is filed under (the group list counts them, so it starts empty).</summary>
        public ObservableCollection<int> GroupIds { get { return groupIds; } set { groupIds = value; OnPropertyChanged("GroupIds"); } }

        public string CommentPlainText { get { return commentPlainText; } set { commentPlainText = value; OnPropertyChanged("CommentPlainText"); } }

        public DateTime? CreateDate { get { return createDate; } set { createDate = value; OnPropertyChanged("CreateDate"); } }

        public string ResourceName { get { return resourceName; } set { resourceName = value; OnPropertyChanged("ResourceName"); } }

        public string Splitter { get { return splitter; } set { splitter = value; OnPropertyChanged("Splitter"); } }

        public int UnReadPosts { get { return unReadPosts; } set { unReadPosts = value; OnPropertyChanged("UnReadPosts"); } }

        public bool IsMentioned { get { return isMentioned; } set { isMentioned = value; OnPropertyChanged("IsMentioned"); } }

        public DateTime? UnsubscribeDate { get { return unsubscribeDate; } set { unsubscribeDate = value; OnPropertyChanged("UnsubscribeDate"); } }

        public bool ShowInInbox { get { return showInInbox; } set { showInInbox = value; OnPropertyChanged("ShowInInbox"); } }

        public bool Favorite { get { return favorite; } set { favorite = value; OnPropertyChanged("Favorite"); } }

        public bool AmIOnConversation { get { return amIOnConversation; } set { amIOnConversation = value; OnPropertyChanged("AmIOnConversation"); } }

        public BitmapImage UserImage { get { return userImage; } set { userImage = value; OnPropertyChanged("UserImage"); } }

        public int ResourceId { get { return resourceId; } set { resourceId = value; OnPropertyChanged("ResourceId"); } }

        /// <summary>The row's unsubscribe button (ConversationsListBoxItem, TicketTaskUserControl).</summary>
        public void Unsubscribe()
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot leave a null delegate to invoke.
            var handler = UnsubscribeClicked;
            if (handler != null)
            {
                // The sender is this row, so one handler can serve every row of a list.
                handler(this, EventArgs.Empty);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Same copy-then-check pattern as Unsubscribe; with no subscriber, such as a row never
            // bound, setting a property only stores the value.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
