/*
 * Lists conversation history for one chosen period in a data grid with a search box. Each
 * assignment to SelectedHistoryFilter, including the Today default set in the constructor, calls
 * LoadData. LoadData passes the enum's number to ConversationHelper as viewSetting and, on
 * success, rebuilds itemList and a PagedCollectionView sorted newest first and filtered by
 * HistoryFilterPCV. Typing in the search box refreshes that view. UpdateGroup edits group ids only
 * on loaded items, and HistoryFilterConverter maps the enum to a bool per option so option
 * controls can bind to SelectedHistoryFilter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Client.Helper;
// using WorkBook.Client.Models; (namespace held by no part)
using FrameworkElement = System.Windows.FrameworkElement;
using FocusManager = System.Windows.Input.FocusManager;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
// using WorkBook.Client.Models.DataPortal; (namespace held by no part)

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsHistoryList : ConversationTab
    {
        // All conversations returned from service call
        private List<ConversationItemClass> itemList = new List<ConversationItemClass>();

        // Added to the PCV after the inbox filter is applied 
        private PagedCollectionView _historyListPCV;

        /// <summary>
        /// These numbers go unchanged to the service as viewSetting and are parsed from converter
        /// parameters, so renumbering them changes both the request and the bindings.
        /// </summary>
        public enum HistoryFilter
        {
            Awaiting = 3,
            Week = 4,
            Month = 5,
            Today = 7
        };
        public PagedCollectionView HistoryListPCV
        {
            get { return _historyListPCV; }
            set
            {
                _historyListPCV = value;
                NotifyPropertyChanged("HistoryListPCV");
                HistoryDataGrid.ItemsSource = value;
            }
        }

        public HistoryFilter _selectedHistoryFilter;
        /// <summary>
        /// The setter reloads even when the value is unchanged, so every assignment makes a service
        /// call while the tab is active.
        /// </summary>
        public HistoryFilter SelectedHistoryFilter
        {
            get { return _selectedHistoryFilter; }
            set
            {
                _selectedHistoryFilter = value;
                NotifyPropertyChanged("SelectedHistoryFilter");
                LoadData();
            }
        }

        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public ConversationsHistoryList()
        {
            InitializeComponent();
            // Set before Loaded is hooked; if the tab is not active yet, LoadData only sets
            // IsDirty, which the Loaded handler then clears.
            SelectedHistoryFilter = HistoryFilter.Today;
            Loaded += ConversationsTaskList_Loaded;
        }

        void ConversationsTaskList_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= ConversationsTaskList_Loaded;
            IsDirty = false;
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
                dateStart: null, dateEnd: null, joinType: null, viewSetting: (int)SelectedHistoryFilter, isGroup: null,
                groupId: null, contactOnly: null,
                onSuccess: (cl) =>
                {
                    // The list is refilled on each result and wrapped in a new view, so the sort
                    // and filter are attached afresh every load.
                    itemList.Clear();
                    foreach (var item in cl.Reverse())
                    {
                        itemList.Add(CreateItem(item));
                    }
                    HistoryListPCV = new PagedCollectionView(itemList);

                    HistoryListPCV.SortDescriptions.Add(new SortDescription("CreateDate", ListSortDirection.Descending));
                    if (HistoryListPCV.Filter == null && HistoryListPCV.CanFilter)
                    {
                        HistoryListPCV.Filter = new Predicate<object>(HistoryFilterPCV);
                    }
                });
        }

        public override void UpdateGroup(List<int> ids, int group, bool remove)
        {
            // Update all conversation items displayed with the new group

            if (ids == null)
            {
                ids = itemList.Where(x => x.GroupIds.Contains(group)).Select(x => x.ConversationId).ToList();
            }
            // Nothing is fetched here; ids with no loaded item are simply skipped.
            foreach (var item in itemList.Where(x => ids.Contains(x.ConversationId)))
            {
                if(!remove)
                    item.GroupIds.Add(group);
                else if (remove && item.GroupIds.Contains(group))
                    item.GroupIds.Remove(group);
            }
            if(HistoryListPCV != null && !(HistoryListPCV.IsEditingItem || HistoryListPCV.IsAddingNew))
            try
            {
                HistoryListPCV.Refresh();
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// Keeps an item when the search text appears, ignoring case, in its comment text, resource
        /// name, topic or the date's string form; there is no group check, and an empty search
        /// keeps each item with any of those values set.
        /// </summary>
        public bool HistoryFilterPCV(object t)
        {
            var ret = false;

            var p = t as ConversationItemClass;
            var lowercaseFilter = SearchTextBox.Text.ToLower();

            if (p.ResourceId == MainPage.Instance.CurrentAccount.UserID) ret = true;

            return ((string.IsNullOrEmpty(p.CommentPlainText) == false && p.CommentPlainText.ToLower().Contains(lowercaseFilter)) ||
                    (string.IsNullOrEmpty(p.ResourceName) == false && p.ResourceName.ToLower().Contains(lowercaseFilter)) ||
                    (string.IsNullOrEmpty(p.Topic) == false && p.Topic.ToLower().Contains(lowercaseFilter)) ||
                    (p.CreateDate != null && p.CreateDate.ToString().Contains(lowercaseFilter)));
        }

        #region Grid Events
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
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
            if (HistoryListPCV == null)
                return;

            // Refresh re-runs the filter with the current text. If the current item was filtered
            // out the position becomes -1, so the first remaining row is made current; with no
            // rows it stays -1.
            HistoryListPCV.Refresh();
            if (HistoryListPCV.CurrentPosition == -1 && HistoryListPCV.Count > 0)
                HistoryListPCV.MoveCurrentToFirst();
        }

        #endregion
 
    }


    public class HistoryFilterConverter : IValueConverter
    {
        /// <summary>
        /// The enum value is unboxed as its underlying int and compared with the parameter parsed
        /// as an integer, so value Week with parameter "4" gives true; a non-numeric parameter
        /// makes int.Parse throw.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (int) value == int.Parse(parameter.ToString());
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A true from the control parses the parameter into the target enum type ignoring
            // case, so "4" yields Week; false yields null.
            return (bool)value ? Enum.Parse(targetType, parameter.ToString(), true) : null;
        }


    }
}
