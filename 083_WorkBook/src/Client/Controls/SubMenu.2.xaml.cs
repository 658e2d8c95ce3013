using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using WorkBook.Server.Services.Menu;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.History;
using WorkBook.Server.Services.Todo;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Controls.Menu;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Defines the SubMenu UserControl which use to either access all books owned by a user or provide
    /// back linking to the source of the SubMenu control opened.
    /// </summary>
    public partial class SubMenu : UserControl, INotifyPropertyChanged
    {
        #region Members

        // Data context for Service fetches
        MenuDomainContext dc = new MenuDomainContext();
        HistoryDomainContext historyService = new HistoryDomainContext();
        FollowUpDomainContext followUpdc = new FollowUpDomainContext();

        // Determines whether DomainContex is busy
        bool isBusy;

        // Constantly limits fetch loop twice
        const int LoadTimesNumber = 2;

        // Current selected menu tree item url
        private string currentMenuItemUrl = null;

        // Is first time load?
        bool isFirstLoad = true;

        // Menu Tree Items
        ObservableCollection<MenuTreeItem> listMenuItems;

        // Index of current clicked menu
        int lastSelectedIndex = 0;

        // Current login user account type
        private int? userAccountTypeId = null;

        // Follow Up Id
        const int FollowUpId = 5;

        #region NEW

        /// <summary>
        /// The defaul menu item id. 
        /// </summary>
        private int? defaultMenuItemId = 289;

        /// <summary>
        /// Enable to show resource list
        /// </summary>
        public bool ShowResourceList { get; set; }

        /// <summary>
        /// Current menu id
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// Has changed
        /// </summary>
        public bool IsChanged { get; set; }

        #endregion

        #endregion

        #region Delegates

        /// <summary>
        /// Navigation event handle delegate
        /// </summary>
        public delegate void NavigateEventHandler(object sender, MenuNavigateEventArgs e);

        /// <summary>
        /// Resource Selector selection changed to reset BU list handle delegate
        /// </summary>
        public delegate void ResourceSelectorSelectionChangedHandler();

        #endregion

        #region Events

        /// <summary>
        /// Holds subscribed events for navigating
        /// </summary>
        public event NavigateEventHandler Navigate;

        /// <summary>
        /// Holds subscribed events for resource selector selection changed
        /// </summary>
        public event ResourceSelectorSelectionChangedHandler OnResourceSelectorSelectionChanged;

        /// <summary>
        /// Response INotifyPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets nor sets flag to indicate whether DomainContext is busy
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return this.isBusy;
            }

            set
            {
                if (this.isBusy != value)
                {
                    this.isBusy = value;
                    this.NotifyPropertyChanged("IsBusy");
                }
            }
        }

        /// <summary>
        /// Gets or sets current menu item url
        /// </summary>
        public string CurrentMenuItemUrl
        {
            get
            {
                return this.currentMenuItemUrl;
            }

            set
            {
                this.currentMenuItemUrl = value;
            }
        }

        public int? UserAccountTypeId
        {
            get
            {
                // Every read replaces the field with the logged-in user's account type, so a value
                // set through the setter lasts only until the next read.
                return this.userAccountTypeId = WebContext.Current.User.UserAcountType;
            }

            set
            {
                this.userAccountTypeId = value;
            }
        }

        public int? DefaultMenuItemId
        {
            get
            {
                return this.defaultMenuItemId;
            }
            set
            {
                this.defaultMenuItemId = value;
            }
        }

        public int EmpID
        {
            get
            {
                if (this.ResourceSelector.SelectedItem != null)
                {
                    // Account type 1 fills the selector with Resource items, and any other type
                    // fills it with Emp items, matching LoadMenuItems.
                    if (MainPage.Instance.CurrentAccount.UserAcountType == 1)
                    {
                        return (this.ResourceSelector.SelectedItem as Resource).UID;
                    }
                    else
                    {
                        return (this.ResourceSelector.SelectedItem as Emp).EmpId;
                    }
                }
                else
                {
                    // When nothing is selected in the selector, the logged-in user's own ID is
                    // used.
                    return MainPage.Instance.CurrentAccount.UserID;
                }
            }
        }

        /// <summary>
        /// The employee chosen in the resource selector (a resource's employee for account type 1); null when none is chosen.
        /// </summary>
        private Emp SelectedEmp
        {
            get
            {
                var resource = this.ResourceSelector.SelectedItem as Resource;
                return resource != null ? resource.Emp : this.ResourceSelector.SelectedItem as Emp;
            }
        }

        /// <summary>
        /// Name of the chosen resource or employee, else of the logged-in user (as EmpID).
        /// </summary>
        public string EmpName
        {
            get
            {
                var resource = this.ResourceSelector.SelectedItem as Resource;
                if (resource != null)
                {
                    return resource.Name;
                }

                var emp = this.ResourceSelector.SelectedItem as Emp;
                return emp != null ? emp.EmpName : MainPage.Instance.CurrentAccount.FullName;
            }
        }

        /// <summary>
        /// Company of the chosen employee, else the current company.
        /// </summary>
        public int CompId
        {
            get
            {
                var emp = this.SelectedEmp;
                return emp != null ? emp.CompId : MainPage.Instance.CurrentCompany.CompID;
            }
        }

        /// <summary>
        /// Week start of the chosen employee; null when none is chosen (callers fall back to the account and company).
        /// </summary>
        public int? WeekStart
        {
            get
            {
                var emp = this.SelectedEmp;
                return emp != null ? emp.WeekStart : null;
            }
        }

        /// <summary>
        /// Weekend type of the chosen employee; null when none is chosen (callers fall back to the company).
        /// </summary>
        public int? WeekendType
        {
            get
            {
                var emp = this.SelectedEmp;
                return emp != null ? emp.WeekendType : null;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Default menuTree item url
        /// </summary>
        private static string dummyPageUrl = "/Views/Dummy.xaml";

        /// <summary>
        /// Initializes a new instance of the SubMenu class.
        /// </summary>
        public SubMenu()
        {
            InitializeComponent();

            this.Loaded += this.Menu_Loaded;

            this.listMenuItems = new ObservableCollection<MenuTreeItem>();

            MenuTree.KeyDown += this.MenuTree_KeyDown;
            MenuTree.KeyUp += this.MenuTree_KeyUp;
            historyControl.Loaded += this.HistoryControl_Loaded;
            historyControl.HistoryDataHasChanged += this.HistoryControl_HistoryDataHasChanged;
            historyControl.HistoryControlCollapsed += this.HistoryControl_HistoryControlCollapsed;
            historyControl.MenuCommand += this.HistoryControl_MenuCommand;

            this.ResourceSelector.SelectionChanged += this.ResourceSelector_SelectionChanged;

            // The url to preselect comes from Tag when it is set at construction time. Otherwise
            // ResetSelectedSubItem supplies it.
            this.CurrentMenuItemUrl = this.Tag != null ? this.Tag.ToString() : null;

            // All three contexts report to one handler so IsBusy reflects any pending operation.
            this.dc.PropertyChanged += this.DomainContextPropertyChanged;
            this.followUpdc.PropertyChanged += this.DomainContextPropertyChanged;
            this.historyService.PropertyChanged += this.DomainContextPropertyChanged;
        }

        /// <summary>
        /// ResetSelectedSubItem
        /// </summary>
        /// <param name="url">Url of the item to select.</param>
        public void ResetSelectedSubItem(string url)
        {
            this.CurrentMenuItemUrl = url;
            this.SetSelectedMenuItem(url);
        }

        /// <summary>
        /// Update UpDateHistory.
        /// </summary>
        public void UpDateHistory()
        {
            // While a submit is running, no new one starts. Pending changes stay in the context
            // and go out with the next submit.
            if (!this.historyService.IsSubmitting)
            {
                var so = this.historyService.SubmitChanges();
                so.Completed += new EventHandler(HistorySubmitCompleted);
                // The running submit is recorded against the collection so AddHistoryEntry can
                // cancel it before editing an entry.
                ExtAppHistories.SetCurrentSubmit(this.historyService.AppHistories, so);
            }
        }

        #region Private Methods

        /// <summary>
        /// Load Tree view items
        /// </summary>
        public void LoadMenuTreeItems()
        {
            // This starts the follow-up load and, after it, the menu load. The selection steps
            // below run on the list as it stands now and run again when the reload completes.
            this.GetFollowUpItems();

            var rs = ResourceSelector.SelectedItem as Resource;
            if (rs != null && rs.UID > 0)
            {
                // A selected resource with a positive UID marks the menu as changed.
                this.IsChanged = true;
            }

            if (!string.IsNullOrEmpty(this.CurrentMenuItemUrl))
            {
                this.SetSelectedMenuItem(this.CurrentMenuItemUrl);
            }

            // With two or more items and nothing selected, the second item (index 1) is chosen.
            if (MenuTree.Items.Count >= LoadTimesNumber && MenuTree.SelectedItem == null)
            {
                MenuTree.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Leads to respective menu items once clicked to new addresses
        /// </summary>
        /// <param name="url"> New address to which you are being directed </param>
        /// <param name="header"> Page Header Value </param>
        protected virtual void OnNavigate(string url, string header)
        {
            if (this.Navigate != null)
            {
                MenuNavigateEventArgs e = new MenuNavigateEventArgs
                {
                    NavigateToUrl = url,
                    PageName = header,
                };
                this.Navigate(this, e);
            }
        }

        /// <summary>
        /// Responds loaded event of menu control
        /// </summary>
        /// <param name="sender"> Parameter includes object of the source </param>
        /// <param name="e"> Parameter includes event arguments </param>
        private void Menu_Loaded(object sender, RoutedEventArgs e)
        {
            // Each load clears the changed flag.
            this.IsChanged = false;
            // Loaded can fire again when the control is re-added to the visual tree. The menu is
            // only loaded the first time.
            if (this.isFirstLoad)
            {
                this.LoadMenuItems();
                this.isFirstLoad = false;
            }
        }

        /// <summary>
        /// On GetFollowUpItemListQuery fetched handle method
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args</param>
        private void GetFollowUpItemListQuery_Completed(object sender, EventArgs e)
        {
            // Menu items load only after the follow-up counts arrive. AddChildren reads both
            // collections, so the counts must be present before the menu list is built.
            this.dc.Load(this.dc.GetMenuItemsQuery(this.EmpID, this.MenuId, this.CompId)).Completed += this.MenuItemsLoad_Completed;
        }

        /// <summary>
        /// OnMenuItems fetched handle method
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args</param>
        private void MenuItemsLoad_Completed(object sender, EventArgs e)
        {
            // The same collection is cleared and refilled, so the list keeps the same items
            // source.
            this.listMenuItems.Clear();
            var menuList = this.AddChildren();

            foreach (var item in menuList)
            {
                this.listMenuItems.Add(item);
            }

            this.MenuTree.ItemsSource = this.listMenuItems;

            // Selected item need to be set maintain history item 
            if (!string.IsNullOrEmpty(this.CurrentMenuItemUrl))
            {
                // Selection is restored after the reload so the current page stays highlighted.
                this.SetSelectedMenuItem(this.CurrentMenuItemUrl);
            }
        }

        /// <summary>
        /// Load Tree view items
        /// </summary>
        private void LoadMenuItems()
        {
            if (this.ShowResourceList)
            {
                this.ResourceSelector.Visibility = Visibility.Visible;
                if (MainPage.Instance.CurrentAccount.UserAcountType == 1)
                {
                    // The selector is bound to the entity set before the load, so it fills in
                    // place when the results arrive.
                    this.ResourceSelector.ItemsSource = this.dc.Resources;
                    this.ResourceSelector.DisplayMemberPath = "Name";
                    this.dc.Load(this.dc.GetResourcesQuery()).Completed += this.GetResourcesQuery_Completed;
                }
                else
                {
                    this.ResourceSelector.ItemsSource = this.dc.Emps;
                    this.ResourceSelector.DisplayMemberPath = "EmpName";
                    this.dc.Load(this.dc.GetEmployeesQuery()).Completed += this.GetEmployees_Completed;
                }
            }
            else
            {
                this.ResourceSelector.Visibility = Visibility.Collapsed;
                // Without the selector, the menu loads straight away for the logged-in user, and
                // no follow-up counts are loaded first.
                this.dc.Load(this.dc.GetMenuItemsQuery(this.EmpID, this.MenuId, this.CompId)).Completed += this.MenuItemsLoad_Completed;
            }
        }

        /// <summary>
        /// Get follow up items
        /// </summary>
        private void GetFollowUpItems()
        {
            // Old counts are cleared so AddChildren never reads counts from a previous employee.
            followUpdc.FollowUpItems.Clear();
            this.followUpdc.Load(this.followUpdc.GetFollowUpItemListQuery(this.EmpID)).Completed += this.GetFollowUpItemListQuery_Completed;
        }

        /// <summary>
        /// Add children items
        /// </summary>
        private List<MenuTreeItem> AddChildren()
        {
            // Turn loaded MenuItems return list to MenuTreeItems collection
            List<MenuTreeItem> listMenuTree = new List<MenuTreeItem>();
            foreach (var child in this.dc.MenuItems)
            {
                MenuTreeItem newItem;
                // Items whose parent is FollowUpId are the follow-up entries that get a count
                // appended.
                if (child.ParentId == FollowUpId && child.ParentId != null)
                {
                    var itemName = child.ItemName;
                    // Integrate number
                    int itemNumber = 0;
                    // When no follow-up rows came back, itemNumber stays 0, so every follow-up
                    // child is left out of the menu below.
                    if (this.followUpdc.FollowUpItems.Count != 0)
                    {
                        // Counts are matched to menu items by ItemId. SingleOrDefault throws if
                        // two follow-up rows share the same ID.
                        itemNumber = this.followUpdc.FollowUpItems.Where(f => f.ID == child.ItemId).SingleOrDefault().ItemNumber;
                        itemName = itemName + string.Format(" ({0})", itemNumber.ToString());
                    }

                    newItem = new MenuTreeItem
                    (
                        child.ItemId,
                        child.ParentId,
                        string.Format("/WBResources;component/Resources/{0}", child.IconFile),
                        child.IconFileSelected,
                        itemName,
                        child.AppUrl,
                        child.DummyImage,
                        null,
                        true
                    );

                    // Follow-up children are listed only when their count is non-zero. For
                    // example, a count of 3 shows as "Name (3)", while a count of 0 hides the
                    // entry.
                    if (itemNumber != 0)
                    {
                        listMenuTree.Add(newItem);
                    }
                }
                else
                {
                    newItem = new MenuTreeItem
                    (
                        child.ItemId,
                        child.ParentId,
                        string.Format("/WBResources;component/Resources/{0}", child.IconFile),
                        child.IconFileSelected,
                        child.ItemName,
                        child.AppUrl,
                        child.DummyImage,
                        null,
                        true
                    );

                    listMenuTree.Add(newItem);
                }
            }

            // Add children number and TreeParent DisplayVisibility
            var startGroupIndex = 0;
            // Each root item gets the next group index, and its children get the same index. For
            // example, roots in load order with ids 3 and 5 get groups 0 and 1, and the children
            // of 5 also get group 1.
            foreach (var item in listMenuTree.Where(c => !c.ParentMenuId.HasValue))
            {
                item.GroupMenuId = startGroupIndex;
                var childGroupCount = 0;
                startGroupIndex++;
                foreach (var innerItem in listMenuTree.Where(c => c.ParentMenuId == item.Id))
                {
                    innerItem.GroupMenuId = item.GroupMenuId;
                    childGroupCount++;
                }

                // Each root gets a child count string, e.g. " (2)" for two children. The count is
                // hidden until the root is clicked.
                item.ChildNumber = string.Format(" ({0})", childGroupCount.ToString());
                item.ChildNumberVisible = false;
                // Every group after the first is padded.
                if(item.GroupMenuId > 0)
                item.PaddingVisible = true;
            }

            // OrderBy is stable, so items within a group keep their server order. A root appears
            // before its children only if it came first in that order.
            var result = listMenuTree.OrderBy(c => c.GroupMenuId).ToList();
            return result;
        }

        /// <summary>
        /// Responds oncurrent MenuTreeView selection event
        /// </summary>
        /// <param name="sender"> Parameter includes object of source </param>
        /// <param name="e"> Parameter includes event arguments </param>
        private void OnSelectedMenuChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.MenuTree.SelectedItem != null)
            {
                this.lastSelectedIndex = this.MenuTree.SelectedIndex;
                MenuTreeItem tagForJumping = this.MenuTree.SelectedItem as MenuTreeItem;

                if (tagForJumping != null)
                {
                    if (string.IsNullOrEmpty(tagForJumping.NavigateUrl))
                    {
                        // An item with no url is sent to the placeholder page, and that url is
                        // stored back on the item.
                        tagForJumping.NavigateUrl = dummyPageUrl;
                    }

                    this.OnNavigate(tagForJumping.NavigateUrl, tagForJumping.Header);
                    this.CurrentMenuItemUrl = tagForJumping.NavigateUrl;

                    MenuTree.SelectedItem = tagForJumping;

                    AddHistoryEntry(tagForJumping);
                }
            }
        }
        private void SetSelectedMenuItem(string url)
        {
            foreach (object obj in MenuTree.Items)
            {
                var menuItem = obj as MenuTreeItem;
                if (menuItem != null)
                {
                    if (menuItem.NavigateUrl != null)
                    {
                        var uriMapper = (UriMapper)Application.Current.Resources["uriMapper"];
                        if (uriMapper != null && uriMapper.UriMappings.Count > 0)
                        {
                            // The url may be either side of a UriMapper mapping. The first mapping
                            // that matches on either side is the one used.
                            var uriMap = uriMapper.UriMappings.Where(u => u.Uri.ToString() == url || u.MappedUri.ToString() == url).FirstOrDefault();
                            if (uriMap != null)
                            {
                                // A menu item matches when its url equals either side of that
                                // mapping, in any combination with the requested url.
                                if (menuItem.NavigateUrl == uriMap.MappedUri.ToString() && url == uriMap.Uri.ToString() ||
                                    menuItem.NavigateUrl == uriMap.Uri.ToString() && url == uriMap.MappedUri.ToString() ||
                                    menuItem.NavigateUrl == uriMap.MappedUri.ToString() && url == uriMap.MappedUri.ToString() ||
                                    menuItem.NavigateUrl == uriMap.Uri.ToString() && url == uriMap.Uri.ToString())
                                {
                                    // Setting SelectedItem raises OnSelectedMenuChanged, which
                                    // navigates and records a history entry.
                                    MenuTree.SelectedItem = obj;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ResourceSelector_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.LoadMenuTreeItems();
            if (this.OnResourceSelectorSelectionChanged != null)
            {
                this.OnResourceSelectorSelectionChanged();
            }
        }

        /// <summary>
        /// Represents TreeView mouse left button up.
        /// Display/Collapse the child menu items.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Event args.</param>
        private void TreeView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            MenuTreeItem menuTree = (MenuTreeItem)((ListBox)sender).SelectedItem;
            if (menuTree != null)
            {
                // Child items do not toggle anything.
                if (menuTree.ParentMenuId == null)
                {
                    menuTree.ChildNumberVisible = !menuTree.ChildNumberVisible;
                    // Clicking a root toggles every other item in its group. Each group holds only
                    // one root, so only its children change.
                    var menuTreeList = this.listMenuItems.GetEnumerator();
                    while (menuTreeList.MoveNext())
                    {
                        if (menuTreeList.Current != menuTree && menuTreeList.Current.GroupMenuId == menuTree.GroupMenuId)
                        {
                            menuTreeList.Current.Visible = !menuTreeList.Current.Visible;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle key up event.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Key event args.</param>
        private void MenuTree_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space || e.Key == Key.Enter)
            {
                if (e.OriginalSource != null && e.OriginalSource is ListBoxItem)
                {
                    // The key handlers navigate only when the item has a url. They do not record
                    // history.
                    MenuTreeItem item = ((e.OriginalSource as ListBoxItem).Content as MenuTreeItem);

                    if (item.NavigateUrl != null)
                    {
                        this.OnNavigate(item.NavigateUrl, item.Header);
                        MenuTree.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Handle key down event
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Key arg.</param>
        private void MenuTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Space)
            {
            }
        }

        #region History Controls Methods

        /// <summary>
        /// On HistoryControl loaded event handle method
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event.</param>
        private void HistoryControl_Loaded(object sender, RoutedEventArgs e)
        {
            // History is loaded for the current book id given by MenuId.
            this.historyService.Load(this.historyService.GetAppHistoriesByBookIdQuery(this.MenuId)).Completed += this.HistoryLoaded_Completed;
        }

        /// <summary>
        /// On historyControl collapsed event handle method.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Event args.</param>
        private void HistoryControl_HistoryControlCollapsed(object sender, EventArgs e)
        {
            // The history row opens to its default height when the history control has focus and
            // shrinks to its collapsed height otherwise.
            this.historyControlrow.Height = this.historyControl.IsFocused ? new GridLength(historyControl.DefaultHeight.Value) : new GridLength(this.historyControl.CollapsedHeight);
            // The splitter is shown only while the history row is open.
            this.historyGritSpliter.Visibility = this.historyControl.IsFocused ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// On history loaded event handle method
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void HistoryLoaded_Completed(object sender, EventArgs e)
        {
            this.historyControl.historyListbox.ItemsSource = this.historyService.AppHistories;
        }

        /// <summary>
        /// Add app history to service
        /// </summary>
        private void AddHistoryEntry(MenuTreeItem currentNode)
        {
            bool isExist = false;
            foreach (AppHistory history in this.historyService.AppHistories)
            {
                // An entry is read-only while its submit is in flight. Cancelling that submit
                // makes the entries editable again.
                if (history.IsReadOnly)
                {
                    var so = ExtAppHistories.GetCurrentSubmit(this.historyService.AppHistories);
                    if (so != null && !so.IsComplete)
                    {
                        so.Cancel();
                    }
                }

                // Entries are matched by title, not by URL. Two pages with the same header share
                // one history entry.
                if (history.Title.Equals(currentNode.Header))
                {
                    history.TimeStamp = DateTime.Now;
                    history.VisitCount++;
                    UpDateHistory();
                    isExist = true;
                    break;
                }
            }

            if (!isExist)
            {
                var count = this.historyService.AppHistories.Where(a => a.Pinned == false).Count();
                // Only 20 unpinned entries are kept. Once 20 exist, new pages are not recorded,
                // and pinned entries do not count toward the limit.
                if (!(count < 20))
                {
                    return;
                }

                AppHistory newHistory = new AppHistory();
                newHistory.URL = currentNode.NavigateUrl;
                newHistory.Title = currentNode.Header;
                newHistory.BookId = this.MenuId;
                newHistory.Uid = WebContext.Current.User.UserID;
                newHistory.TimeStamp = System.DateTime.Now;
                newHistory.Pinned = false;
                // The visit count of a new entry starts from its default, so the first visit is
                // counted here.
                newHistory.VisitCount++;
                // A new entry is only added to the context here. It reaches the server with the
                // next UpDateHistory submit.
                this.historyService.AppHistories.Add(newHistory);
            }
        }

        /// <summary>
        /// On history data has changed method.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void HistoryControl_HistoryDataHasChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On history submit completed handle method.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event sargs.</param>
        private void HistorySubmitCompleted(object sender, EventArgs e)
        {
            var so = sender as SubmitOperation;
            RIAHelper.CheckError(so);
            // After a submit, the history is reloaded so the list shows the server's current
            // state.
            this.historyService.Load(this.historyService.GetAppHistoriesByBookIdQuery(this.MenuId)).Completed += this.SubMenuGetUpdatedHistory_Completed;
        }

        /// <summary>
        /// Overload OnHistorySubmitCompleted.
        /// </summary>
        /// <param name="so">So.</param>
        private void HistorySubmitCompleted(SubmitOperation so)
        {
            RIAHelper.CheckError(so);
            this.historyService.Load(this.historyService.GetAppHistoriesByBookIdQuery(this.MenuId)).Completed += this.SubMenuGetUpdatedHistory_Completed;
        }

        /// <summary>
        /// On history data get updated handle method.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event sargs.</param>
        private void SubMenuGetUpdatedHistory_Completed(object sender, EventArgs e)
        {
            {
                this.historyControl.historyListbox.ItemsSource = this.historyService.AppHistories;
            }
        }

        /// <summary>
        /// Notify the property has been changed.
        /// </summary>
        /// <param name="info">Info.</param>
        private void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// On domain context propery changed method .
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void DomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy is true while any of the three contexts is loading or submitting. The trailing
            // history IsSubmitting check sits outside the negation, but the result is the same:
            // any one of the six flags being true makes the control busy.
            this.IsBusy = !(!this.dc.IsLoading && !this.dc.IsSubmitting && 
                !this.followUpdc.IsLoading && !this.followUpdc.IsSubmitting && 
                !this.historyService.IsLoading) || this.historyService.IsSubmitting;
        }

        /// <summary>
        /// Handle menu commands
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Command args.</param>
        private void HistoryControl_MenuCommand(object sender, HistoryCommandEventArgs e)
        {
            if (e == null)
            {

            }
            else
            {
                switch (e.CommandType)
                {
                    case HistoryCommandEventArgs.CommandTypes.Search:
                        break;
                    case HistoryCommandEventArgs.CommandTypes.ClearAll:
                        // Only entries of the current book are removed. ToList copies them first
                        // because removing from the entity set while enumerating it would throw.
                        var historys = this.historyService.AppHistories.Where(a => a.BookId == MenuId).ToList();
                        foreach (AppHistory h in historys)
                        {
                            this.historyService.AppHistories.Remove(h);
                        }
                        // The list is rebound to the entity set, which also undoes any sorted view
                        // chosen earlier.
                        this.historyControl.historyListbox.ItemsSource = this.historyService.AppHistories;
                        break;
                    case HistoryCommandEventArgs.CommandTypes.ClearUnpinned:
                        // Pinned entries of this book are kept.
                        var withoutPinned = this.historyService.AppHistories.Where(a => a.BookId == MenuId && a.Pinned == false).ToList();
                        foreach (AppHistory h in withoutPinned)
                        {
                            this.historyService.AppHistories.Remove(h);
                        }
                        this.historyControl.historyListbox.ItemsSource = this.historyService.AppHistories;
                        break;
                    case HistoryCommandEventArgs.CommandTypes.ViewByDate:
                        // The list is bound to a sorted query rather than the entity set, so later
                        // additions do not appear in it until it is rebound.
                        this.historyControl.historyListbox.ItemsSource = this.historyService.AppHistories.OrderByDescending(a => a.TimeStamp);
                        break;
                    case HistoryCommandEventArgs.CommandTypes.ViewByMostVisited:
                        this.historyControl.historyListbox.ItemsSource = this.historyService.AppHistories.OrderByDescending(a => a.VisitCount);
                        break;
                }
            }
        }

        /// <summary>
        /// Get the resources by query.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void GetResourcesQuery_Completed(object sender, EventArgs e)
        {
            // Setting SelectedItem raises ResourceSelector_SelectionChanged, which starts its own
            // follow-up and menu load in addition to the one started below.
            foreach (Resource resource in this.ResourceSelector.ItemsSource)
            {
                if (resource.UID == WebContext.Current.User.UserID)
                {
                    this.ResourceSelector.SelectedItem = resource;
                    break;
                }
            }

            this.GetFollowUpItems();
        }

        /// <summary>
        /// Get the emps by query.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void GetEmployees_Completed(object sender, EventArgs e)
        {
            // Same as for resources: the current user is preselected, and that selection triggers
            // a load as well.
            foreach (Emp emp in this.ResourceSelector.ItemsSource)
            {
                if (emp.EmpId == WebContext.Current.User.UserID)
                {
                    this.ResourceSelector.SelectedItem = emp;
                    break;
                }
            }

            this.GetFollowUpItems();
        }
        #endregion
        #endregion
        #endregion
    }
}
