/*
 * Shows a filterable, groupable inbox of conversations in two data grids, one for pinned items and
 * one for the rest. Setting JobId, Reftype, RefId or ResourceId, or switching into or out of the
 * Favorite filter, calls LoadData. LoadData either marks the tab dirty or arms a one-shot timer
 * whose callback asks ConversationHelper for conversations, rebuilds ConversationList and
 * PinnedConversationList, and wraps the unpinned list in a fresh PagedCollectionView that
 * FilterInboxPCV filters and SetGrouping sorts. Removals, updates, read marks and group changes go
 * through ConversationHelper, and its callbacks patch ConversationList in place and refresh that
 * view, so several methods return early until the view has been built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
// using WCF_ServiceProxy; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
using System.Windows.Data;
using System.ComponentModel;
using WorkBook.Server.Services.Authentication;
using System.Threading;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsList : ConversationTab
    {
        /// <summary>
        /// One-shot timer: LoadData re-arms it with a 100 ms due time and no period, so several
        /// setter calls in quick succession keep restarting the countdown and end in a single
        /// loadDataCallBack.
        /// </summary>
        private Timer loadTimer;
        /// <summary>
        /// Set while a removal or favorite-unmark request is outstanding; RemoveConversations
        /// returns at once while it is true, so a second Delete press during that time is dropped,
        /// not queued.
        /// </summary>
        private bool isremoving = false;
        /// <summary>
        /// These four values are passed unchanged to ConversationHelper.LoadConversations; JobId
        /// also limits which conversations UpdateItem accepts and turns off the MouseOver handling
        /// in DataGrid_SelectionChanged.
        /// </summary>
        private int? jobid;
        private int? reftype;
        private int? refid;
        private int? resourceId;
        /// <summary>
        /// FocusOnId clears this back to 0 each time it runs, so the requested focus is applied at
        /// most once.
        /// </summary>
        public int setFocusId { get; set; } // if set, will focus on this id after load. 

        #region properties

        /// <summary>
        /// Each of these four setters calls LoadData, so assigning several in a row relies on the
        /// timer to merge them into one server request.
        /// </summary>
        public int? JobId
        {
            get { return this.jobid; }
            set { this.jobid = value; LoadData(); }
        }

        public int? Reftype
        {
            get { return this.reftype; }
            set { this.reftype = value; LoadData(); }
        }

        public int? RefId
        {
            get { return this.refid; }
            set { this.refid = value; LoadData(); }
        }

        //if only showing conversation for one resource
        public int? ResourceId
        {
            get { return this.resourceId; }
            set { this.resourceId = value; LoadData(); }
        }

        /// <summary>
        /// Unlike the reference properties above, these setters only raise change notification;
        /// they never reload data or refresh the view.
        /// </summary>
        public int? _conversationType;
        public int? ConversationType
        {
            get { return _conversationType; }
            set { _conversationType = value; NotifyPropertyChanged("ConversationType"); }
        }

        public int? _conversationResource;
        public int? ConversationResource
        {
            get { return _conversationResource; }
            set { _conversationResource = value; NotifyPropertyChanged("ConversationResource"); }
        }

        /// <summary>
        /// The selected value is cast to int and sent to LoadConversations, and FilterInboxPCV also
        /// tests it locally against each item.
        /// </summary>
        public enum InboxFilter
        {
            All = 0,
            Unread = 1,
            Task = 2,
            Followup = 3,
            Favorite = 4
        }

        public int? _conversationFilter;
        public int? ConversationFilter
        {
            get { return _conversationFilter; }
            set { _conversationFilter = value; NotifyPropertyChanged("ConversationFilter"); }
        }

        public string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value; NotifyPropertyChanged("SearchText"); }
        }

        public InboxFilter _selectedInboxFilter;
        public InboxFilter SelectedInboxFilter
        {
            get { return this._selectedInboxFilter; }
            // Switching into or out of Favorite reloads from the server, and that branch raises no
            // change notification. Any other switch keeps the loaded data and only re-runs the
            // view filter. Example: All to Unread refreshes the view; Unread to Favorite reloads.
            set
            {
                // this is needed because the way server get the favoirte. 
                if (this._selectedInboxFilter != value && (value == InboxFilter.Favorite || this._selectedInboxFilter == InboxFilter.Favorite))
                {
                    this._selectedInboxFilter = value;
                    this.LoadData();
                }
                else
                {
                    this._selectedInboxFilter = value;
                    NotifyPropertyChanged("SelectedInboxFilter");
                    if (this.ConversationTabPCV != null)
                        this.ConversationTabPCV.Refresh();
                }
            }
        }

        private List<ConversationItemClass> _ConversationList;

        public List<ConversationItemClass> ConversationList
        {
            get { return _ConversationList; }
            set { _ConversationList = value; NotifyPropertyChanged("ConversationList"); }
        }

        private List<ConversationItemClass> _PinnedConversationList;

        public List<ConversationItemClass> PinnedConversationList
        {
            get { return _PinnedConversationList; }
            set { _PinnedConversationList = value; NotifyPropertyChanged("PinnedConversationList"); }
        }

        #endregion

        public int tryCount = 0; //used in focusonId

        private List<string> groupsWhatIsCollapsed = new List<string>();

        #region Constructor
        /// <summary>
        /// The two lists exist before DataContext is set, so the bound properties are never null.
        /// Timer(callback) starts with no due time, so nothing loads until LoadData arms it.
        /// </summary>
        public ConversationsList()
        {
            ConversationList = new List<ConversationItemClass>();
            PinnedConversationList = new List<ConversationItemClass>();
            loadTimer = new Timer(loadDataCallBack);

            DataContext = this;
            InitializeComponent();
            InboxDataGrid.KeyDown += InboxDataGrid_KeyDown;
            InboxDataGrid.RowGroupHeaderEvent += new ConversationDataGrid.RowGroupHeader(InboxDataGrid_RowGroupHeaderEvent);
            MainPage.Instance.OpenNewDialogEvent += Instance_OpenNewDialogEvent;
            // The field already defaults to All, so this takes the notify-and-refresh branch
            // rather than a reload.
            SelectedInboxFilter = InboxFilter.All;
            this.AllowDrop = true;
            // Files dropped on the list start a new conversation; see ConversationsList_Drop.
            this.Drop += ConversationsList_Drop;
        }
        #endregion
        #region Events

        /// <summary>
        /// Keeps the names of collapsed groups by walking the header's children by index: child 2
        /// is the expander toggle and the second TextBlock in child 3 holds the group name. Any
        /// exception is swallowed, so an unexpected header layout just leaves the list as it was.
        /// Example: toggle unchecked and "Today" not yet recorded adds "Today"; any other
        /// combination removes it. UpdateItem passes this list to Util.RefreshEx.
        /// </summary>
        private void InboxDataGrid_RowGroupHeaderEvent(object sender)
        {
            try
            {
                var objr = (Shape)sender;
                var frozengrid = (System.Windows.Controls.Primitives.DataGridFrozenGrid)objr.Parent;
                var toggle = (System.Windows.Controls.Primitives.ToggleButton)frozengrid.Children[2];
                var objrv = (string)((TextBlock)((StackPanel)frozengrid.Children[3]).Children[1]).Text;
                
                if (toggle.IsChecked != true && !groupsWhatIsCollapsed.Contains(objrv))
                {
                    groupsWhatIsCollapsed.Add(objrv);
                }
                else
                {
                    groupsWhatIsCollapsed.Remove(objrv);                    
                }
            }
            catch (Exception e)
            {
                
            }            
        }

        /// <summary>
        /// Timer callback. isLoading makes FocusOnId ignore requests until the server answer
        /// arrives and the lists are rebuilt.
        /// </summary>
        private void loadDataCallBack(object state)
        {
            isLoading = true;
            ConversationHelper.LoadConversations(PersonalConversation, Reftype, RefId, ResourceId, JobId, (int)SelectedInboxFilter, c =>
            {
                // The current position is saved before the rebuild and restored below; it is -1
                // when nothing was current.
                var v = ConversationTabPCV == null ? 0 : ConversationTabPCV.CurrentPosition;
                isLoading = false;
                ConversationList.Clear();
                PinnedConversationList.Clear();
                // Pinned items go to their own grid and the rest feed the main view. The reverse
                // only affects insertion order, because SetGrouping sorts the view afterwards.
                foreach (var x in c.Reverse())
                {
                    if (x.Pinned)
                    {
                        PinnedConversationList.Add(CreateItem(x, null));
                        continue;
                    }
                    ConversationList.Add(CreateItem(x, null));
                }
                // A new view replaces the previous one each load, so the filter and grouping must
                // be applied again below.
                ConversationTabPCV = new PagedCollectionView(ConversationList);
                if (PinnedConversationList.Count > 0)
                {
                    InboxPinnedDataGrid.Visibility = System.Windows.Visibility.Visible;
                    InboxPinnedDataGrid.ItemsSource = new PagedCollectionView(PinnedConversationList);
                }
                else
                {
                    InboxPinnedDataGrid.Visibility = System.Windows.Visibility.Collapsed;
                }
                InboxDataGrid.ItemsSource = ConversationTabPCV;
                // DeferRefresh holds back the refresh that setting Filter would trigger until the
                // block ends.
                using (ConversationTabPCV.DeferRefresh())
                {
                    ConversationTabPCV.Filter = x => FilterInboxPCV(x);
                }
                // The grouping mode comes from the "ConversationGrouping" app setting, with 0 when
                // none is stored; SetGrouping ends with a Refresh.
                SetGrouping((ConversationCenter.ConversationCenterListGroupingModeEnum)
                        (SettingHelper.GetAppSetting<int?>("ConversationGrouping") ?? 0));

                if (IsActive)
                {
                    try
                    {
                        // Example: previously at position 5 with 3 items now, so the selection
                        // moves to 0. If MoveCurrentToPosition still throws, the list is reset to
                        // the first item only when it is not empty.
                        if (v >= 0 && ConversationTabPCV.Count > v)
                            ConversationTabPCV.MoveCurrentToPosition(v);
                        else
                            ConversationTabPCV.MoveCurrentToPosition(0);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        if (ConversationTabPCV.Count > 0)
                        {
                            ConversationTabPCV.MoveCurrentToPosition(0);
                        }
                    }
                    //check if any focus on a conversation.
                    if (setFocusId > 0)
                        FocusOnId(setFocusId);

                }
            });

        }

        /// <summary>
        /// Only dropped files that still exist are used; with none left nothing happens. Their
        /// names joined by spaces become the new conversation's initial title, for example "a.pdf"
        /// and "b.doc" give "a.pdf b.doc". The reference type is Reftype when set, else the plain
        /// conversation location.
        /// </summary>
        private void ConversationsList_Drop(object sender, DragEventArgs e)
        {
            var droppenFiles = (e.Data.GetData(DataFormats.FileDrop) as FileInfo[]).Where(x => x.Exists).Select(x => (IBaseFile)new IOFile(x)).ToList();
            if (!droppenFiles.Any())
                return;
            var name = string.Join(" ", droppenFiles.Select(x => x.Name));
            ConversationHelper.OpenNewConversationWindow(name, (Reftype != null ? (int)Reftype : (int)ConversationCenter.ConversationCenterLocation.Conversation), null, null, droppenFiles);
        }

        /// <summary>
        /// Reacts only to the "ConversationCenterMain" request and ignores every other uri.
        /// </summary>
        private void Instance_OpenNewDialogEvent(string uri)
        {
            if (uri == "ConversationCenterMain")
                ButtonNewConversation();
        }

        /// <summary>
        /// The removal is queued on the dispatcher, so it runs after this key handler returns and
        /// reads the grid's selection at that time. Delete never unsubscribes.
        /// </summary>
        void InboxDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
                this.Dispatcher.BeginInvoke(delegate ()
                {
                    if (InboxDataGrid.SelectedItems.Count > 0)
                    {
                        var plus = InboxDataGrid.SelectedItems.Cast<ConversationItemClass>();
                        if (plus != null && plus.Count() > 0)
                        {
                            var conversationIds = plus.Select(x => x.ConversationId);
                            if (conversationIds.Count() > 0)
                            {
                                RemoveConversations(conversationIds.ToList(), false);
                            }
                        }
                    }
                });
        }

        /// <summary>
        /// While the Favorite filter is active, "removing" means unmarking as favorite: items stay
        /// in ConversationList with Favorite set to false and the method returns. Otherwise the new
        /// current position is computed before the request. Examples with 10 items removing 2: at 9
        /// gives 7, at 8 gives 7, at 4 gives 3. Removing 3 from position 0 clamps to 0. Removing
        /// the only item gives -1.
        /// </summary>
        private void RemoveConversations(List<int> conversations, bool unsubscribe)
        {
            if (isremoving == true || ConversationTabPCV == null || conversations.Count == 0)
                return;
            isremoving = true;

            if (SelectedInboxFilter == InboxFilter.Favorite)
            {
                ConversationHelper.Favorite(conversations, () =>
              {
                  this.ConversationList.Where(x => conversations.Contains(x.ConversationId)).ToList().ForEach(x =>
                  {
                      x.Favorite = false;
                  });
                  isremoving = false;
              });
                return;
            }
            var current = ConversationTabPCV.CurrentPosition; //save current position
            //calculate new current position
            if (current == ConversationTabPCV.ItemCount - 1)
                current -= conversations.Count;
            else if (current == ConversationTabPCV.ItemCount - conversations.Count)
                current--;
            else
            {
                current -= conversations.Count - 1;
                if (current < 0)
                    current = 0;
            }

            // The handler is detached so selection churn from removing rows does not overwrite
            // CurrentSelections; every path through the callback attaches it again.
            InboxDataGrid.SelectionChanged -= DataGrid_SelectionChanged;
            ConversationHelper.RemoveConversations(conversations, unsubscribe, hasError =>
            {
                if (!hasError)
                {
                    try
                    {
                        // Items are removed from the source list, and Refresh rebuilds the view
                        // from it.
                        ConversationList.RemoveAll(x => conversations.Contains(x.ConversationId));
                        ConversationTabPCV.Refresh();
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        isremoving = false;
                        InboxDataGrid.SelectionChanged += DataGrid_SelectionChanged;
                        MainPage.Instance.CreateNotification(new NotificationItem(NotificationIcon.Info, "Error contact Jonas", "Error contact Jonas" + ex.Message, 1000, NotificationColor.White, ""));
                    }
                    // The computed position is used only if it is in range and its item passes the
                    // filter; otherwise the first item becomes current. That single item becomes
                    // CurrentSelections and is shown as hovered.
                    if (current > -1 && IsActive)
                    {
                        if (current < ConversationTabPCV.Count && ConversationTabPCV.PassesFilter(ConversationTabPCV.GetItemAt(current)))
                            ConversationTabPCV.MoveCurrentToPosition(current);
                        else
                            ConversationTabPCV.MoveCurrentToPosition(0);
                        CurrentSelections = new List<ConversationItemClass> { ((ConversationItemClass)ConversationTabPCV.CurrentItem) };
                        if (ConversationTabPCV.CurrentItem != null) ((ConversationItemClass)ConversationTabPCV.CurrentItem).MouseOver = Visibility.Visible;
                    }

                }

                // The guard is cleared and the handler reattached even when the server reported an
                // error.
                isremoving = false;
                InboxDataGrid.SelectionChanged += DataGrid_SelectionChanged;
                // -1 here means the list emptied, so the selection is cleared rather than left
                // pointing at removed items.
                if (current == -1 && IsActive)
                {
                    CurrentSelections = new List<ConversationItemClass>();
                }
            });
        }

        /// <summary>
        /// Updates an existing row in place through CreateItem, or appends a new one. It returns
        /// early when there is no view yet. On a job-scoped tab, it also ignores conversations from
        /// another job or with no job. Example: JobId 5 with conversation.JobId null is ignored;
        /// with JobId null every conversation is accepted.
        /// </summary>
        public void UpdateItem(Conversation conversation, Boolean Focus)
        {
            if (conversation == null || ConversationTabPCV == null)
                return;
            if (JobId != null && (conversation.JobId == null || JobId != conversation.JobId))
                return;

            var item = ConversationList.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);
            if (item != null)
            {
                CreateItem(conversation, item);
            }
            else
            {
                ConversationList.Add(CreateItem(conversation, null));
            }
            try
            {
                // The collapsed group names recorded by the header handler are passed along with
                // the grid to the refresh.
                Util.RefreshEx(InboxDataGrid, groupsWhatIsCollapsed);
                // Focus moves the current item to the updated conversation only when this tab is
                // active.
                if (Focus && IsActive)
                    this.ConversationTabPCV.MoveCurrentTo(ConversationList.FirstOrDefault(x => x.ConversationId == conversation.ConversationId));
            }
            catch (ArgumentOutOfRangeException)
            {
                MainPage.Instance.CreateNotification(new NotificationItem(NotificationIcon.Info, "Error contact Jonas", "Error contact Jonas", 1000, NotificationColor.White, ""));
            }
        }

        private void ContentGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }

        /// <summary>
        /// On tabs without a JobId, newly selected rows are shown as hovered, deselected ones are
        /// not, and the first added item becomes CurrentItem.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (JobId == null)
            {
                if (e.AddedItems.Count > 0)
                {
                    foreach (var x in e.AddedItems)
                    {
                        ((ConversationItemClass)x).MouseOver = Visibility.Visible;
                    }
                    CurrentItem = e.AddedItems[0];
                }
                if (e.RemovedItems.Count > 0)
                {
                    foreach (var x in e.RemovedItems)
                    {
                        ((ConversationItemClass)x).MouseOver = Visibility.Collapsed;
                    }
                }
            }

            // Pure deselections leave CurrentSelections unchanged unless the view is empty.
            if (ConversationTabPCV.ItemCount == 0 || e.AddedItems.Count > 0)
            {

                CurrentSelections = ((DataGrid)sender).SelectedItems.Cast<ConversationItemClass>().ToList();
            }
        }

        /// <summary>
        /// FilterInboxPCV reads SearchTextBox.Text directly, so each keystroke only needs a
        /// Refresh. If an add or edit is open, a warning box is shown instead and the view is not
        /// refreshed.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ConversationTabPCV == null)
                return;
            if (ConversationTabPCV.IsAddingNew || ConversationTabPCV.IsEditingItem)
            {
                var message = new WorkBookMessageInputBox("EDIT OR ADD ON FILTER", "EDIT OR ADD ON FILTER : " + ConversationTabPCV.IsEditingItem + " and " + ConversationTabPCV.IsAddingNew, MessageBoxButtons.OK, MessageBoxType.Warning);
                message.Show();
                return;
            }

            ConversationTabPCV.Refresh();
            // After filtering, if nothing is current but items remain, the first one becomes
            // current.
            if (ConversationTabPCV.CurrentPosition == -1 && ConversationTabPCV.Count > 0)
                ConversationTabPCV.MoveCurrentToFirst();
        }
        #endregion

        /// <summary>
        /// With ids null the update applies to every conversation already in the group, which is
        /// how a whole group is cleared. Adding does not check whether the group is already
        /// present.
        /// </summary>
        public override void UpdateGroup(List<int> ids, int group, bool remove)
        {
            if (ids == null)
                ids = this.ConversationList.Where(x => x.GroupIds.Contains(group)).Select(x => x.ConversationId).ToList();
            foreach (var x in ConversationList.Where(x => ids.Contains(x.ConversationId)))
            {
                if (!remove)
                {
                    x.GroupIds.Add(group);
                }
                else
                {
                    // Removal happens only when the conversation actually carries the group.
                    if (remove && x.GroupIds.Contains(group))
                        x.GroupIds.Remove(group);
                }
            }
            // Refresh is skipped during an open add or edit, and any exception from it is
            // swallowed, leaving the view as it was.
            if (ConversationTabPCV != null && !ConversationTabPCV.IsEditingItem && !ConversationTabPCV.IsAddingNew)
            {
                try
                {
                    ConversationTabPCV.Refresh();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Filters in two stages. First the inbox category: Followup accepts RefType 30 to 999, so
        /// 30 passes and 1000 does not. Then the search text, matched case-insensitively against
        /// comment, resource name, topic, tags and creation date in turn. Example: search "budget"
        /// passes an item whose Topic is "Q3 Budget".
        /// </summary>
        public bool FilterInboxPCV(Object t)
        {
            bool filter = false;
            String searchfilter = SearchTextBox.Text.ToLower();

            ConversationItemClass item = t as ConversationItemClass;

            if (SelectedInboxFilter == InboxFilter.All)
                filter = true;
            if (SelectedInboxFilter == InboxFilter.Favorite && item.Favorite)
                filter = true;
            if (SelectedInboxFilter == InboxFilter.Followup && item.RefType >= 30 && item.RefType < 1000)
                filter = true;
            if (SelectedInboxFilter == InboxFilter.Unread && item.UnReadPosts != 0)
                filter = true;
            if (SelectedInboxFilter == InboxFilter.Task && item.RefType == 1)
                filter = true;

            if (!filter) return false;
            // Each nested test falls through to the next field only when the current one is empty
            // or does not contain the text, so any single match keeps the item.
            if (string.IsNullOrEmpty(item.CommentPlainText) || item.CommentPlainText.ToLower().Contains(searchfilter) == false)
                if (string.IsNullOrEmpty(item.ResourceName) || item.ResourceName.ToLower().Contains(searchfilter) == false)
                    if (string.IsNullOrEmpty(item.Topic) || item.Topic.ToLower().Contains(searchfilter) == false)
                        if (string.IsNullOrEmpty(item.Tags) || item.Tags.ToLower().Contains(searchfilter) == false)
                            if (item.CreateDate == null || item.CreateDate.ToString().Contains(searchfilter) == false)
                                return false;

            // For personal conversations, items not marked ShowInInbox are hidden in every
            // category except Favorite.
            if (this.PersonalConversation && this.SelectedInboxFilter != InboxFilter.Favorite)
            {
                if (!item.ShowInInbox)
                    return false;
            }

            return filter;
        }

        #region Grouping

        /// <summary>
        /// Requires ConversationTabPCV to exist. Sorting always starts with PinnedText descending,
        /// so pinned entries lead. Each mode then adds its own keys and group description. A value
        /// matching no mode leaves only that first sort key and no grouping.
        /// </summary>
        public void SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum mode)
        {
            ConversationTabPCV.GroupDescriptions.Clear();
            ConversationTabPCV.SortDescriptions.Clear();
            PropertyGroupDescription groupdesc = null;

            ConversationTabPCV.SortDescriptions.Add(new SortDescription("PinnedText", ListSortDirection.Descending));
            if (mode == ConversationCenter.ConversationCenterListGroupingModeEnum.None)
            {
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("CreateDate", ListSortDirection.Descending));
                groupdesc = null;
            }
            if (mode == ConversationCenter.ConversationCenterListGroupingModeEnum.Date)
            {
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("CreateDate", ListSortDirection.Descending));
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("CreateDateGrouping", ListSortDirection.Ascending));
                groupdesc = new PropertyGroupDescription("CreateDateGrouping");
            }
            if (mode == ConversationCenter.ConversationCenterListGroupingModeEnum.Name)
            {
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("ResourceName", ListSortDirection.Ascending));
                groupdesc = new PropertyGroupDescription("ResourceName");
            }
            if (mode == ConversationCenter.ConversationCenterListGroupingModeEnum.Subject)
            {
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("ReferenceName", ListSortDirection.Ascending));
                groupdesc = new PropertyGroupDescription("ReferenceName");
            }
            if (mode == ConversationCenter.ConversationCenterListGroupingModeEnum.Period)
            {
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("CreateDate", ListSortDirection.Descending));
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("LastUpdated", ListSortDirection.Ascending));
                groupdesc = new PropertyGroupDescription("LastUpdated");
            }
            if (mode == ConversationCenter.ConversationCenterListGroupingModeEnum.ContentType)
            {
                ConversationTabPCV.SortDescriptions.Add(new SortDescription("ContentType", ListSortDirection.Ascending));
                groupdesc = new PropertyGroupDescription("ContentType");
            }

            // Every mode that sets a group description also gets CreateDate descending appended as
            // the final sort key.
            if (groupdesc != null)
            {
                ConversationTabPCV.GroupDescriptions.Add(groupdesc);
                if (mode != ConversationCenter.ConversationCenterListGroupingModeEnum.Date ||
                    mode != ConversationCenter.ConversationCenterListGroupingModeEnum.Period)
                    ConversationTabPCV.SortDescriptions.Add(new SortDescription("CreateDate", ListSortDirection.Descending));
            }

            ConversationTabPCV.Refresh();

        }

        /// <summary>
        /// Depth-first search of the grid's visual tree for the ScrollBar named
        /// "VerticalScrollbar"; null if the template has not produced one.
        /// </summary>
        public ScrollBar GetScrollbar(DataGrid grid)
        {
            return GetScrollbar(grid, "VerticalScrollbar");
        }

        private ScrollBar GetScrollbar(DependencyObject dep, string name)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dep); i++)
            {
                var child = VisualTreeHelper.GetChild(dep, i);

                if (child != null && child is ScrollBar && ((ScrollBar)child).Name == name)
                    return child as ScrollBar;

                var sub = GetScrollbar(child, name);
                if (sub != null) return sub;
            }
            return null;
        }

        /// <summary>
        /// Menu entries come from EnumMessageBasicSettingHelper for set 885, and each entry's value
        /// is compared with the grouping enum. The popup opens at the button's bottom-left corner
        /// in root coordinates, with the stored grouping checked.
        /// </summary>
        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            WBContextMenu wbcm = new WBContextMenu();
            List<EnumDescr> lstOfEnums = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(885);
            foreach (var enumItem in lstOfEnums)
            {
                wbcm.AddItemToItemsource(new WBContextMenuItem(enumItem.EnumDescr1, enumItem.EnumVal));
            }

            Button b = (Button)sender;
            var bounds = b.TransformToVisual(Application.Current.RootVisual).Transform(
                new Point(0, b.ActualHeight));
            // Place the popup in a custom position
            wbcm.HorizontalOffset = bounds.X;
            wbcm.VerticalOffset = bounds.Y;
            int conversationGrouping = SettingHelper.GetAppSetting<int?>("ConversationGrouping") ?? 0;
            MenuItem wbcmi = wbcm.ItemsSource.Cast<WBContextMenuItem>()
                .FirstOrDefault(x => x.Value == conversationGrouping);
            wbcm.SetCheckIcon(wbcmi);
            wbcm.IsOpen = true;
            // A value matching no grouping mode leaves the view unchanged but is still saved as
            // the setting.
            wbcm.ItemClicked += (s2, e2) =>
            {
                if (((WBContextMenuItem)s2).Value == (int)ConversationCenter.ConversationCenterListGroupingModeEnum.None)
                {
                    SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum.None);
                }
                else if (((WBContextMenuItem)s2).Value == (int)ConversationCenter.ConversationCenterListGroupingModeEnum.Date)
                {
                    SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum.Date);
                }
                else if (((WBContextMenuItem)s2).Value == (int)ConversationCenter.ConversationCenterListGroupingModeEnum.Name)
                {
                    SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum.Name);
                }
                else if (((WBContextMenuItem)s2).Value == (int)ConversationCenter.ConversationCenterListGroupingModeEnum.Subject)
                {
                    SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum.Subject);
                }
                else if (((WBContextMenuItem)s2).Value == (int)ConversationCenter.ConversationCenterListGroupingModeEnum.Period)
                {
                    SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum.Period);
                }
                else if (((WBContextMenuItem)s2).Value == (int)ConversationCenter.ConversationCenterListGroupingModeEnum.ContentType)
                {
                    SetGrouping(ConversationCenter.ConversationCenterListGroupingModeEnum.ContentType);
                }
                SettingHelper.UpdateAppSetting<int>("ConversationGrouping", ((WBContextMenuItem)s2).Value);
            };
        }


        #endregion

        private void NewConversationButton_Click(object sender, RoutedEventArgs e)
        {
            ButtonNewConversation();
        }

        /// <summary>
        /// In JobBook mode the new conversation gets the Job reference type, otherwise the plain
        /// Conversation type; RefId and JobId are passed along.
        /// </summary>
        private void ButtonNewConversation()
        {
            int reftype = ((int)ConversationCenterMode == (int)ConversationCenter.ConversationCenterLocation.JobBook ? (int)ConversationCenter.ConversationCenterLocation.Job : (int)ConversationCenter.ConversationCenterLocation.Conversation);
            ConversationHelper.OpenNewConversationWindow("", reftype, RefId, JobId, null);
        }

        /// <summary>
        /// Right-clicking selects the row under the pointer by taking the clicked element's
        /// DataContext.
        /// </summary>
        private void InboxDataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (((System.Windows.FrameworkElement)(e.OriginalSource)).DataContext is object && ((System.Windows.FrameworkElement)(e.OriginalSource)).DataContext != null)
            {
                InboxDataGrid.SelectedItem = ((System.Windows.FrameworkElement)(e.OriginalSource)).DataContext;
            }
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which re-runs the filter.
        /// </summary>
        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            SearchTextBox.Text = "";
        }

        /// <summary>
        /// Only items whose state would change are sent: marking read picks those with unread
        /// posts, and marking unread picks those with none. Example: unread counts 2, 0 and 5 with
        /// mark true send the first and third.
        /// </summary>
        public override void MarkAsRead(IEnumerable<Object> conversations, bool mark)
        {
            if (conversations == null || conversations.Count() == 0)
                return;
            //usually mark item by item so it's faster with this solution
            List<Object> lst = conversations.ToList();
            var ids = lst.OfType<ConversationItemClass>().Where(y => mark ? y.UnReadPosts > 0 : y.UnReadPosts == 0);
            if (ids == null || ids.Count() == 0) return;
            ConversationHelper.MarkAsRead(ids.Select(x => x.ConversationId), mark, markitems =>
            {
                //set values on item
                lst.Join(markitems, a => ((ConversationItemClass)a).ConversationId, b => b, (a, b) => a).ToList().ForEach(a =>
                {
                    var i = (ConversationItemClass)a;
                    var item = ConversationTabPCV.SourceCollection.Cast<ConversationItemClass>().FirstOrDefault(x => x.ConversationId == i.ConversationId);
                    if (item != null)
                    {
                        item.UnReadPosts = mark ? 0 : 1;
                        item.IsMentioned = false;
                    }
                });

            });
        }

        /// <summary>
        /// A hidden or inactive tab sets IsDirty instead of loading; otherwise the timer fires
        /// loadDataCallBack after 100 ms.
        /// </summary>
        public override void LoadData()
        {
            if (this.Visibility != Visibility.Visible || !IsActive)
            {
                IsDirty = true;
                return;
            }

            loadTimer.Change(100, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Fetches the conversation by id and merges it with focus on.
        /// </summary>
        public override void AddItem(object item)
        {
            ConversationHelper.GetConversation((int)item, c => { UpdateItem(c, true); });
        }

        public override void UpdateItem(int item, bool focus = false)
        {
            ConversationHelper.GetConversation(item, c => { UpdateItem(c, focus); });
        }

        /// <summary>
        /// An int id from the client goes through RemoveConversations and the server. Otherwise
        /// that id is removed only from the view. A list of items always goes through
        /// RemoveConversations, whatever fromClient says.
        /// </summary>
        public override void RemoveItem(object item, bool unsubscribe, bool fromClient)
        {
            if (item is int)
            {
                if (fromClient)
                    this.RemoveConversations(new List<int>() { (int)item }, unsubscribe);
                else if (((PagedCollectionView)this.InboxDataGrid.ItemsSource).CanRemove)
                {
                    ((PagedCollectionView)this.InboxDataGrid.ItemsSource).Remove(ConversationList.FirstOrDefault(x => x.ConversationId == (int)item));
                }
            }
            if (item is List<ConversationItemClass>)
            {
                RemoveConversations((item as List<ConversationItemClass>).Select(x => x.ConversationId).ToList(), unsubscribe);
            }
        }

        /// <summary>
        /// While a load is in flight nothing is queued, yet setFocusId is still cleared, so that
        /// request is dropped.
        /// </summary>
        public override void FocusOnId(int id)
        {
            if (!isLoading)
            {
                this.InboxDataGrid.Dispatcher.BeginInvoke(delegate ()
                {
                    var item = ConversationList.FirstOrDefault(x => x.ConversationId == id);
                    if (item != null && IsActive)
                    {
                        try
                        {
                            ConversationTabPCV.MoveCurrentTo(item);
                            InboxDataGrid.ScrollIntoView(item, InboxDataGrid.Columns[0]);
                        }
                        catch (ArgumentOutOfRangeException e)
                        {
                            // Attempts are counted 1, 2, 3 across retries; the third failure
                            // stops, so there are at most three attempts in all.
                            tryCount++;
                            if (tryCount < 3)
                            {
                                var count = tryCount;
                                FocusOnId(id);
                                tryCount = count;
                            }
                        }
                    }

                });
            }
            // These reset right after queuing; a retry from the dispatched delegate puts its count
            // back, so the retries stop at the limit.
            tryCount = 0;
            setFocusId = 0;
        }

        /// <summary>
        /// Replaces CurrentSelections only when the grid holds a selected item whose id is missing
        /// from it. Example: grid {3, 7} against {3} is replaced, while grid {3} against {3, 7} is
        /// kept. CurrentSelections must be a List here.
        /// </summary>
        private void InboxDataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            bool changed = false;
            foreach (var c in ((DataGrid)sender).SelectedItems.Cast<ConversationItemClass>().ToList())
            {
                if (((List<ConversationItemClass>)CurrentSelections).FirstOrDefault(x => x.ConversationId == c.ConversationId) == null)
                {
                    changed = true;
                    break;
                }
            }
            if (changed)
                CurrentSelections = ((DataGrid)sender).SelectedItems.Cast<ConversationItemClass>().ToList();
        }

    }
}
