/*
 * Serves as the base control for a tab that lists conversations: subclasses override the empty
 * hooks to load, add, update, remove, regroup and mark items, while this class decides when the
 * hooks run. Loading is tied to visibility, so a LoadData call made while the tab is unloaded only
 * sets IsDirty, and the next Loaded event reloads. On its first load the tab subscribes to
 * ConversationHelper's static notification and group-update events and routes them to the hooks.
 * Selection changes are debounced by a one-shot timer and raised on the UI thread. CreateItem
 * turns a server Conversation into the list's ConversationItemClass view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using WorkBook.Client.Common;
using WorkBook.Client.Helper;
// using WorkBook.Client.Common.ChildWindows; (namespace held by no part)

using System.Linq.Expressions;
// using WorkBook.Client.Views.ConversationCenter.Controls.Dialogs; (namespace held by no part)
using System.Collections;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public class ConversationTab : UserControl, INotifyPropertyChanged
    {
        #region declarations
        public bool PersonalConversation { get; set; }
        public bool IsTask;
        public ConversationCenter.ConversationCenterLocation ConversationCenterMode { get; set; }
        public bool isLoading;
        public bool IsActive;
        public bool IsInit;
        private PagedCollectionView _ConversationTabPCV;
        /// <summary>
        /// Setting the view raises PropertyChanged so that bindings pick up the new paged view.
        /// </summary>
        public PagedCollectionView ConversationTabPCV
        {
            get { return _ConversationTabPCV; }
            set { _ConversationTabPCV = value; NotifyPropertyChanged("ConversationTabPCV"); }
        }
        #endregion

        /// <summary>
        /// Starts true so the first Loaded event always loads.
        /// </summary>
        public bool IsDirty = true;
        public ConversationTab()
        {
            // A due time and period of -1 create the timer disabled; it only fires after the
            // CurrentSelections setter arms it.
            loadtimer = new System.Threading.Timer(loadTimerCallBack, null, -1, -1);
            Loaded += new RoutedEventHandler(ConversationTab_Loaded);
            Unloaded += new RoutedEventHandler(ConversationTab_Unloaded);

        }
        private void ConversationTab_Unloaded(object sender, RoutedEventArgs e)
        {
            IsActive = false;
        }
        private void ConversationTab_Loaded(object sender, RoutedEventArgs e)
        {
            IsActive = true;
            // Loads when data was invalidated while the tab was unloaded, or on the very first
            // load.
            if (IsDirty || !IsInit)
            {
                IsDirty = false;
                LoadData();
            }
            // IsInit guards the static event subscriptions, so later Loaded events after an
            // Unloaded do not attach the handlers again.
            if (!IsInit)
            {
                ConversationHelper.ConversationNotification += new ConversationHelper.ConversationNotificationDelegate(ConversationHelper_ConversationNotification);
                ConversationHelper.ConversationGroupUpdate += new ConversationHelper.ConversationGroupUpdateDelegate(ConversationHelper_ConversationGroupUpdate);
                IsInit = true;
            }
        }
        private void ConversationHelper_ConversationGroupUpdate(List<int> ids, int group, bool remove)
        {
            UpdateGroup(ids, group, remove);
        }
        #region selection event 
        public event SelectionChangedDelegate SelectionChanged;
        private IEnumerable<object> _currentSelections;
        public IEnumerable<object> CurrentSelections
        {
            get
            {
                return _currentSelections;

            }
            // When a different selection replaces a previous one and the view has a current item,
            // the previous selection is marked read before it is overwritten; the comparison is by
            // reference.
            set
            {
                if (ConversationTabPCV != null && ConversationTabPCV.CurrentItem != null && value != _currentSelections && _currentSelections != null)
                {
                    MarkAsRead(_currentSelections, true);
                }
                _currentSelections = value;
                // Re-arming restarts the 200 ms countdown, so a burst of selection changes raises
                // SelectionChanged once, with whichever selection was set last.
                loadtimer.Change(200, -1);
            }
        }

        private System.Threading.Timer loadtimer;

        private void loadTimerCallBack(object state)
        {
            // The timer fires on a thread-pool thread, so the event is marshalled to the UI
            // dispatcher; it reads _currentSelections at that moment, not at the time the timer
            // was armed.
            Dispatcher.BeginInvoke(() =>
            {
                if (SelectionChanged != null)
                    SelectionChanged(this, _currentSelections, null, IsTask);
            });
        }
        
        public object CurrentItem
        {
            get;
            set;
        }
        #endregion

        #region methods and event handlers
        public virtual void FocusOnCurrentItem()
        {
        }
        public virtual void FocusOnId(int id)
        {
        }
        public virtual void MarkAsRead(IEnumerable<object> conversations, bool mark)
        {

        }
        /// <summary>
        /// The base behaviour only tracks staleness: while the tab is inactive it records that a
        /// reload is owed and returns, and while it is active it clears the flag.
        /// </summary>
        public virtual void LoadData()
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            IsDirty = false;
        }
        public virtual void AddItem(object item)
        {
        }
        public virtual void UpdateItem(int item, bool focus = false)
        {
        }
        public virtual void RemoveItem(object item, bool unsubscribe, bool fromClient)
        {

        }
        public virtual void UpdateGroup(List<int> ids, int group, bool remove)
        {

        }
        /// <summary>
        /// Ignores notifications without a conversation id; Remove and Approve both take the item
        /// out, passing false for unsubscribe and fromClient.
        /// </summary>
        private void ConversationHelper_ConversationNotification(int? id, int? commentId, int? ressId, ConversationNotificationType type)
        {
            if (id == null) return;
            if (type == ConversationNotificationType.Add)
            {
                AddItem(id);
            }
            if (type == ConversationNotificationType.Remove || type == ConversationNotificationType.Approve)
            {
                RemoveItem(id, false, false);
            }
            if (type == ConversationNotificationType.Update)
            {
                UpdateItem(id.Value);
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Builds a list item from a conversation, or refreshes one passed in. Identity, tags,
        /// reference text, subject and the unsubscribe handler are set only when a new item is
        /// created, while attached files, group ids and everything derived from comments and the
        /// current user are applied on every call.
        /// </summary>
        public ConversationItemClass CreateItem(Conversation conv, ConversationItemClass convItem = null)
        {

            if (convItem == null)
            {
                convItem = new ConversationItemClass();

                convItem.RefId = conv.RefId;
                // The lock shows only for a locked conversation created by someone other than the
                // signed-in user.
                convItem.Locked = conv.Locked && conv.CreateResourceId != MainPage.Instance.CurrentAccount.UserID ? true : false;
                convItem.Pinned = conv.Pinned;
                convItem.MouseOver = Visibility.Collapsed;
                convItem.RefType = conv.RefType;
                convItem.ConversationId = conv.ConversationId;
                if (conv.ObjectReference != null)
                    convItem.GroupType = (int)conv.ObjectReference.GroupType;

                if (conv.TagRefs.Count > 0)
                {
                    foreach (var tagref in conv.TagRefs)
                    {
                        // Tags are appended only when the item's Tags string is already non-null;
                        // each name gets a leading space in Tags, and TagList gets the bare name.
                        if (convItem.Tags != null)
                        {
                            convItem.Tags += " " + tagref.Tag.TagName;
                            convItem.TagList.Add(tagref.Tag.TagName);
                        }
                    }
                }

                if (conv.ObjectReference == null)
                {
                    convItem.ReferenceName = "ObjectReference IS NULL !!!!";
                }
                else
                {
                    // The reference name comes from the enum description whose value matches
                    // RefType, falling back to the object reference's own name when none matches.
                    var objname = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(752).FirstOrDefault(x => x.EnumVal == convItem.RefType);
                    convItem.ReferenceName = objname != null ? objname.EnumDescr1 : conv.ObjectReference.ReferenceName;
                    convItem.ContentType = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(789)
                    .FirstOrDefault(x => x.EnumVal == conv.ObjectReference.ContentType).EnumDescr1;
                }
                
                

                if (conv.ConversationsSubject != null)
                {
                    if (!(string.IsNullOrEmpty(conv.ConversationsSubject.SubjectText)))
                    {
                        convItem.Topic = conv.ConversationsSubject.SubjectText;

                        // The leading space leaves room for the subject icon set below.
                        if (conv.ObjectReference != null && conv.ObjectReference.ShowSubjectIcon)
                            convItem.Topic = convItem.Topic.Insert(0, " ");
                    }

                    if (conv.ObjectReference != null && conv.ObjectReference.ShowSubjectIcon)
                    {
                        convItem.ConversationTypeImage = new System.Windows.Media.Imaging.BitmapImage();

                        string urlForWorkBook = @"/Workbook.SharedResources;component/Resources/" + conv.ConversationsSubject.IconFileSmall;
                        // A missing resource leaves ConversationTypeImage as an empty bitmap.
                        System.Windows.Resources.StreamResourceInfo streamInfo = Application.GetResourceStream(new Uri(urlForWorkBook, UriKind.RelativeOrAbsolute));
                        if (streamInfo != null)
                            convItem.ConversationTypeImage.SetSource(streamInfo.Stream);
                    }
                }


                // The same click toggles: an item hidden from the inbox is subscribed again, while
                // a visible one is hidden and removed from this tab with fromClient set to true.
                convItem.UnsubscribeClicked += (s, e) =>
                {

                    if (convItem.ShowInInbox == false)
                    {
                        // Subscribe

                        ConversationHelper.Subscribe(new List<int> { convItem.ConversationId }, null);
                    }
                    else
                    {
                        convItem.ShowInInbox = false;
                        RemoveItem(convItem.ConversationId, false, true);
                    }
                };
            }

            convItem.AttachedFiles = conv.HasFilesAttached;

            // Group ids are replaced only when the conversation has groups, so an item refreshed
            // with none keeps its earlier GroupIds.
            if (conv.ConversationsUserGroupDatas != null && conv.ConversationsUserGroupDatas.Count > 0)
            {
                convItem.GroupIds = new ObservableCollection<int>(conv.ConversationsUserGroupDatas.Select(x => x.ConversationsUserGroupId).ToList());
            }
            if (conv.ConversationsComments.FirstOrDefault() != null)
            {
                // The newest comment is the one with the highest ConvComId.
                var conCom1 = conv.ConversationsComments.OrderByDescending(x => x.ConvComId).FirstOrDefault();
                if (conCom1 == null)
                    return null;
                // The preview text is the first line of the newest comment, used only when that
                // comment is not the subject's own comment: "Done\r\nThanks" previews as "Done".
                if (!String.IsNullOrEmpty(conCom1.CommentPlainText) && conv.ConversationsSubject != null)
                {
                    if (conCom1.ConvComId != conv.ConversationsSubject.ConvComId)
                        convItem.CommentPlainText = conCom1.CommentPlainText.Split(new string[] { "\r\n" }, StringSplitOptions.None).FirstOrDefault();
                }
                if (conv.ConversationsSubject != null)
                {
                    // When the newest comment is the subject's comment, the topic becomes its
                    // first 100 characters; a 40-character text is used whole.
                    if (conCom1.ConvComId == conv.ConversationsSubject.ConvComId)
                        convItem.Topic = conCom1.CommentPlainText.Substring(0, conCom1.CommentPlainText.Length > 100 ? 100 : conCom1.CommentPlainText.Length);
                }


                convItem.CreateDate = conCom1.CreateDate.ToLocalTime();
                // An author name and a ", " separator are set only for a non-zero author, on items
                // whose GroupType is above 2 and whose reference type is not 7; a missing Ress row
                // shows "Not found".
                if (conCom1.ResourceId != 0 && convItem.GroupType > 2 && conv.ObjectReference != null && conv.ObjectReference.ReferenceType != 7)
                {
                    var resource = conCom1.ConversationsResource;
                    if (resource != null)
                    {
                        if (resource.Ress != null)
                            convItem.ResourceName = resource.Ress.RessNavn;
                        else
                            convItem.ResourceName = "Not found";
                        convItem.Splitter = ", ";
                    }


                }

                // Per-user state comes from the signed-in user's resource row; without that row
                // the item is flagged as not involving the user, and those fields keep their
                // previous values.
                var currentRes = conv.CurrentUserConversationsResource.FirstOrDefault(x => x.ResourceId == MainPage.Instance.CurrentAccount.UserID);
                if (currentRes != null)
                {
                    convItem.UnReadPosts = (int)currentRes.UnReadPosts;
                    convItem.IsMentioned = currentRes.IsMentioned;
                    convItem.UnsubscribeDate = currentRes.UnsubscribeDate;
                    convItem.ShowInInbox = currentRes.ShowInInbox;
                    convItem.Favorite = currentRes.Favorite;
                    convItem.AmIOnConversation = true;
                }
                else
                {
                    convItem.AmIOnConversation = false;
                }


                var bi = new System.Windows.Media.Imaging.BitmapImage();

                // A reference icon takes priority as the item image; otherwise the author of the
                // newest comment supplies ResourceId, which is 0 when that comment has no
                // resource.
                if (conv.ObjectReference != null && !(string.IsNullOrEmpty(conv.ObjectReference.ReferenceIcon)))
                {
                    // A failed resource load is swallowed, and the finally block still assigns the
                    // bitmap, so UserImage may be empty but is always set when a reference icon is
                    // named.
                    try
                    {

                        bi.SetSource(Application.GetResourceStream(new Uri(@"/Workbook.SharedResources;component/Resources/" + conv.ObjectReference.ReferenceIcon, UriKind.RelativeOrAbsolute)).Stream);

                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        convItem.UserImage = bi;
                    }
                }
                else
                {
                    var comment = conv.ConversationsComments.OrderByDescending(x => x.ConvComId).FirstOrDefault();
                    if (comment != null)
                    {
                        var res = conv.ConversationsComments.OrderByDescending(x => x.ConvComId).FirstOrDefault().ConversationsResource;
                            if (res != null) convItem.ResourceId = res.ResourceId;
                            else convItem.ResourceId = 0;
                    }
                }
            }
            return convItem;
        }
        #endregion

        #region Implementation of INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so subclasses and callers can raise change notifications for any property name.
        /// </summary>
        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
