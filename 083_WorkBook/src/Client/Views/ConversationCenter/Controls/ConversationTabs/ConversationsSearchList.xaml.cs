/*
 * A search tab that queries conversations by the criteria held in its properties and shows the
 * results in a data grid. The constructor sets a default start date and fills the filter and
 * customer pickers. On the first Loaded event the shared domain context loads customers, resources
 * and groups for the other dropdowns. Search, the search button and Enter in the text box each set
 * DodDataLoad and call LoadData. LoadData clears that flag, runs the helper query, and in its
 * callback rebuilds itemList, wraps it in a new paged view on the grid and re-enables the button.
 * Grid selection changes update CurrentItem and CurrentSelections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Client.Helper;
using System.Windows.Data;
using WorkBook.Client.Views.ConversationCenter.Controls;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsSearchList : ConversationTab
    {
        /// <summary>
        /// Backing field for the paged view; the setter below also assigns it straight to the
        /// grid's ItemsSource, so the grid shows each new result set without relying on a binding.
        /// </summary>
        private PagedCollectionView searchListPCV;
        public PagedCollectionView SearchListPCV
        {
            get
            {
                return searchListPCV;
            }

            set
            {
                searchListPCV = value;
                NotifyPropertyChanged("SearchListPCV");
                SearchConversationsDataGrid.ItemsSource = value;
            }
        }

        private List<ConversationItemClass> itemList = new List<ConversationItemClass>();
        /// <summary>
        /// These fields are public; assigning them directly instead of through the properties below
        /// raises no change notification.
        /// </summary>
        public int? _conversationType;
        public int? _conversationResource;
        private int? _conversationCustomer;
        public int? _conversationFilter;
        public string _searchText;
        public string _tags;
        public DateTime? _startSearch;
        public DateTime? _endSearch;

        public int? ConversationType
        {
            get
            {
                return _conversationType;
            }
            set
            {
                _conversationType = value;
                NotifyPropertyChanged("ConversationType");
            }
        }

        public int? ConversationResource
        {
            get
            {
                return _conversationResource;
            }
            set
            {
                _conversationResource = value;
                NotifyPropertyChanged("ConversationResource");
            }
        }

        public int? ConversationCustomer
        {
            get
            {
                return _conversationCustomer;
            }
            set
            {
                _conversationCustomer = value;
                NotifyPropertyChanged("ConversationCustomer");
            }
        }

        public int? ConversationFilter
        {
            get
            {
                return _conversationFilter;
            }
            set
            {
                _conversationFilter = value;
                NotifyPropertyChanged("ConversationFilter");
            }
        }

        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                _searchText = value;
                NotifyPropertyChanged("SearchText");
            }
        }

        public string Tags
        {
            get
            {
                return _tags;
            }
            set
            {
                _tags = value;
                NotifyPropertyChanged("Tags");
            }
        }

        public DateTime? StartSearch
        {
            get
            {
                return _startSearch;
            }

            set
            {
                _startSearch = value;
                NotifyPropertyChanged("StartSearch");
            }
        }

        public DateTime? EndSearch
        {
            get
            {
                return _endSearch;
            }

            set
            {
                _endSearch = value;
                NotifyPropertyChanged("EndSearch");
            }
        }

        /// <summary>
        /// One context is shared by the constructor, the Loaded handler and nothing else here;
        /// CustomerACB is given its SearchFilterCusts set by reference, while resources and types
        /// get list copies in load callbacks.
        /// </summary>
        private ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public ConversationsSearchList()
        {
            InitializeComponent();

            // Searches default to the last three months up to now; EndSearch stays null unless
            // set.
            StartSearch = DateTime.Now.AddMonths(-3);
            FilterACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.EnumBaseType.ConversationsFilter);
            this.Loaded += new RoutedEventHandler(ConversationsTaskList_Loaded);
            CustomerACB.ItemsSource = domainContext.SearchFilterCusts;
        }
        public void Search()
        {
            DodDataLoad = true;
            LoadData();
        }
        /// <summary>
        /// Gate for LoadData: it returns at once unless this is true, so only the explicit search
        /// paths start a query, and it is reset before the query begins.
        /// </summary>
        private bool DodDataLoad;

        private void ConversationsTaskList_Loaded(object sender, RoutedEventArgs e)
        {
            // This load has no Completed handler; its results stay in the domain context.
            domainContext.Load(domainContext.GetConversationsSearchCustomersQuery());
            domainContext.Load(domainContext.GetConversationsResourcesForCurrentUserQuery()).Completed
                += (s, ee) => ResourceACB.ItemsSource = ((LoadOperation)s).AllEntities.Cast<Ress>().ToList();
            domainContext.Load(domainContext.GetConversationsGroupViewQuery()).Completed
                += (s, ee) => TypeACB.ItemsSource = ((LoadOperation)s).AllEntities.Cast<ConversationsGroupView>().ToList();

            // Unsubscribing makes the dropdown loads run only on the first Loaded event, even if
            // the control is loaded again later.
            this.Loaded -= new RoutedEventHandler(ConversationsTaskList_Loaded);
            this.IsDirty = false;
        }

        public override void LoadData()
        {
            if (!DodDataLoad)
            {
                return;
            }
            // The button stays disabled until the query callback below re-enables it.
            SearchButton.IsEnabled = false;
            DodDataLoad = false;

            // The leading arguments are passed as false and nulls; the criteria come from the
            // bound properties.
            ConversationHelper.LoadConversationsWithSearch(false, null, null, null, SearchText, ConversationResource,
              StartSearch, EndSearch, ConversationType, ConversationFilter, ConversationCustomer, Tags, null,
              items =>
              {
                  // The same list is reused for each search, so it is emptied before being
                  // refilled.
                  itemList.Clear();

                  // Rows are added in reverse of the returned order; items A, B, C become rows C,
                  // B, A.
                  foreach (Conversation c in items.Reverse())
                  {
                      itemList.Add(CreateItem(c, null));
                  }

                  // Going through the property raises SearchListPCV notification and rebinds the
                  // grid.
                  SearchListPCV = new PagedCollectionView(itemList);

                  // With no results, the current item and selections are cleared so they do not
                  // point at rows from the previous search; with results they are kept until the
                  // grid selection changes.
                  if (itemList.Count() == 0)
                  {
                      CurrentItem = null;
                      CurrentSelections = null;
                  }

                  SearchButton.IsEnabled = true;
              }
              );
        }
        #region Events
        /// <summary>
        /// Mirrors the grid's single and multiple selection into the tab's CurrentItem and
        /// CurrentSelections.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CurrentItem = (sender as DataGrid).SelectedItem;
            CurrentSelections = (sender as DataGrid).SelectedItems.Cast<object>();
        }       

        private void InboxDataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void SettingContextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
        }

        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
        }


        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same flag-and-load sequence as the search
        /// button.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                DodDataLoad = true;
                LoadData();
            }
        }
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            DodDataLoad = true;
            LoadData();
        }
        #endregion

        private void CustomerACB_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
