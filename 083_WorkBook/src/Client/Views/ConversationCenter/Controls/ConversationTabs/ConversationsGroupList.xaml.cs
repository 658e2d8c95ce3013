/*
 * Shows the conversations that belong to at least one group in a data grid, grouped by group name.
 * LoadData fetches them through ConversationHelper only while the tab is active; otherwise it sets
 * IsDirty. On success it rebuilds itemList and a PagedCollectionView that sorts newest first and
 * filters through HistoryFilterPCV. UpdateGroup keeps each item's group ids in step with group
 * changes, first fetching conversations the list lacks, then refreshing the view so grouping and
 * filter run again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.ConversationCenter;
using System.ComponentModel;
using WorkBook.Client.Helper;
// using WorkBook.Client.Models; (namespace held by no part)
// using WorkBook.Client.Models.DataPortal; (namespace held by no part)

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsGroupList : ConversationTab
    {
        // All conversations returned from service call
        private List<ConversationItemClass> itemList = new List<ConversationItemClass>();

        // Added to the PCV after the inbox filter is applied 
        private PagedCollectionView groupListPCV;

        /// <summary>
        /// Setting the view also binds it to the grid and raises change notification, so a new view
        /// replaces the grid's rows in one step.
        /// </summary>
        public PagedCollectionView GroupListPCV
        {
            get { return groupListPCV; }
            set
            {
                groupListPCV = value;
                NotifyPropertyChanged("GroupListPCV");
                GroupDataGrid.ItemsSource = value;
            }
        }

        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public ConversationsGroupList()
        {
            InitializeComponent();
            Loaded += ConversationsTaskList_Loaded;
        }

        public override void LoadData()
        {
            if (!IsActive)
            {
                this.IsDirty = true;
                return;
            }
            ConversationHelper.LoadConversationsWithSearch(
                getSingleObject: true, resourceTypeId: null, contactId: null, accountId: null, searchModel: null, resourceId: null,
                dateStart: null, dateEnd: null, joinType: null, viewSetting: null, isGroup: null,
                groupId: null, contactOnly: true, onSuccess: (cl) =>
                {
                    // itemList is reused, so it is cleared first so a reload keeps nothing from
                    // the last result; the displayed order comes from the CreateDate sort, not the
                    // reversed service order.
                    itemList.Clear();
                    foreach (var item in cl.Reverse())
                    {
                        itemList.Add(CreateItem(item));
                    }

                    GroupListPCV = new PagedCollectionView(itemList);
                    GroupListPCV.GroupDescriptions.Add(new PropertyGroupDescription("GroupNames"));
                    GroupListPCV.SortDescriptions.Add(new SortDescription("CreateDate", ListSortDirection.Descending));

                    // The view is new on every load, so the filter is attached each time;
                    // CanFilter guards views that take no filter.
                    if (GroupListPCV.Filter == null && GroupListPCV.CanFilter)
                    {
                        GroupListPCV.Filter = new Predicate<object>(HistoryFilterPCV);
                    }

                });
        }

        public override void UpdateGroup(List<int> ids, int group, bool remove)
        {
            // Update all conversation items displayed with the new group

            if (ids == null)
            {
                // A null ids list stands for every loaded conversation already in the group, so a
                // removal can apply to the whole group.
                ids = itemList.Where(x => x.GroupIds.Contains(group)).Select(x => x.ConversationId).ToList();
            }
            var newItems = ids.Except(itemList.Select(x => x.ConversationId));
            if (newItems.Count() > 0)
            {
                // After the fetch the method calls itself with only the ids now in the list, so
                // the second pass updates groups and refreshes.
                ConversationHelper.GetConversations(newItems, (cs) =>
                {
                    foreach(var item in cs)
                    {
                        itemList.Add(CreateItem(item));
                    }
                    // For ids [1, 2, 3] with only 1 loaded, 2 and 3 are fetched; if the service
                    // returns only 2, the second call gets [1, 2], finds nothing new and goes on,
                    // so ids the service cannot return do not cause another fetch.
                    UpdateGroup(ids.Where(id => itemList.Any(x => x.ConversationId == id)).ToList(), group, remove);
                });
                return;
            }
            foreach(var item in itemList.Where(x => ids.Contains(x.ConversationId)))
            {
                // Adding does not check whether the group is already present; removing only
                // touches items that hold it.
                if(!remove)
                    item.GroupIds.Add(group);
                else if (remove && item.GroupIds.Contains(group))
                    item.GroupIds.Remove(group);
            }

            // Refresh is skipped while the view has an edit or add open, since PagedCollectionView
            // does not allow a refresh then; the changed ids appear on a later refresh.
            if (GroupListPCV != null && !(GroupListPCV.IsEditingItem || groupListPCV.IsAddingNew))
                try
                {
                    GroupListPCV.Refresh();
                }
                catch (Exception ex)
                {
                    ;
                }
        }

        private void ConversationsTaskList_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= ConversationsTaskList_Loaded;
            IsDirty = false;
        }

        /// <summary>
        /// Items with no group are dropped; the rest pass when the search text appears, ignoring
        /// case, in the comment text, resource name or topic, or in the date's string form. With an
        /// empty search box every grouped item with one of those values set passes, since
        /// Contains("") is true.
        /// </summary>
        public bool HistoryFilterPCV(object t)
        {
            var ret = false;

            var p = t as ConversationItemClass;
            var lowercaseFilter = SearchTextBox.Text.ToLower();

            if (p.ResourceId == MainPage.Instance.CurrentAccount.UserID) ret = true;

            if (p.GroupIds.Count() == 0) return false;
            return ((string.IsNullOrEmpty(p.CommentPlainText) == false && p.CommentPlainText.ToLower().Contains(lowercaseFilter)) ||
                    (string.IsNullOrEmpty(p.ResourceName) == false && p.ResourceName.ToLower().Contains(lowercaseFilter)) ||
                    (string.IsNullOrEmpty(p.Topic) == false && p.Topic.ToLower().Contains(lowercaseFilter)) ||
                    (p.CreateDate != null && p.CreateDate.ToString().Contains(lowercaseFilter)));
        }

        #region Grid Events
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The grid's current item and its full selection are copied into CurrentItem and
            // CurrentSelections.
            CurrentItem = ((DataGrid)sender).SelectedItem;
            CurrentSelections = ((DataGrid)sender).SelectedItems.Cast<object>();
        }
        #endregion

        private void InboxDataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        #region Menus

        private void SettingContextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion
        #region Search Box

        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            // Close the Search Box
            SearchTextBox.Text = "";
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        #endregion
    }
}
