/*
 * Shows the current account's tickets in a data grid. The constructor picks either the portal
 * ticket set or the regular ticket set of a ConversationCenterDomainContext, wraps it in a
 * PagedCollectionView filtered by subject, and binds that view to the grid. The first Loaded event
 * sets SelectedTicketFilter, and every set of that property calls LoadData, which clears the
 * chosen set and asks the server for that filter's rows. Selecting rows publishes their TaskId
 * values through CurrentSelections, and the settings button opens a grouping menu whose choice is
 * saved as an app setting. The view stays bound to the set chosen at construction, while LoadData
 * re-reads the portal flag on every call.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.DialogBoxes; (namespace held by no part)
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Server.Services.InboxService; (namespace held by no part)
// using WorkBook.Server.Services.Tickets; (namespace held by no part)
using WorkBook.Client.Controls.Tags;
// using WorkBook.Server.Core.Data; (namespace held by no part)
// using WorkBook.Server.Services.Tasks; (namespace held by no part)
using WorkBook.SharedResources.Language;
// using WorkBook.SharedResources.ServerEnums; (namespace held by no part)
// using WorkBook.Server.Core.Helper; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.FileHandler; (namespace held by no part)
using WorkBook.Client.Helper;
using System.ComponentModel;
using WorkBook.Client.Common;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsTicketList : ConversationTab
    {
        /// <summary>
        /// Wraps whichever entity set the constructor chose; the grid, the search filter and the
        /// grouping menu all work through this view.
        /// </summary>
        private PagedCollectionView TicketListPCV;
        private ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();
        /// <summary>
        /// The latest load started by LoadData, kept so that the next call can cancel it.
        /// </summary>
        private LoadOperation pendingTicketLoad;

        /// <summary>
        /// Values are sent to the server as integers in declaration order: Supporter 0, Responsible
        /// 1, Author 2, Open 3, Closed 4.
        /// </summary>
        public enum TicketFilter
        {
            Supporter = 0,
            Responsible,
            Author,
            Open,
            Closed
        }

        /// <summary>
        /// Writing this field directly skips both the change notification and the reload that the
        /// property performs.
        /// </summary>
        public TicketFilter _selectedTicketFilter;
        public TicketFilter SelectedTicketFilter
        {
            get { return _selectedTicketFilter; }
            // Every assignment reloads, even when the value is unchanged, so setting the same
            // filter again refetches its rows.
            set
            {
                _selectedTicketFilter = value;
                NotifyPropertyChanged("SelectedTicketFilter");
                LoadData();       
            }
        }

        public string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value; NotifyPropertyChanged("SearchText"); }
        }

        /// <summary>
        /// Read anew from the current account on each access rather than cached.
        /// </summary>
        public bool IsPortal
        {
            get { return MainPage.Instance.CurrentAccount.PortalUser; }
        }

        public override void LoadData()
        {
            // A load still pending for the previous filter is cancelled, so its rows do not arrive
            // after the clear.
            if (pendingTicketLoad != null && pendingTicketLoad.CanCancel)
                pendingTicketLoad.Cancel();
            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                this.domainContext.ConversationsTicketViewPortals.Clear();
                // The filter enum is passed as its integer, so TicketFilter.Open sends 3.
                pendingTicketLoad = domainContext.Load(domainContext.GetConversationsTicketViewPortalQuery((int)SelectedTicketFilter));
            }
            else
            {
                this.domainContext.ConversationsTicketViews.Clear();
                pendingTicketLoad = domainContext.Load(domainContext.GetConversationsTicketViewQuery((int)SelectedTicketFilter));
            }
            // Once rows arrive, the first row is selected unless one is already selected, so
            // CurrentSelections gets filled without a click.
            pendingTicketLoad.Completed += (s, e) =>
                {
                    if (this.TicketDataGrid.SelectedIndex < 0 && TicketListPCV.Count > 0)
                        this.TicketDataGrid.SelectedIndex = 0;
                };
        }


        public ConversationsTicketList()
        {
            // Marks this tab as task-based for the base class.
            base.IsTask = true;
            this.SearchText = "";

            this.InitializeComponent();

            if (this.IsPortal == false)
            {
                this.TicketListPCV = new PagedCollectionView(domainContext.ConversationsTicketViews);
                // The predicate must match the entity type of the wrapped set, because each
                // predicate casts the item to its own type.
                this.TicketListPCV.Filter = new Predicate<object>(this.SearchFilter);
            }
            else
            {
                this.TicketListPCV = new PagedCollectionView(domainContext.ConversationsTicketViewPortals);
                this.TicketListPCV.Filter = new Predicate<object>(this.SearchFilterPortal);

            }

            TicketDataGrid.ItemsSource = TicketListPCV;
            Loaded += new RoutedEventHandler(ConversationsTicketList_Loaded);
        }

        void ConversationsTicketList_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaching first makes the default filter and its load happen only on the first
            // Loaded, not each time the control re-enters the visual tree.
            Loaded -= new RoutedEventHandler(ConversationsTicketList_Loaded);
            // Regular users start on the Supporter filter and portal users on Open; the setter
            // then triggers LoadData.
            SelectedTicketFilter = this.IsPortal == false ? TicketFilter.Supporter : TicketFilter.Open;
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.IsPortal == false)
            {
                // The cast type must match the set chosen in the constructor; only each selected
                // row's TaskId is published, so selecting two tickets yields their two TaskId
                // values.
                this.CurrentSelections = ((sender as DataGrid).SelectedItems.Cast<ConversationsTicketView>().Select(x => x.TaskId)).Cast<Object>();
            }
            else
            {
                this.CurrentSelections = ((sender as DataGrid).SelectedItems.Cast<ConversationsTicketViewPortal>().Select(x => x.TaskId)).Cast<Object>();
            }
        }

        private void InboxDataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {

            WBContextMenu menu = new WBContextMenu();
            Button button = sender as Button;
            // The button's bottom-left corner, (0, ActualHeight), is mapped into root visual
            // coordinates so the menu opens just below the button.
            Point globalPoint = button.TransformToVisual(Application.Current.RootVisual).Transform(new Point(0, button.ActualHeight));
            menu.HorizontalOffset = globalPoint.X;
            menu.VerticalOffset = globalPoint.Y;
            // Each item's value is the grouping code that the click handler uses and stores: 0
            // priority, 1 deadline, 2 customer, 3 job, 4 ticket type, 5 ticket status, 6 ticket
            // category.
            menu.AddItemToItemsource(new WBContextMenuItem("Task priority", 0));
            menu.AddItemToItemsource(new WBContextMenuItem("Task deadline", 1));
            menu.AddItemToItemsource(new WBContextMenuItem(Strings.IDS_CUSTOMER, 2));
            menu.AddItemToItemsource(new WBContextMenuItem(Strings.IDS_JOB, 3));
            menu.AddItemToItemsource(new WBContextMenuItem("Ticket type", 4));
            menu.AddItemToItemsource(new WBContextMenuItem("Ticket status", 5));
            menu.AddItemToItemsource(new WBContextMenuItem("Ticket category", 6)); 

            menu.IsOpen = true;
            //Set current selected grouping
            int conversationGrouping = Helper.SettingHelper.GetAppSetting<int?>("ConversationTicketListGrouping") ?? 0;
            MenuItem defaultSmallSize = menu.ItemsSource.Cast<WBContextMenuItem>().FirstOrDefault(x => x.Value == conversationGrouping);
            menu.SetCheckIcon(defaultSmallSize);
            menu.ItemClicked += (s1, e1) =>
            {
                var result = ((WBContextMenuItem)s1).Value;

                // Only one grouping is active at a time, so the previous groups are dropped first.
                this.TicketListPCV.GroupDescriptions.Clear();

                PropertyGroupDescription pgd = null;
                SortDescription sortDescription = new SortDescription();


                if (result == 0)
                {
                    pgd = new PropertyGroupDescription("PriorityText");
                    sortDescription = new SortDescription("PriorityText", ListSortDirection.Ascending);
                }
                if (result == 1)
                {
                    pgd = new PropertyGroupDescription("Deadline");
                    sortDescription = new SortDescription("Deadline", ListSortDirection.Ascending);
                }
                if (result == 2)
                {
                    pgd = new PropertyGroupDescription("CustName");
                    sortDescription = new SortDescription("CustName", ListSortDirection.Ascending);
                }
                if (result == 3)
                {
                    pgd = new PropertyGroupDescription("JobText");
                    sortDescription = new SortDescription("JobText", ListSortDirection.Ascending);
                }
                if (result == 4)
                {
                    pgd = new PropertyGroupDescription("TicketTypeName");
                    sortDescription = new SortDescription("TicketTypeName", ListSortDirection.Ascending);
                }
                if (result == 5)
                {
                    pgd = new PropertyGroupDescription("TicketStatusName");
                    sortDescription = new SortDescription("TicketStatusName", ListSortDirection.Ascending);
                }
                if (result == 6)
                {
                    pgd = new PropertyGroupDescription("CategoryName");
                    sortDescription = new SortDescription("CategoryName", ListSortDirection.Ascending);
                }
 
                // The sort uses the same property as the grouping so groups appear in ascending
                // order; code 5, for example, groups and sorts by TicketStatusName.
                TicketListPCV.SortDescriptions.Clear();
                TicketListPCV.SortDescriptions.Add(sortDescription);
                TicketListPCV.GroupDescriptions.Add(pgd);

                // Refresh applies the new sort and grouping together with the current search
                // filter.
                TicketListPCV.Refresh();

                // To make sure the collection have selected index after refresh
                if (TicketListPCV.CurrentPosition == -1 && TicketListPCV.Count > 0)
                    TicketListPCV.MoveCurrentToFirst();

                // Saving the code lets the next opening of the menu check the same item.
                Helper.SettingHelper.UpdateAppSetting("ConversationTicketListGrouping", ((WBContextMenuItem)s1).Value);
            };
        }




        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty search text lets every ticket with a non-empty subject pass the filter,
            // since any string contains the empty string.
            TaskSearchTextBox.Text = "";
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Refresh re-runs SearchFilter or SearchFilterPortal against the new text; afterwards
            // the first row is made current if nothing is.
            TicketListPCV.Refresh();

            // To make sure the collection have selected index after refresh
            if (TicketListPCV.CurrentPosition == -1 && TicketListPCV.Count > 0)
                TicketListPCV.MoveCurrentToFirst();
        }

        private bool SearchFilter(Object item)
        {
            var ticketView = item as ConversationsTicketView;
            // Matching is case-insensitive by lowering both sides and reads TaskSearchTextBox
            // directly rather than SearchText, so the subject "Printer offline" matches the search
            // "PRINT". Rows with a null or empty subject stay hidden even when the search is
            // empty.
            return !String.IsNullOrEmpty(ticketView.SubjectText)
                && ticketView.SubjectText.ToLower().Contains(TaskSearchTextBox.Text.ToLower());
        }

        private bool SearchFilterPortal(Object item)
        {
            var ticketView = item as ConversationsTicketViewPortal;

            // Same rule as SearchFilter, applied to the portal entity type.
            return !String.IsNullOrEmpty(ticketView.SubjectText)
                && ticketView.SubjectText.ToLower().Contains(TaskSearchTextBox.Text.ToLower());
        }

    }
}
