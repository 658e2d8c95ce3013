/*
 * A child window that asks the MileageDomainContext for the customers and jobs assigned to an
 * employee and builds a two-level customer-to-job tree, leaving out the current job. It reports
 * the chosen job through AddJob or ChangeJob, depending on the mode. A 400 ms DispatcherTimer
 * turns two mouse releases or two Enter presses into a pick: the first starts the timer, and a
 * second while it runs acts on the selected node. In AddJob mode the window stays open for more
 * picks; ChangeCurrentJob mode closes it after one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using WorkBook.Client.Views.TimeAndExpense.Entities;
// using WorkBook.Server.Helpers; (namespace held by no part)

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class AddJobPopup : ChildWindow
    {
        public delegate void AddJobHandler(int job);
        public event AddJobHandler AddJob;
        public delegate void ChangeJobHandler(int jobId);
        public event ChangeJobHandler ChangeJob;

        /// <summary>
        /// Supplied by the caller; the tree is built from this context's whole CustomerJobLists
        /// set, not only from what the query returned.
        /// </summary>
        private MileageDomainContext dataContext = null;
        /// <summary>
        /// A flat list of nodes linked by ParentID, rebuilt each time the load completes.
        /// </summary>
        List<JobTaskMenu> listJobTaskMenu = null;
        private int empID;
        private System.Windows.Threading.DispatcherTimer doubleClickTimer;

        private PopUpMode mode;
        /// <summary>
        /// This job is left out of the tree; when it is null, no job is left out.
        /// </summary>
        private int? currentJobId;
            
        public enum PopUpMode{
            AddJob,
            ChangeCurrentJob
        }
        public AddJobPopup(MileageDomainContext domainContext, int empId, int? currentJobId, PopUpMode mode)
        {
            InitializeComponent();
            this.mode = mode;
            this.currentJobId = currentJobId;            
            // Double Click Timer
            doubleClickTimer = new System.Windows.Threading.DispatcherTimer();
            doubleClickTimer.Interval = new TimeSpan(0, 0, 0, 0, 400);
            doubleClickTimer.Tick += new EventHandler(DoubleClick_Timer);

            this.JobListTreeView.MouseLeftButtonUp += new MouseButtonEventHandler(OnJobListTreeViewMouseLeftButtonUp);
            empID = empId;
            this.dataContext = domainContext;
            // The load is asynchronous, so the tree stays empty until the query completes.
            GetCustomerAndJob(empID);
            this.KeyDown += new KeyEventHandler(AddJobPopup_KeyDown);
        }

        /// <summary>
        /// Escape closes the window. Enter acts like a double click: two presses within 400 ms pick
        /// the selected node.
        /// </summary>
        private void AddJobPopup_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                this.Close();
            } else if (e.Key == Key.Enter) {
                if (doubleClickTimer.IsEnabled) {
                    doubleClickTimer.Stop();
                    this.AddJobTask(JobListTreeView);
                } else {
                    doubleClickTimer.Start();
                }
            }
        }
        private void OnAddJob(int jobNo) {
            if(AddJob != null){
                AddJob(jobNo);
            }
        }

        private void OnChangeJob(int jobId) {
            if (ChangeJob != null) {
                ChangeJob(jobId);
            }
        }
        private void DoubleClick_Timer(object sender, EventArgs e)
        {
            doubleClickTimer.Stop();
        }

        /// <summary>
        /// Get All Customer And Job that employee is assigned
        /// </summary>
        private void GetCustomerAndJob(int empID)
        {
            dataContext.Load(dataContext.GetCustomerAndJobQuery(empID)).Completed += new EventHandler(GetCustomerAndJobQuery_Completed);
        }

        /// <summary>
        /// Event Get Customer and Job query completed
        /// </summary>
        private void GetCustomerAndJobQuery_Completed(object sender, EventArgs e)
        {
            var ta = ((System.Windows.Ria.LoadOperation<CustomerJobList>)(sender)).Entities;
            this.listJobTaskMenu = ConvertJobTaskMenu();
            // Customers are stored with ParentID 0, so starting from 0 yields the top-level nodes.
            var root = AddChildren(0);

            this.JobListTreeView.ClearValue(ItemsControl.ItemsSourceProperty);
            this.JobListTreeView.ItemsSource = root;
        }

        /// <summary>
        /// COnvert CustomerAndJob to JobTaskMenu
        /// </summary>
        private List<JobTaskMenu> ConvertJobTaskMenu()
        {
            List<JobTaskMenu> returnValue = new List<JobTaskMenu>();
            JobTaskMenu jobTaskMenu = null;

            // These two maps record customers and jobs already added. A job listed under several
            // customers appears once. Example: rows (customer 1, job 7) and (customer 2, job 7)
            // put job 7 only under customer 1.
            Dictionary<int, int> taskGroupAdded = new Dictionary<int, int>();
            Dictionary<int, int> jobAdded = new Dictionary<int, int>();

            var customerList = dataContext.CustomerJobLists.AsEnumerable();
            
            foreach (var level1 in customerList)
            {
                if (!taskGroupAdded.ContainsKey(level1.CustID))
                {
                    jobTaskMenu = new JobTaskMenu();
                    jobTaskMenu.ChildID = level1.CustID;
                    jobTaskMenu.ParentID = 0;
                    jobTaskMenu.Icon = "/WBResources;component/Resources/FolderClosed.png";
                    jobTaskMenu.Header = level1.CustName;

                    returnValue.Add(jobTaskMenu);
                    taskGroupAdded.Add(level1.CustID, level1.CustID);
                    
                    // Rescans the whole set for each new customer to gather that customer's rows.
                    var jobByCustomer = customerList.Where(c => c.CustID == level1.CustID);
                    foreach (var job in jobByCustomer)
                    {

                        if (jobAdded.ContainsKey(job.JobID) || job.JobID == this.currentJobId)
                        {
                            continue;
                        }

                        jobTaskMenu = new JobTaskMenu();
                        jobTaskMenu.ChildID = job.JobID;
                        jobTaskMenu.ParentID = job.CustID;
                        jobTaskMenu.Icon = "/WBResources;component/Resources/JobAdmin2.png";
                        jobTaskMenu.Header = job.JobName;
                        // Only job nodes get a JobID. Customer nodes keep null, and AddChildren
                        // relies on that to tell folders from leaves.
                        jobTaskMenu.JobID = job.JobID.ToString();

                        returnValue.Add(jobTaskMenu);
                        jobAdded.Add(job.JobID, job.JobID);
                    }
                }
            }

            return returnValue;
        }
        
        /// <summary>
        /// Build treeview control
        /// </summary>
        private List<MenuTreeItem> AddChildren(int? parentId)
        {
            List<MenuTreeItem> treeMenus = new List<MenuTreeItem>();
            
            var childMenu = this.listJobTaskMenu.Where(c => c.ParentID == parentId);

            foreach (var child in childMenu)
            {
                // Customer nodes (JobID null) recurse using their CustID as the parent; job nodes
                // get an empty child list. A customer whose only job is the current one shows with
                // no children.
                MenuTreeItem menuTree = new MenuTreeItem(child.Icon, child.Icon, child.Header, child.JobID, null, child.JobID == null ? AddChildren(child.ChildID) : new List<MenuTreeItem>());
                treeMenus.Add(menuTree);
            }
            return treeMenus;
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e){
            this.Close();
        }

        /// <summary>
        /// The first release starts the 400 ms timer; a second release before it ticks stops it and
        /// acts on the selection.
        /// </summary>
        private void OnJobListTreeViewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (doubleClickTimer.IsEnabled)
            {
                doubleClickTimer.Stop();
                TreeView tv = sender as TreeView;
                AddJobTask(tv);
            }
            else
            {
                doubleClickTimer.Start();
            }
        }

        private void AddJobTask(TreeView treeView) {
            MenuTreeItem menu = treeView.SelectedItem as MenuTreeItem;
            int jobNo;

            // Customer folders carry no NavigateUrl, so selecting one does nothing. For a job
            // node, the text is converted to the job number that is passed on.
            if (menu != null && menu.NavigateUrl != null){
                if (menu.NavigateUrl != null) {
                    jobNo = Convert.ToInt32(menu.NavigateUrl);
                    switch (this.mode) { 
                        case PopUpMode.AddJob:
                            this.OnAddJob(jobNo);
                            break;
                        case PopUpMode.ChangeCurrentJob:
                            this.OnChangeJob(jobNo);
                            this.Close();
                            break;
                    }
                }
            }            
        }        
    }
}
