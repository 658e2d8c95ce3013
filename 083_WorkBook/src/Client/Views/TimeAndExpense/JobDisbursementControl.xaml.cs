/*
 * Shows the job codes an employee may charge as a flat list drawn as a two-level tree, with each
 * customer row followed by its job rows, and raises AddJob when a job row is clicked. The
 * constructor takes the shared disbursement domain context and the owning Disbursements control,
 * and copies the employee and company IDs from the owner. GetEmpJobAccess reloads the job-access
 * entries. BindingToJobTreeView and the text form of ForcusJobItem rebuild listJobItems from
 * whatever entries the context holds at that moment. CollapseTreeView shows or hides rows by
 * flipping each node's Visible flag. The pinned flag decides whether moving the mouse away shrinks
 * the panel to a header strip.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Extensions.Contact; (namespace held by no part)
// using System.Windows.Ria; (namespace held by no part)
// using WorkBook.Server.Services.TimeAndExpense.PersonalEntry; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;

namespace WorkBook.Client.Views.TimeAndExpense
{
    public partial class JobDisbursementControl : UserControl, INotifyPropertyChanged
    {
        #region Private Variables

        private bool isBusy;
        /// <summary>
        /// When false, UserControl_MouseLeave collapses the panel. The Loaded handler and both
        /// ForcusJobItem overloads assign this field directly, so those changes raise no
        /// PropertyChanged.
        /// </summary>
        private bool isPinned = false;
        /// <summary>
        /// Holds each customer node followed at once by its job nodes. It stays null until the
        /// first build, which the parameterless ForcusJobItem checks for.
        /// </summary>
        private ObservableCollection<MenuTreeItem> listJobItems;
        private DisbursementDomainContext domainContext = null;
        private Disbursements disbursementControl;
        private int empID = 0;
        /// <summary>
        /// Nullable, but GetEmpJobAccess reads .Value, so a null CompanyID on the owner makes that
        /// call throw InvalidOperationException.
        /// </summary>
        private int? companyID = 0;
        /// <summary>
        /// The height saved after each rebuild and restored whenever the panel is shown again. It
        /// is 0 until the first rebuild.
        /// </summary>
        private double userControlHeight = 0;
        /// <summary>
        /// A job waiting to be selected. It is cleared once used, by a text search, and by every
        /// CollapseTreeView call.
        /// </summary>
        private int? jobID;

        #endregion

        #region Delegates

        public delegate void AddJobHandler(EmpJobAccess job);

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        public event AddJobHandler AddJob;

        #endregion

        // Constructor
        public JobDisbursementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both IDs are copied once here. GetEmpJobAccess later refreshes companyID from the owner,
        /// but empID is never refreshed.
        /// </summary>
        public JobDisbursementControl(DisbursementDomainContext disbursementDomain, Disbursements disbursementControl)
        {
            InitializeComponent();

            this.disbursementControl = disbursementControl;
            domainContext = disbursementDomain;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            empID = this.disbursementControl.EmpID;
            companyID = this.disbursementControl.CompanyID;

            this.Loaded += new RoutedEventHandler(JobDisbursementControl_Loaded);
        }

        #region Properties

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                // The compare goes through the getter, so setting the current value again raises
                // no notification.
                if (IsBusy != value)
                {
                    isBusy = value;
                    NotifyPropertyChanged("IsBusy");
                }
            }
        }

        public bool IsPinned
        {
            get { return isPinned; }
            set
            {
                // Unlike IsBusy, this setter notifies on every assignment, even when the value
                // does not change.
                isPinned = value;
                NotifyPropertyChanged("IsPinned");
            }
        }

        public int? JobID
        {
            get { return jobID; }
            set { jobID = value; }
        }

        #endregion

        /// <summary>
        /// Clears the cached entries before the asynchronous load, so the list is empty until it
        /// completes. The completion handler is empty, so the tree is rebuilt only when a caller
        /// invokes BindingToJobTreeView.
        /// </summary>
        public void GetEmpJobAccess()
        {
            companyID = disbursementControl.CompanyID;
            domainContext.EmpJobAccesses.Clear();
            domainContext.Load(domainContext.GetEmpJobAccessQuery(empID, companyID.Value)).Completed += new EventHandler(JobDisbursementControl_Completed);
        }

        public void BindingToJobTreeView()
        {
            List<EmpJobAccess> list = domainContext.EmpJobAccesses.ToList(); //results are already filter by current company
            listJobItems = new ObservableCollection<MenuTreeItem>();

            //Add Customer Tree Item
            var groupCustomer = list.OrderBy(c => c.CustName).GroupBy(c => new { c.CustId }).ToList();
            foreach (var customer in groupCustomer)
            {
                var group = customer.First();

                // Customer row at level 0 with a null parent argument and Collapsed status. Its
                // group ID is the customer ID, and the source entry is kept as the tag.
                MenuTreeItem node = new MenuTreeItem(group.CustId, null, group.CustId, 0, group.CustName, true, TreeNodeStatus.Collapsed, group);
                listJobItems.Add(node);

                // Each job ID appears once per customer, sorted by job name. The label joins the
                // ID and name, so job 42 "Audit" shows as "42 - Audit". Job rows get NoChildren
                // status, so CollapseTreeView never toggles them.
                var groupJob = list.Where(j => j.CustId == group.CustId).OrderBy(j => j.JobName).GroupBy(j => new { j.JobID }).ToList();
                foreach (var job in groupJob)
                {
                    var jobgroup = job.First();

                    MenuTreeItem jobnode = new MenuTreeItem(jobgroup.JobID, group.CustId, group.CustId, 1, jobgroup.JobID + " - " + jobgroup.JobName, false, TreeNodeStatus.NoChildren, jobgroup);
                    listJobItems.Add(jobnode);
                }
            }

            // Clears the binding first so the list box drops the old collection before taking the
            // new one.
            AddJobListTreeView.ClearValue(ListBox.ItemsSourceProperty);
            AddJobListTreeView.ItemsSource = listJobItems;
            userControlHeight = this.Height;
        }

        /// <summary>
        /// Any text filters the list. Empty text rebuilds the full unfiltered list.
        /// </summary>
        public void SearchJobs()
        {
            if (SearchTextBox.Text.Length > 0)
            {
                String txt = SearchTextBox.Text;
                ForcusJobItem(txt);
            }
            else
            {
                BindingToJobTreeView();
            }
        }

        public void ForcusJobItem() //Search by Job ID only
        {
            if (this.JobID != null)
            {
                if (listJobItems != null)
                {
                    // Only level-1 (job) rows are matched against JobID, so a customer whose ID
                    // equals the value is ignored.
                    MenuTreeItem node = listJobItems.Where(menu => menu.Level == 1 && menu.Id == JobID).SingleOrDefault();
                    if (node != null)
                    {
                        node.Visible = true;
                        node.Status = TreeNodeStatus.NoChildren;
                        AddJobListTreeView.SelectedItem = node;
                        // The found ID goes into the search box, and JobID is cleared so the
                        // selection happens once. If no node matches, JobID stays set, but the
                        // panel is still pinned and shown.
                        SearchTextBox.Text = jobID.Value.ToString();
                        this.JobID = null;
                    }
                }
                isPinned = true;
                TabControlGrid.Visibility = System.Windows.Visibility.Visible;
                this.Height = userControlHeight;
            }
        }

        public void ForcusJobItem(String text) //Search by Name or other
        {
            JobID = null;
            // Pins the panel and makes it visible before rebuilding, so it stays open while
            // results are filtered.
            isPinned = true; //prevent close window while filtering
            TabControlGrid.Visibility = System.Windows.Visibility.Visible;
            this.Height = userControlHeight;

            List<EmpJobAccess> list = domainContext.EmpJobAccesses.ToList();
            listJobItems = new ObservableCollection<MenuTreeItem>();

            var groupCustomer = list.OrderBy(c => c.CustName).GroupBy(c => new { c.CustId }).ToList();
            foreach (var customer in groupCustomer)
            {
                var group = customer.First();

                MenuTreeItem node = new MenuTreeItem(group.CustId, null, group.CustId, 0, group.CustName, true, TreeNodeStatus.Collapsed, group);

                var groupJob = list.Where(j => j.CustId == group.CustId).OrderBy(j => j.JobName).GroupBy(j => new { j.JobID }).ToList();
                // Counts the matching jobs of this customer. The customer row is added just before
                // its first match, so customers with no matches drop out entirely.
                int tmp = 0;
                foreach (var job in groupJob)
                {
                    var jobgroup = job.First();
                    // The ID and name are joined with no separator and compared in lower case. So
                    // "42au" matches job 42 "Audit", and "2 a" matches nothing.
                    String finder = (jobgroup.JobID + jobgroup.JobName); 
                    if (finder.ToLower().Contains(text.ToLower()))
                    {
                        if(tmp==0){
                            listJobItems.Add(node);
                        }

                        MenuTreeItem jobnode = new MenuTreeItem(jobgroup.JobID, group.CustId, group.CustId, 1, jobgroup.JobID + " - " + jobgroup.JobName, false, TreeNodeStatus.NoChildren, jobgroup);
                        listJobItems.Add(jobnode);
                        tmp++;
                    }
                }
            }

            AddJobListTreeView.ClearValue(ListBox.ItemsSourceProperty);
            AddJobListTreeView.ItemsSource = listJobItems;
            // Each customer is forced to visible and Collapsed, and CollapseTreeView then flips it
            // to Expanded and shows its matching jobs. Search results therefore always appear
            // expanded.
            var node1s = listJobItems.Where(e => e.Level == 0);
            if (node1s.Count() > 0)
            {
                foreach (var group in node1s)
                {
                    group.Visible = true; // all Customer Treeview will be expand
                    group.Status = TreeNodeStatus.Collapsed;
                    CollapseTreeView(group);
                }
            }

            userControlHeight = this.Height;
        }

        void OnAddJob(EmpJobAccess job)
        {
            if (AddJob != null)
            {
                AddJob(job);
            }
        }

        /// <summary>
        /// A customer row toggles its children. A job row passes its stored EmpJobAccess to AddJob
        /// subscribers.
        /// </summary>
        private void AddJobListTreeView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (AddJobListTreeView.SelectedIndex != -1)
            {
                MenuTreeItem group = AddJobListTreeView.SelectedItem as MenuTreeItem;
                if (group.Level == 0)  // Customer
                {
                    CollapseTreeView(group);
                }
                else if (group.Level == 1) // Job
                {
                    if(group.Tag !=null)
                    {
                        EmpJobAccess job = group.Tag as EmpJobAccess;
                        OnAddJob(job);
                    }
                }
            }
        }

        private void OnCollapseTreeView(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null && btn.DataContext != null)
            {
                MenuTreeItem group = btn.DataContext as MenuTreeItem;
                CollapseTreeView(group);
            }
        }

        /// <summary>
        /// Toggles a node only when its Status is set and is not NoChildren, and its
        /// ChildNumberVisible is set. The first branch handles top-level nodes (no parent). It
        /// flips the status, then scans every node sharing the node's group ID: direct children
        /// follow the new status, and all others in the group are hidden. The second branch does
        /// the same for nested nodes, but scans only their direct children.
        /// </summary>
        private void CollapseTreeView(MenuTreeItem parentNode)
        {
            // Any manual toggle cancels a pending JobID selection.
            this.JobID = null;
            if (parentNode != null && parentNode.ParentMenuId == null && parentNode.Status != null && parentNode.Status != TreeNodeStatus.NoChildren)
            {
                if (parentNode.ChildNumberVisible != null)
                {
                    parentNode.ChildNumberVisible = !parentNode.ChildNumberVisible;
                    parentNode.Status = parentNode.Status == TreeNodeStatus.Collapsed ? TreeNodeStatus.Expanded : TreeNodeStatus.Collapsed;

                    List<MenuTreeItem> listVisible = listJobItems.Where(n => n.GroupMenuId == parentNode.GroupMenuId).ToList();

                    foreach (MenuTreeItem node in listVisible)
                    {
                        if (node != parentNode)
                        {
                            if (node.ParentMenuId == parentNode.Id)
                            {
                                if (parentNode.Status == TreeNodeStatus.Expanded)
                                {
                                    node.Visible = true;
                                }
                                else
                                {
                                    node.Visible = false;
                                }
                            }
                            else
                            {
                                // Rows in the group that are not direct children are hidden
                                // whether the node expands or collapses, so deeper rows never show
                                // from a top-level toggle.
                                node.Visible = false;
                            }
                        }
                    }
                }
            }

            if (parentNode != null && parentNode.ParentMenuId != null && parentNode.Status != null && parentNode.Status != TreeNodeStatus.NoChildren)
            {
                if (parentNode.ChildNumberVisible != null)
                {
                    parentNode.ChildNumberVisible = !parentNode.ChildNumberVisible;
                    parentNode.Status = parentNode.Status == TreeNodeStatus.Collapsed ? TreeNodeStatus.Expanded : TreeNodeStatus.Collapsed;

                    // This query already keeps only direct children, so the else branch below
                    // never runs here.
                    List<MenuTreeItem> listVisible = listJobItems.Where(n => n.ParentMenuId == parentNode.Id).ToList();

                    foreach (MenuTreeItem node in listVisible)
                    {
                        if (node != parentNode)
                        {
                            if (node.ParentMenuId == parentNode.Id)
                            {
                                if (parentNode.Status == TreeNodeStatus.Expanded)
                                {
                                    node.Visible = true;
                                }
                                else
                                {
                                    node.Visible = false;
                                }
                            }
                            else
                            {
                                node.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        private void JobDisbursementControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The panel starts pinned, so it does not shrink on the first mouse leave.
            isPinned = true;
        }

        private void JobDisbursementControl_Completed(object sender, EventArgs e)
        {
        }

        private void AddJobListTreeView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void OnPinMenuClicked(object sender, RoutedEventArgs e)
        {
            IsPinned = !IsPinned;
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!IsPinned)
            {
                TabControlGrid.Visibility = System.Windows.Visibility.Collapsed; 
                // Shrinks the unpinned panel to a 27 by 300 strip, leaving only the header row.
                this.Height = 27;
                this.Width = 300;
            }
        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Re-expands to the saved height. Width stays at the 300 that mouse leave set.
            if (!isPinned)
            {
                TabControlGrid.Visibility = System.Windows.Visibility.Visible;
                this.Height = userControlHeight;
            }
        }

        private void OnSearchTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the filter button.
            if (e.Key == Key.Enter)
            {
                SearchJobs();
            }
        }

        private void OnFilterButtonClick(object sender, RoutedEventArgs e)
        {
            SearchJobs();
        }

        private void OnJobListTreeViewSelectedChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
