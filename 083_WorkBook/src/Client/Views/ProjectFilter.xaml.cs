using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Views
{
    /// <summary>
    /// For project filter.
    /// </summary>
    public partial class ProjectFilter : Infrastructure.View.MenuFactory.BaseSubMenu, INotifyPropertyChanged
    {
        #region Delegate

        /// <summary>
        /// The job changed event handler.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The <see cref="JobFilterParameter"/> instance containing the event data.</param>
        public delegate void JobsChangedEventHandler(object sender, JobFilterParameter e);

        #endregion


        #region Events

        /// <summary>
        /// The JobsChanged event
        /// </summary>
        public event JobsChangedEventHandler JobsChanged;

        #endregion

        /// <summary>
        /// For Workbook module filter.
        /// </summary>
        public ProjectFilter()
        {
            InitializeComponent();

            jobFilterDomainservice.PropertyChanged += OnJobFilterDomainservicePropertyChanged;

            CurrentJobFilter = new JobFilterParameter();

            JobAdvanceFilter.JobAdvanceFilterChanged += JobAdvanceFilter_JobAdvanceFilterChanged;
        }

        #region Fields

        /// <summary>
        /// The Job group id
        /// </summary>
        private const int JobGroupId = 0;

        /// <summary>
        /// The client group id
        /// </summary>
        private const int ClientGroupId = 1;

        /// <summary>
        /// The client customer list id
        /// </summary>
        private const int MyClientListId = 2;

        /// <summary>
        /// The all client customer id
        /// </summary>
        private const int AllClientId = 3;

        /// <summary>
        /// The Job group header.
        /// </summary>
        private const string JobGroupHeader = "Job groups";

        /// <summary>
        /// The Customer group header
        /// </summary>
        private const string ClientGroupHeader = "Customer groups";

        /// <summary>
        /// The My customer list header.
        /// </summary>
        private const string MyClientListHeader = "My customer list";

        /// <summary>
        /// The All customer header
        /// </summary>
        private const string AllClientHeader = "All customers";

        /// <summary>
        /// The job group type id
        /// </summary>
        private const int JobGroupTypeId = 0;

        /// <summary>
        /// The client group type id
        /// </summary>
        private const int ClientGroupTypeId = 1;

        /// <summary>
        /// The client type id
        /// </summary>
        private const int ClientTypeId = 2;

        /// <summary>
        /// The project type id
        /// </summary>
        private const int ProjectTypeId = 3;

        /// <summary>
        /// The selected customer format
        /// </summary>
        private const string SelectedCustomerFormat = "{0};{1};{2};{3}";

        /// <summary>
        /// The is filter control pinned.
        /// </summary>
        private bool isFilterControlPinned;

        /// <summary>
        /// The is first time load.
        /// </summary>
        private bool isFirstLoad;

        /// <summary>
        /// The is loading.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// The is setting job status
        /// </summary>
        private bool isSettingJobStatus;

        /// <summary>
        /// The job filter domain context.
        /// </summary>
        private JobFilterDomainContext jobFilterDomainservice = new JobFilterDomainContext();

        /// <summary>
        /// The selected filter.
        /// </summary>
        private ProjectTreeItem selectedFilter;

        /// <summary>
        /// The load filter times
        /// </summary>
        private int loadFilterTimes;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the job list filter items.
        /// </summary>
        /// <value>
        /// The job list filter items.
        /// </value>
        private System.Collections.ObjectModel.ObservableCollection<ProjectTreeItem> jobListFilterItems;

        /// <summary>
        /// Gets or sets the current job filter.
        /// </summary>
        /// <value>The current job filter.</value>
        public JobFilterParameter CurrentJobFilter
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the batch loader.
        /// </summary>
        /// <value>
        /// The batch loader.
        /// </value>
        public Helper.BatchLoader BatchLoader
        {
            get;
            set;
        }

        #endregion

        #region Public methods

        /// <summary> 
        /// Filter job by status.
        /// </summary> 
        /// <param name="selectedValue">The selected value.</param>
        public void SetJobStatus(int[] selectedValue)
        {
            //Unhook selected item changed event.
            FilterJobStatus.SelectionChanged -= FilterJobStatus_SelectionChanged;

            FilterJobStatus.SelectedItems.Clear();

            var items = jobFilterDomainservice.JobStatus.Where(item => selectedValue.Contains(item.EnumVal));
            if (items is not null)
            {
                foreach (JobProjectFilter.JobStatus item in items)
                {
                    FilterJobStatus.SelectedItems.Add(item);
                }
            }

            //Hook controls for changing filter works correctly.
            FilterJobStatus.SelectionChanged += FilterJobStatus_SelectionChanged;
            SaveJobStatusFilter();
        }

        /// <summary>
        /// Sets the job customer.
        /// </summary>
        /// <param name="jobFilterGroupId">The job filter group id.</param>
        /// <param name="jobFilterParentId">The job filter parent id.</param>
        /// <param name="jobFilterId">The job filter id.</param>
        /// <param name="jobFilterType">Type of the job filter.</param>
        public void SetJobCustomer(int jobFilterGroupId, int jobFilterParentId, int jobFilterId, int jobFilterType)
        {
            int[] parameters = new int[] { jobFilterGroupId, jobFilterParentId, jobFilterId, jobFilterType };

            // The work runs on the UI thread through the dispatcher with the four ids as an int[];
            // SetJobCustomer(object) unpacks them in this same order.
            this.Dispatcher.BeginInvoke(() => this.SetJobCustomer((object)parameters));
        }

        /// <summary>
        /// Sets the job customer.
        /// </summary>
        /// <param name="projectTreeItem">The project tree item.</param>
        public void SetJobCustomer(ProjectTreeItem projectTreeItem)
        {
            if (jobListFilterItems is not null)
            {
                selectedFilter = projectTreeItem;

                // Walks up from the item to its level-0 root, expanding each collapsed ancestor so
                // the item becomes visible in the list. The parent is matched by Id and GroupID
                // because the same customer appears under both "My customer list" and "All customers".
                while (projectTreeItem != null && projectTreeItem.Level > 0 && projectTreeItem.ParentItemId != null)
                {
                    projectTreeItem = jobListFilterItems
                        .Where(i => i.Id == projectTreeItem.ParentItemId && i.GroupID == projectTreeItem.GroupID)
                        .FirstOrDefault();

                    // ExpandOrCollapsedProjectTreeItem toggles, so only an ancestor that is
                    // collapsed is passed to it.
                    if (projectTreeItem != null && projectTreeItem.Status == TreeNodeStatus.Collapsed)
                    {
                        ExpandOrCollapsedProjectTreeItem(projectTreeItem);
                    }
                }

                ResetListViewItemSource();
                // The first call to this method after a reload ends the loading phase begun in
                // ReloadFilterData.
                isLoading = false;
            }
        }

        /// <summary>
        /// Sets the status of the job status is enable.
        /// </summary>
        /// <param name="isEnable">if set to <c>true</c> [is enable].</param>
        public void SetJobStatusIsEnable(bool isEnable)
        {
            FilterJobStatus.IsEnabled = isEnable;
        }

        /// <summary>
        /// Changes the pined in tree item.
        /// </summary>
        /// <param name="customerID">The customer ID.</param>
        public void ChangePinedInTreeItem(int customerID)
        {
            List<ProjectTreeItem> lstTree = jobListFilterItems.Where(j => j.Id == customerID).ToList();

            foreach (ProjectTreeItem tree in lstTree)
            {
                if (tree.Pinned is not null)
                {
                    tree.Pinned = null;
                }
            }
        }

        #endregion


        /// <summary>
        /// Activates the user control.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns>The user control is actived or not</returns>
        public override bool ActivateUserControl(string url)
        {
            return true;
        }

        #region Protected methods

        /// <summary>
        /// Called when load data.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            ReloadFilterData();
        }

        /// <summary>
        /// Raises the <see cref="JobsChanged"/> event.
        /// </summary>
        protected virtual void OnJobsChanged()
        {
            JobsChanged?.Invoke(this, CurrentJobFilter);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the Click event of the btnHideFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnButtonHideFilterclicked(object sender, RoutedEventArgs e)
        {
            ShowOrHideFilter(false);
        }

        /// <summary>
        /// Handles the Click event of the btnShowFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnButtonShowFilterClicked(object sender, RoutedEventArgs e)
        {
            ShowOrHideFilter(true);
        }

        /// <summary>
        /// Handles the PropertyChanged event of the jobFilterDomainservice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnJobFilterDomainservicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = jobFilterDomainservice.IsLoading || jobFilterDomainservice.IsSubmitting;
        }

        /// <summary>
        /// Shows the or hide filter.
        /// </summary>
        /// <param name="isShowed">if set to <c>true</c> [is showed].</param>
        private void ShowOrHideFilter(bool isShowed)
        {
            isFilterControlPinned = isShowed;
            stkShowFilter.Visibility = isShowed ? Visibility.Collapsed : Visibility.Visible;
            stkHideFilter.Visibility = isShowed ? Visibility.Visible : Visibility.Collapsed;
            JobAdvanceFilter.Visibility = isFilterControlPinned ? Visibility.Visible : Visibility.Collapsed;
            // The advance filter data is loaded the first time the panel opens after each reload,
            // not when the control is built.
            if (isShowed && isFirstLoad)
            {
                JobAdvanceFilter.LoadAdvanceFilterData();
                isFirstLoad = false;
            }

            UpdateFilter();
        }

        /// <summary>
        /// Handles the MouseLeftButtonDown event of the filter panel.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void OnFilterPanelMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking either panel strip flips the pinned state, in the same way as the buttons.
            isFilterControlPinned = !isFilterControlPinned;

            ShowOrHideFilter(isFilterControlPinned);
        }

        /// <summary>
        /// Reloads the filter data.
        /// </summary>
        private void ReloadFilterData()
        {
            BatchLoader = new BatchLoader(jobFilterDomainservice);
            isFirstLoad = true;
            // isLoading keeps UpdateFilter from raising JobsChanged or saving settings until
            // SetJobCustomer(ProjectTreeItem) clears it after the tree is built, so a half-loaded
            // filter is never published.
            isLoading = true;

            LoadJobFilterList();

            jobFilterDomainservice.Load<JobProjectFilter.JobStatus>(jobFilterDomainservice.GetJobStatusesQuery(false))
                .Completed += JobStatuses_LoadingCompleted;

            ShowAdvanceFilterFromAppSetting();
        }

        /// <summary>
        /// Loads the job filter list.
        /// </summary>
        private void LoadJobFilterList()
        {
            // Reset before the three loads start so LoadFilterData_Completed counts only
            // completions from this round; adding or removing a load here means changing the count
            // of 3 checked there.
            loadFilterTimes = 0;

            jobFilterDomainservice.Load(jobFilterDomainservice.GetAllClientsQuery(WebContext.Current.User.UserID))
                .Completed += LoadFilterData_Completed;

            jobFilterDomainservice.Load(jobFilterDomainservice.GetAllProjectQuery(WebContext.Current.User.UserID))
                .Completed += LoadFilterData_Completed;

            jobFilterDomainservice.Load(jobFilterDomainservice.GetClienGroupsQuery())
               .Completed += LoadFilterData_Completed;
        }

        /// <summary>
        /// Sets the data source for list view.
        /// </summary>
        private void SetDataSourceForListView()
        {
            ProjectTreeItem selectedProject = GetSelectedCustomeFromAppSetting();
            SetJobCustomer(selectedProject);
        }

        /// <summary>
        /// Handles the LayoutUpdated event of the FilterCustomers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void FilterCustomers_LayoutUpdated(object sender, EventArgs e)
        {
            // LayoutUpdated runs after every layout pass, so the selection is set again each time
            // the ItemsSource is replaced, but only while the selected item is in the visible
            // list.
            if (selectedFilter is not null && selectedFilter.Visible == Visibility.Visible)
            {
                FilterCustomers.SelectedItem = selectedFilter;
            }
        }

        /// <summary>
        /// Handles the Loaded event of the StackPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                UIElement ui = sender as UIElement;
                MouseDoubleClickHelper.AttachDoubleClick(ui, OnListViewItemDoubleClick);
            }
        }

        /// <summary>
        /// Called when [list view item double click].
        /// </summary>        
        /// <param name="sender">The sender.</param>
        /// <param name="args">The args.</param>
        private void OnListViewItemDoubleClick(object sender, MouseButtonEventArgs args)
        {
            StackPanel stackPanel = sender as StackPanel;
            if (stackPanel is not null && stackPanel.DataContext is not null)
            {
                this.selectedFilter = stackPanel.DataContext as ProjectTreeItem;
                ChangeNodeStatus();
            }
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the OnExpandCollapseNode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs" /> instance containing the event data.</param>
        private void OnExpandCollapseNode(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;

            if (img is not null && img.DataContext is not null)
            {
                this.selectedFilter = img.DataContext as ProjectTreeItem;
                ChangeNodeStatus();
            }
        }

        /// <summary>
        /// Changes the node status.
        /// </summary>
        private void ChangeNodeStatus()
        {
            if (selectedFilter is not null)
            {
                ExpandOrCollapsedProjectTreeItem(selectedFilter);

                if (selectedFilter.Status != TreeNodeStatus.NoChildren)
                {
                    ResetListViewItemSource();
                }
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the FilterCustomers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void OnSelectedCustommerChanged(object sender, SelectionChangedEventArgs e)
        {
            ProjectTreeItem selectedItem = FilterCustomers.SelectedItem as ProjectTreeItem;

            if (selectedItem is not null)
            {
                FilterCustomers.ScrollIntoView(FilterCustomers.SelectedItem);
                this.selectedFilter = selectedItem;

                // For a project row the customer number is the parent customer's id; for any other
                // row it is the row's own id. A missing id becomes -1.
                if (selectedItem.TypeID == ProjectTypeId && selectedItem.TypeID.HasValue)
                {
                    CurrentJobFilter.CustomerNum = selectedItem.ParentItemId ?? -1;
                }
                else
                {
                    CurrentJobFilter.CustomerNum = selectedItem.Id ?? -1;
                }

                // Level-0 rows are the four group headers; selecting one only records it and sends
                // no new filter.
                if (selectedFilter.Level != 0)
                {
                    UpdateFilter();
                }
            }
        }

        /// <summary>
        /// Expanded the or collapsed project tree item.
        /// </summary>
        /// <param name="projectTreeItem">The project tree item.</param>
        private void ExpandOrCollapsedProjectTreeItem(ProjectTreeItem projectTreeItem)
        {
            if (projectTreeItem is not null && projectTreeItem.Status.HasValue && projectTreeItem.Status != TreeNodeStatus.NoChildren)
            {
                // The status is toggled before the switch, so the switch acts on the new state.
                projectTreeItem.Status = projectTreeItem.Status == TreeNodeStatus.Collapsed ? TreeNodeStatus.Expanded : TreeNodeStatus.Collapsed;

                switch (projectTreeItem.Status)
                {
                    case TreeNodeStatus.NoChildren:
                        break;

                    case TreeNodeStatus.Expanded:
                        ExpandTreeNode(projectTreeItem);
                        break;

                    case TreeNodeStatus.Collapsed:
                        CollapseTreeNode(projectTreeItem);
                        break;
                }
            }
        }

        /// <summary>
        /// Getlist all of sub-customer and project of customer
        /// </summary>
        /// <param name="menu">The tree item</param>
        /// <param name="listAddedItems">The list items</param>
        /// <param name="gourpId">The group id</param>
        private void GetListChildren(ProjectTreeItem menu, List<ProjectTreeItem> listAddedItems, int gourpId)
        {
            if (menu.Status.HasValue && menu.Status != TreeNodeStatus.NoChildren)
            {
                IEnumerable<ProjectTreeItem> lstItems = jobListFilterItems.Where(c => c.ParentItemId == menu.Id && c.GroupID == gourpId);
                foreach (ProjectTreeItem item in lstItems)
                {
                    listAddedItems.Add(item);
                    GetListChildren(item, listAddedItems, gourpId);
                }
            }
        }

        /// <summary>
        /// Expands the tree node.
        /// </summary>
        /// <param name="treenode">The tree node.</param>
        private void ExpandTreeNode(ProjectTreeItem treenode)
        {
            if (treenode.Status.HasValue && treenode.Status != TreeNodeStatus.NoChildren)
            {
                IEnumerable<ProjectTreeItem> lstItems = jobListFilterItems.Where(i => i != treenode && i.ParentItemId == treenode.Id && i.GroupID == treenode.GroupID);
                foreach (ProjectTreeItem item in lstItems)
                {
                    // Recursion reaches grandchildren, so with this rule projects under a
                    // collapsed customer are also shown when a higher node is expanded.
                    item.Visible = treenode.Status.Value == TreeNodeStatus.Expanded ? Visibility.Visible : Visibility.Collapsed;
                    ExpandTreeNode(item);
                }
            }
        }

        /// <summary>
        /// Collapses the tree node.
        /// </summary>
        /// <param name="treenode">The tree node.</param>
        private void CollapseTreeNode(ProjectTreeItem treenode)
        {
            if (treenode.Status.HasValue && treenode.Status != TreeNodeStatus.NoChildren)
            {
                IEnumerable<ProjectTreeItem> lstItems = jobListFilterItems.Where(i => i != treenode && i.ParentItemId == treenode.Id && i.GroupID == treenode.GroupID);
                foreach (ProjectTreeItem item in lstItems)
                {
                    item.Visible = Visibility.Collapsed;
                    CollapseTreeNode(item);
                }
            }
        }

        /// <summary>
        /// Resets the list view item source.
        /// </summary>
        private void ResetListViewItemSource()
        {
            // The list is rebuilt through the dispatcher so it also works when called off the
            // UI thread. Only items with Visible set are shown, so expand and collapse work by
            // toggling Visible on the flat list.
            this.Dispatcher.BeginInvoke(() =>
            {
                IEnumerable<ProjectTreeItem> items = jobListFilterItems.Where(i => i.Visible == Visibility.Visible);
                FilterCustomers.ItemsSource = items;
            });
        }

        /// <summary>
        /// Sets the job customer.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        private void SetJobCustomer(object parameters)
        {
            int[] values = parameters as int[];
            int jobFilterGroupId = values[0];
            int jobFilterParentId = values[1];
            int jobFilterId = values[2];
            int jobFilterType = values[3];

            if (jobListFilterItems is not null)
            {
                // Unhooked so that choosing the item in code does not run
                // OnSelectedCustommerChanged and push a filter update; it is hooked again before
                // the selection is saved.
                FilterCustomers.SelectionChanged -= OnSelectedCustommerChanged;

                // Matches all four keys because one Id can occur in several groups and at several
                // levels. FirstOrDefault returns null when nothing matches.
                ProjectTreeItem selectedItem = jobListFilterItems.Where(i => i.ParentItemId == jobFilterParentId && i.Id == jobFilterId && i.TypeID == jobFilterType && i.GroupID == jobFilterGroupId).FirstOrDefault();
                // If the item's parent is collapsed, the overload walks up and expands the
                // ancestors first; otherwise the item is already reachable and only the list is
                // rebuilt.
                if (selectedItem is not null && selectedItem.ParentItem is not null && selectedItem.ParentItem.Status == TreeNodeStatus.Collapsed)
                {
                    SetJobCustomer(selectedItem);
                }
                else
                {
                    selectedFilter = selectedItem;
                    ResetListViewItemSource();
                }

                FilterCustomers.SelectionChanged += OnSelectedCustommerChanged;

                SaveSelectedCustomerToAppseting();
            }
        }

        /// <summary>
        /// Called when load job statuses completed.
        /// </summary>
        private void JobStatuses_LoadingCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                FilterJobStatus.ItemsSource = jobFilterDomainservice.JobStatus;
                // Statuses are restored and the filter sent only when at least one status exists.
                if (FilterJobStatus.ItemsSource is not null && FilterJobStatus.Items.Count >= 1)
                {
                    SetJobStatusFilterFromAppSettings();
                    UpdateFilter();
                }
            }
        }

        /// <summary>
        /// Called when one of the filter data loads completed; builds the filter tree once all have completed.
        /// </summary>
        /// <param name="sender">The load operation.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void LoadFilterData_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                loadFilterTimes++;

                // All three loads started in LoadJobFilterList (clients, projects, customer
                // groups) share this counter, so the tree is built only once every one has
                // finished without error. If any load fails the counter never reaches 3 and the
                // tree is not built.
                if (loadFilterTimes == 3)
                {
                    jobListFilterItems = new System.Collections.ObjectModel.ObservableCollection<ProjectTreeItem>();

                    //Create job group
                    ProjectTreeItem jobRoot = new ProjectTreeItem(JobGroupId, null, JobGroupTypeId, null, 0, null, JobGroupHeader, JobGroupHeader, true, TreeNodeStatus.Collapsed);
                    jobListFilterItems.Add(jobRoot);

                    int jobGroupCount = 0;

                    //Load job groups
                    foreach (EnumDescr enumDescr in EnumMessageBasicSettingHelper.GetEnumDescr(58))
                    {
                        ProjectTreeItem item = new ProjectTreeItem(enumDescr.EnumVal, JobGroupId, JobGroupId, JobGroupTypeId, 1, null,
                            enumDescr.EnumDescr1, enumDescr, false, TreeNodeStatus.NoChildren, null, jobRoot);
                        jobListFilterItems.Add(item);

                        jobGroupCount++;
                    }

                    // A header with no entries is marked NoChildren so it cannot be expanded.
                    jobRoot.Status = jobGroupCount > 0 ? jobRoot.Status : TreeNodeStatus.NoChildren;

                    //Initialize client group.
                    ProjectTreeItem clientGroupItem = new ProjectTreeItem(ClientGroupId, null, ClientGroupTypeId, null, 0, null, ClientGroupHeader, ClientGroupHeader, true, TreeNodeStatus.Collapsed);
                    jobListFilterItems.Add(clientGroupItem);

                    int groupCount = 0;

                    //Load customer groups
                    foreach (JobProjectFilter.CustGrp clientGroup in jobFilterDomainservice.CustGrps.OrderBy(c => c.Title))
                    {
                        ProjectTreeItem item = new ProjectTreeItem(clientGroup.CustGrpId, ClientGroupId, ClientGroupId, ClientGroupTypeId, 1, null,
                            clientGroup.Title, clientGroup, false, TreeNodeStatus.NoChildren, null, clientGroupItem);
                        jobListFilterItems.Add(item);

                        groupCount++;
                    }

                    clientGroupItem.Status = groupCount > 0 ? clientGroupItem.Status : TreeNodeStatus.NoChildren;

                    //Initiallize "My Clients" group.
                    ProjectTreeItem myClientList = new ProjectTreeItem(MyClientListId, null, MyClientListId, null, 0, null, MyClientListHeader, MyClientListHeader, true, TreeNodeStatus.Collapsed);
                    jobListFilterItems.Add(myClientList);

                    //Load pinned clients
                    IList<JobProjectFilter.Client> pinedClients = jobFilterDomainservice.Clients.Where(c => c.Display == true).ToList();
                    int clientCount = pinedClients.Count;

                    foreach (JobProjectFilter.Client client in pinedClients.OrderBy(c => c.CustName))
                    {
                        ProjectTreeItem parentClient = new ProjectTreeItem(client.CustId, MyClientListId, MyClientListId, ClientTypeId, 1, null,
                            client.CustName, client, false, TreeNodeStatus.Collapsed, null, myClientList);
                        jobListFilterItems.Add(parentClient);

                        List<JobProjectFilter.RessProjekter> childProjects = jobFilterDomainservice.RessProjekters.Where(p => p.RessID == client.CustId).ToList();

                        parentClient.Status = childProjects.Count > 0 ? parentClient.Status : TreeNodeStatus.NoChildren;

                        foreach (JobProjectFilter.RessProjekter child in childProjects.OrderBy(c => c.ProjektNavn))
                        {
                            ProjectTreeItem project = new ProjectTreeItem(child.ProjektID, client.CustId, MyClientListId, ProjectTypeId, 2, null,
                                child.ProjektNavn, child, false, TreeNodeStatus.NoChildren, null, parentClient);
                            jobListFilterItems.Add(project);
                        }
                    }

                    myClientList.Status = clientCount > 0 ? myClientList.Status : TreeNodeStatus.NoChildren;

                    ProjectTreeItem allClientList = new ProjectTreeItem(AllClientId, null, AllClientId, null, 0, null, AllClientHeader, AllClientHeader, true, TreeNodeStatus.Collapsed);
                    jobListFilterItems.Add(allClientList);

                    int totalClientCount = jobFilterDomainservice.Clients.Count;
                    allClientList.Status = totalClientCount > 0 ? allClientList.Status : TreeNodeStatus.NoChildren;

                    //Load all clients
                    foreach (JobProjectFilter.Client client in jobFilterDomainservice.Clients.OrderBy(c => c.CustName))
                    {
                        ProjectTreeItem parentClient = new ProjectTreeItem(client.CustId, allClientList.Id, AllClientId, ClientTypeId, 1, null,
                            client.CustName, client, false, TreeNodeStatus.Collapsed, client.Display, allClientList);
                        jobListFilterItems.Add(parentClient);

                        List<JobProjectFilter.RessProjekter> childProjects = jobFilterDomainservice.RessProjekters.Where(p => p.RessID == client.CustId).ToList();

                        parentClient.Status = childProjects.Count > 0 ? parentClient.Status : TreeNodeStatus.NoChildren;

                        foreach (JobProjectFilter.RessProjekter child in childProjects.OrderBy(c => c.ProjektNavn))
                        {
                            ProjectTreeItem project = new ProjectTreeItem(child.ProjektID, parentClient.Id, AllClientId, ProjectTypeId, 2, null,
                                child.ProjektNavn, child, false, TreeNodeStatus.NoChildren, null, parentClient);
                            jobListFilterItems.Add(project);
                        }
                    }

                    SetDataSourceForListView();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the pin button of a list item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void OnPinListItemButtonClicked(object sender, RoutedEventArgs e)
        {
            bool isPined = true;

            Button btn = sender as Button;
            if (btn is not null && btn.DataContext is not null)
            {
                ProjectTreeItem menu = btn.DataContext as ProjectTreeItem;

                if (menu is not null)
                {
                    // A null Pinned stays null, so rows with no pin state (headers, projects) are
                    // never toggled.
                    menu.Pinned = menu.Pinned.HasValue ? !(bool)menu.Pinned : null;

                    JobProjectFilter.Client client = jobFilterDomainservice.Clients.Where(c => c.CustId == menu.Id).FirstOrDefault();
                    
                    if (client != null)
                    {
                        // The pin state is sent to the server through the domain context;
                        // UpdateData submits only when there are changes and no submit is running.
                        client.Display = menu.Pinned;

                        UpdateData();
                    }

                    ProjectTreeItem myClientList = jobListFilterItems.Where(l => l.Id == MyClientListId && l.Header == MyClientListHeader).FirstOrDefault();

                    // When unpinning, the customer and its projects are removed from "My customer
                    // list". Matching on Tag text keeps the copy under "All customers" untouched.
                    if (menu.Pinned == false)
                    {

                        List<ProjectTreeItem> listChildItems = new List<ProjectTreeItem>();
                        // The children are gathered before the parent row is removed, because
                        // GetListChildren looks them up by parent id in the list.
                        GetListChildren(menu, listChildItems, MyClientListId);

                        jobListFilterItems.Remove(jobListFilterItems.Where(l => l.Id == menu.Id && l.GroupID == MyClientListId && l.Tag.ToString() == menu.Tag.ToString()).FirstOrDefault());
                        foreach (ProjectTreeItem item in listChildItems)
                        {
                            jobListFilterItems.Remove(jobListFilterItems.Where(l => l.Id == item.Id && l.GroupID == MyClientListId && l.Tag.ToString() == item.Tag.ToString()).FirstOrDefault());
                        }
                    }
                    else if (menu.Pinned == isPined)
                    {
                        List<ProjectTreeItem> listChildItems = new List<ProjectTreeItem>();
                        // When pinning, the projects are collected from the "All customers" copy
                        // so they can be copied under "My customer list".
                        GetListChildren(menu, listChildItems, AllClientId);

                        // The new rows go right after the "My customer list" header, ahead of any
                        // customers already pinned, so they are not in name order.
                        int insertIndex = jobListFilterItems
                            .IndexOf(jobListFilterItems.Where(i => i.Header == MyClientListHeader && !i.ParentItemId.HasValue).FirstOrDefault()) + 1;

                        ProjectTreeItem clientItem = new ProjectTreeItem(menu.Id, MyClientListId, MyClientListId, ClientTypeId, 1, null,
                            menu.Header, menu.Tag, false, TreeNodeStatus.Collapsed, null, myClientList);

                        if (myClientList is not null)
                        {
                            myClientList.ChildNumber += 1;
                            // The new row is only shown if the header is expanded, so a collapsed
                            // list stays collapsed.
                            clientItem.Visible = myClientList.Status.Value == TreeNodeStatus.Expanded ? Visibility.Visible : Visibility.Collapsed;
                        }

                        jobListFilterItems.Insert(insertIndex++, clientItem);

                        clientItem.ChildNumber = listChildItems.Count;
                        clientItem.ChildNumberVisible = listChildItems.Count > 0;

                        foreach (ProjectTreeItem p in listChildItems)
                        {
                            ProjectTreeItem childItem = new ProjectTreeItem(p.Id, clientItem.Id, MyClientListId, ProjectTypeId, 2, null,
                            p.Header, p, false, TreeNodeStatus.NoChildren, null, clientItem);

                            jobListFilterItems.Insert(insertIndex++, childItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the FilterJobStatus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void FilterJobStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null once every status is deselected, so clearing the list sends no
            // update and keeps the last saved statuses.
            if (FilterJobStatus.SelectedItem is not null)
            {
                // Room for at most six statuses; unused slots stay -1. Any selection past the
                // sixth finds no free slot and is dropped.
                CurrentJobFilter.JobStatus = new[] { -1, -1, -1, -1, -1, -1 };
                foreach (object obj in FilterJobStatus.SelectedItems)
                {
                    JobProjectFilter.JobStatus item = obj as JobProjectFilter.JobStatus;

                    for (int i = 0; i < CurrentJobFilter.JobStatus.Count(); i++)
                    {
                        if (CurrentJobFilter.JobStatus[i] == -1)
                        {
                            CurrentJobFilter.JobStatus[i] = item.EnumVal; ;
                            break;
                        }
                    }
                }

                SaveJobStatusFilter();
                UpdateFilter();
            }
        }

        /// <summary>
        /// Handles the JobAdvanceFilterChanged event of the JobAdvanceFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void JobAdvanceFilter_JobAdvanceFilterChanged(object sender, EventArgs e)
        {
            if (this.JobAdvanceFilter.LoadJobAdvanceFilterCompleted)
            {
                this.UpdateFilter();
            }
        }

        /// <summary>
        /// Updates the filter.
        /// </summary>
        private void UpdateFilter()
        {
            if (this.CurrentJobFilter is not null && !isLoading)
            {
                // The advance filter values are used only while its panel is shown; when it is
                // hidden they are cleared so a hidden panel never narrows the job list.
                if (this.JobAdvanceFilter.Visibility == Visibility.Visible)
                {
                    this.CurrentJobFilter.CompanyId = this.JobAdvanceFilter.CurrentJobFilter.CompanyId;
                    this.CurrentJobFilter.JobResponsible = this.JobAdvanceFilter.CurrentJobFilter.JobResponsible;
                    this.CurrentJobFilter.StartDate = this.JobAdvanceFilter.CurrentJobFilter.StartDate;
                    this.CurrentJobFilter.EndDate = this.JobAdvanceFilter.CurrentJobFilter.EndDate;
                    this.CurrentJobFilter.JobName = this.JobAdvanceFilter.CurrentJobFilter.JobName;
                }
                else
                {
                    this.CurrentJobFilter.CompanyId = null;
                    this.CurrentJobFilter.JobResponsible = null;
                    this.CurrentJobFilter.StartDate = null;
                    this.CurrentJobFilter.EndDate = null;
                    this.CurrentJobFilter.JobName = string.Empty;
                }

                if (this.selectedFilter is not null)
                {
                    int jobGroup = 0;
                    if (this.selectedFilter.GroupID != JobGroupId)
                    {
                        // Outside the job group: 2 for a leaf (no children), 1 for a node with
                        // children. Job group selections keep 0.
                        jobGroup = this.selectedFilter.Status == TreeNodeStatus.NoChildren ? 2 : 1;
                    }

                    this.CurrentJobFilter.JobGroupId = this.selectedFilter.GroupID;
                    this.CurrentJobFilter.JobGroup = jobGroup;
                    this.CurrentJobFilter.ProjectId = this.selectedFilter.Id;
                }

                OnJobsChanged();

                SaveFilterToAppSetting();
            }
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        private void UpdateData()
        {
            // No submit is started while another one is running, so a quick second pin click is
            // not sent until a later change.
            if (jobFilterDomainservice.HasChanges && !jobFilterDomainservice.IsSubmitting)
            {
                jobFilterDomainservice.SubmitChanges();
            }
        }

        /// <summary>
        /// Saves the filter.
        /// </summary>
        private void SaveFilterToAppSetting()
        {
            SaveSelectedCustomerToAppseting();

            // The flag is true only if a start date and a job responsible are set and the job name
            // is blank; in every other case it is false.
            bool show = (CurrentJobFilter.StartDate is not null &&
                CurrentJobFilter.JobResponsible is not null) ? string.IsNullOrWhiteSpace(CurrentJobFilter.JobName) : false;

            SettingHelper.UpdateAppSetting<bool>("ShowAdvanceFilter", show);
            // The advance filter's own values are saved even when the panel is hidden and
            // CurrentJobFilter has them cleared, so they return on the next load.
            SettingHelper.UpdateAppSetting<DateTime>("FilterFromDate", this.JobAdvanceFilter.CurrentJobFilter.StartDate);
            SettingHelper.UpdateAppSetting<DateTime>("FilterToDate", this.JobAdvanceFilter.CurrentJobFilter.EndDate);
            SettingHelper.UpdateAppSetting<int>("FilterJobResponsible", this.JobAdvanceFilter.CurrentJobFilter.JobResponsible);
            SettingHelper.UpdateAppSetting<int>("FilterJobCompany", this.JobAdvanceFilter.CurrentJobFilter.CompanyId);
            SettingHelper.UpdateAppSetting<string>("FilterJobNameContain", this.JobAdvanceFilter.CurrentJobFilter.JobName);
        }

        /// <summary>
        /// Saves the selected customer to application setting
        /// </summary>
        private void SaveSelectedCustomerToAppseting()
        {
            if (selectedFilter is not null)
            {
                string selectedCustomer;

                int? jobFilterGroupId, jobFilterParentId, jobFilterId, jobFilterType;
                jobFilterId = selectedFilter.Id ?? -1;
                jobFilterType = selectedFilter.TypeID ?? -1;
                jobFilterParentId = selectedFilter.ParentItemId ?? -1;
                jobFilterGroupId = selectedFilter.GroupID;

                // Stored as "group;parent;id;type", e.g. group 3, parent 3, id 42, type 2 gives
                // "3;3;42;2". GetSelectedCustomeFromAppSetting reads the parts back in this order.
                selectedCustomer = string.Format(SelectedCustomerFormat, jobFilterGroupId, jobFilterParentId, jobFilterId, jobFilterType);

                SettingHelper.UpdateAppSetting<string>("SelectedCustomer", selectedCustomer);
            }
        }

        /// <summary>
        /// Get selected customer from application setting.
        /// </summary>
        private ProjectTreeItem GetSelectedCustomeFromAppSetting()
        {
            int? jobFilterGroupId, jobFilterParentId, jobFilterId, jobFilterType;
            ProjectTreeItem item = null;
            string selectedCustomer = SettingHelper.GetAppSetting<string>("SelectedCustomer");
            jobFilterGroupId = JobGroupId;
            jobFilterParentId = 0;
            // Default when no usable saved selection exists: group JobGroupId, parent 0, id 10,
            // type 0. The lookup below returns null if no tree item matches these values.
            jobFilterId = 10;
            jobFilterType = 0;

            if (selectedCustomer is not null)
            {
                string[] selectedArray = selectedCustomer.Split(new char[] { ';' });

                if (selectedArray.Count() == 4)
                {
                    // int.Parse throws on a part that is not a number; only the count of four
                    // parts is checked first.
                    int groupID = int.Parse(selectedArray[0]);
                    int parentID = int.Parse(selectedArray[1]);
                    int id = int.Parse(selectedArray[2]);
                    int typeID = int.Parse(selectedArray[3]);

                    // A saved part of -1 (written when the item had no Id, TypeID or ParentItemId)
                    // fails this check, so the whole saved value falls back to the defaults above.
                    // For example "3;3;-1;2" is ignored.
                    if (groupID >= 0 && parentID >= 0 && id >= 0 && typeID >= 0)
                    {
                        jobFilterGroupId = groupID;
                        jobFilterParentId = parentID;
                        jobFilterId = id;
                        jobFilterType = typeID;
                    }
                }
            }

            item = jobListFilterItems.Where(i => i.ParentItemId == jobFilterParentId && i.Id == jobFilterId && i.TypeID == jobFilterType && i.GroupID == jobFilterGroupId).FirstOrDefault();

            return item;
        }

        /// <summary>
        /// Saves the job status filter.
        /// </summary>
        private void SaveJobStatusFilter()
        {
            if (!isSettingJobStatus)
            {
                // With two or more statuses they are saved as a ';'-separated list, e.g. "1;4;7";
                // with one, the single value is stored as an int under the same key.
                // IsMultiJobStatus tells the reader which form to expect.
                if (FilterJobStatus.SelectedItems.Count > 1)
                {
                    SettingHelper.UpdateAppSetting<bool>("IsMultiJobStatus", true);
                    StringBuilder sb = new StringBuilder(string.Empty);
                    foreach (object job in FilterJobStatus.SelectedItems)
                    {
                        if (FilterJobStatus.SelectedItems.IndexOf(job) == FilterJobStatus.SelectedItems.Count - 1)
                        {
                            sb.Append((job as JobProjectFilter.JobStatus).EnumVal);
                        }
                        else
                        {
                            sb.Append((job as JobProjectFilter.JobStatus).EnumVal + ";");
                        }
                    }

                    SettingHelper.UpdateAppSetting<string>("FilterJobStatus", sb.ToString());
                }
                else if (FilterJobStatus.SelectedItem is not null)
                {
                    SettingHelper.UpdateAppSetting<bool>("IsMultiJobStatus", false);
                    SettingHelper.UpdateAppSetting<int>("FilterJobStatus", (FilterJobStatus.SelectedItem as JobProjectFilter.JobStatus).EnumVal);
                }
            }
        }

        /// <summary>
        /// Sets the job status filter from application settings
        /// </summary>
        private void SetJobStatusFilterFromAppSettings()
        {
            // Restores only when nothing is selected yet, so a selection the user has already made
            // is kept.
            if (FilterJobStatus.ItemsSource is not null && FilterJobStatus.SelectedItem is null)
            {
                bool isMultiJobStatus = SettingHelper.GetAppSetting<bool>("IsMultiJobStatus");

                if (isMultiJobStatus)
                {
                    // isSettingJobStatus stops SaveJobStatusFilter from rewriting the setting
                    // while each restored status is added, since every Add raises
                    // SelectionChanged.
                    this.isSettingJobStatus = true;
                    string jobStatus = SettingHelper.GetAppSetting<string>("FilterJobStatus");
                    string[] lstStatus = jobStatus.Split(new char[] { ';' });

                    foreach (string item in lstStatus)
                    {
                        // A saved value with no matching status is skipped.
                        JobProjectFilter.JobStatus status = jobFilterDomainservice.JobStatus.Where(j => j.EnumVal.ToString() == item).FirstOrDefault();
                        if (status is not null)
                        {
                            FilterJobStatus.SelectedItems.Add(status);
                        }
                    }
                    this.isSettingJobStatus = false;
                }
                else
                {
                    int jobStatus = SettingHelper.GetAppSetting<int>("FilterJobStatus");
                    FilterJobStatus.SelectedItem = jobFilterDomainservice.JobStatus.Where(j => j.EnumVal == jobStatus).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Shows the advance filter from application setting.
        /// </summary>
        private void ShowAdvanceFilterFromAppSetting()
        {
            bool showAdvanceFilter = SettingHelper.GetAppSetting<bool>("ShowAdvanceFilter");

            if (showAdvanceFilter)
            {
                int companyId = SettingHelper.GetAppSetting<int>("FilterJobCompany");
                string jobName = SettingHelper.GetAppSetting<string>("FilterJobNameContain");
                int jobResponsible = SettingHelper.GetAppSetting<int>("FilterJobResponsible");
                DateTime endDate = SettingHelper.GetAppSetting<DateTime>("FilterToDate");
                DateTime starDate = SettingHelper.GetAppSetting<DateTime>("FilterFromDate");

                // A null job name, zero ids and DateTime.MinValue count as unset; any one set
                // value reopens the panel.
                if (companyId > 0 || jobName is not null || jobResponsible > 0
                    || endDate != DateTime.MinValue || starDate != DateTime.MinValue)
                {
                    ShowOrHideFilter(true);
                }
                else
                {
                    ShowOrHideFilter(false);

                }
            }
            else
            {
                ShowOrHideFilter(false);
            }
        }

        #endregion
    }
}
