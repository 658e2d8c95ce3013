#pragma warning disable 1591

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.ComponentModel;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.Menu;
    using WorkBook.Client.Controls.Time;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Views.TimeAndExpense.Entities;
    // using WorkBook.Server.Entities.Security; (namespace held by no part)
    // using WorkBook.Server.Resources; (namespace held by no part)
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.TimeAndExpense;
    using WorkBook.UI.Controls.Sidebars;

    /// <summary>
    /// Add Job Data from database
    /// </summary>
    public partial class AddJobSidebar : BaseSidebar
    {
        private readonly MainPage parent = MainPage.Instance;
        private TimeAndExpenseDomainContext timeExpenseDatacontext;
        private int empId;
        public delegate void ChangeJobHandler(int jobID, string jobName, int custID, string custName);
        public event ChangeJobHandler ChangeJob;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddJobSidebar"/> class.
        /// </summary>
        public AddJobSidebar()
        {
            // InitializeComponent must run first because sidebarHeader, BodyGrid and jobSelector
            // are created by it.
            this.InitializeComponent();

            // Sidebar Header and Body
            this.Header = this.sidebarHeader;
            this.Body = this.BodyGrid;

            // Construct DomainContexts
            this.timeExpenseDatacontext = new TimeAndExpenseDomainContext();
            this.DomainContextCollection.Add(this.timeExpenseDatacontext);

            // Fill JobSelector EnumCombobox
            this.jobSelector.EnumComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(341);

            // For show busy indicator
            this.timeExpenseDatacontext.PropertyChanged += this.OnTimeExpenseDatacontextPropertyChanged;
            this.jobSelector.SearchJob += this.OnJobSelectorSearchJob;
        }

        /// <summary>
        /// Use to reload data when some data changed
        /// </summary>
        public override void ReLoadData()
        {
            // Only reload data if the sidebar command is active
            // And sidebar is visible (a sidebar is an user control, so the visibility will be defined if it's loaded or not)
            if (this.IsActive && this.Visibility == System.Windows.Visibility.Visible && !this.IsBusy)
            {
                this.LoadDataForJobSelector();
            }
        }

        /// <summary>
        /// Initialize title, JobSelector mode, employee and search text
        /// </summary>
        /// <param name="title">Title name</param>
        /// <param name="mode">JobSelector mode</param>
        /// <param name="empId">Employee Id</param>
        /// <param name="searchText">Search text</param>
        public void InitializeSidebar(string title, JobSelector.AddJobSidebarMode mode, int empId, string searchText = null)
        {
            this.Header.Title = title;

            this.jobSelector.Mode = mode;
            if (this.jobSelector.Mode == JobSelector.AddJobSidebarMode.ChangeCurrentJob)
            {
                // Removing before adding keeps exactly one subscription when InitializeSidebar is
                // called more than once; otherwise each call adds another handler and ChangeJob is
                // raised once per call.
                this.jobSelector.ChangeJob -= this.OnJobSelectorChangeJob;
                this.jobSelector.ChangeJob += this.OnJobSelectorChangeJob;
            }
            
            this.empId = empId;
            // A null or empty search text leaves the selector's current text in place, so a
            // reopened sidebar keeps its previous search.
            if (!string.IsNullOrEmpty(searchText))
            {
                this.jobSelector.SearchText = searchText;
            }

            // This only sets the list type selection; the job query itself is sent from
            // OnJobSelectorSearchJob.
            this.LoadDataForJobSelector();
        }

        /// <summary>
        /// When searching Jobs
        /// </summary>
        private void OnJobSelectorSearchJob()
        {
            var enumType = this.jobSelector.EnumComboBox.SelectedItem as EnumDescr;
            // No query is sent without a list type or while the employee id is 0; the tree then
            // keeps whatever it showed before.
            if (enumType != null && empId != 0)
            {
                // Clearing first leaves only this search's rows in the entity set, which
                // OnJobSelectorChangeJob later looks up by job id.
                this.timeExpenseDatacontext.TimeRegAddJobLists.Clear();
                this.timeExpenseDatacontext.Load(this.timeExpenseDatacontext.TimeRegAddJobListQuery(empId, enumType.EnumVal, this.jobSelector.SearchText)).Completed += this.SearchJobsCompleted;
            }
        }

        /// <summary>
        /// Set JobSelector EnumComboBox selected item by the JobSelector job list type
        /// </summary>
        private void LoadDataForJobSelector()
        {
            // FirstOrDefault gives null when no item matches JobListType, which clears the
            // selection, and OnJobSelectorSearchJob then sends no query.
            this.jobSelector.EnumComboBox.SelectedItem = this.jobSelector.EnumComboBox.Items.Cast<EnumDescr>().FirstOrDefault(c => c.EnumVal == (int)this.jobSelector.JobListType);
        }

        /// <summary>
        /// Service for SearchJob completed
        /// </summary>
        private void SearchJobsCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                IEnumerable<TimeRegAddJobList> timeRegAddJobLists = ((LoadOperation<TimeRegAddJobList>)sender).Entities;
                // Sorting by Header orders customers by name and jobs by their "id - name" text as
                // strings, so "12 - X" sorts before "9 - Y".
                var jobTaskMenus = this.ConvertJobTaskMenu(timeRegAddJobLists).OrderBy(x => x.Header).ToList();

                var treeItems = new List<MenuTreeItem>();

                // A null or whitespace-only search text shows the full tree instead of a filtered
                // one.
                if (this.jobSelector.SearchText != null && this.jobSelector.SearchText.Trim().Length > 0)
                {
                    treeItems = this.AddChildrenForJobTaskTree(jobTaskMenus, 0, this.jobSelector.SearchText, 0);
                }
                else
                {
                    treeItems = this.AddChildrenForJobTaskTree(jobTaskMenus, 0, 0);
                }

                this.jobSelector.ShowDataForTreeView(treeItems);
            }
        }

        /// <summary>
        /// Convert List TimeRegAddJobList to JobTaskMenu
        /// </summary>
        /// <param name="timeRegAddJobLists">List TimeRegAddJobList</param>
        /// <returns>List JobTaskMenu</returns>
        private List<JobTaskMenu> ConvertJobTaskMenu(IEnumerable<TimeRegAddJobList> timeRegAddJobLists)
        {
            // Builds a flat two-level list: customers with ParentID 0 and jobs whose ParentID is
            // their customer id. Each customer id and each job id is added once; a job id already
            // added under one customer is not added again under a later one.
            var result = new List<JobTaskMenu>();
            JobTaskMenu jobTaskMenu = null;

            var listCustomerID = new Dictionary<int, int>();
            var listJobID = new Dictionary<int, int>();

            foreach (var level1 in timeRegAddJobLists)
            {
                if (!listCustomerID.ContainsKey(level1.CustId))
                {
                    jobTaskMenu = new JobTaskMenu();
                    jobTaskMenu.ChildID = level1.CustId;
                    jobTaskMenu.ParentID = 0;
                    jobTaskMenu.Header = level1.CustName;
                    result.Add(jobTaskMenu);

                    listCustomerID.Add(level1.CustId, level1.CustId);

                    foreach (var level2 in timeRegAddJobLists.Where(c => c.CustId == level1.CustId))
                    {
                        if (!listJobID.ContainsKey(level2.JobID) || !listJobID.ContainsKey(level2.JobID))
                        {
                            jobTaskMenu = new JobTaskMenu();
                            jobTaskMenu.ChildID = level2.JobID;
                            jobTaskMenu.ParentID = level2.CustId;
                            jobTaskMenu.Header = level2.JobID + " - " + level2.JobName;
                            jobTaskMenu.JobID = level2.JobID.ToString(); // Mapping to TextBox Search
                            result.Add(jobTaskMenu);

                            listJobID.Add(level2.JobID, level2.JobID);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Add Children for JobTaskTree
        /// </summary>
        /// <param name="listJobTaskMenu"> List Jobtask Menu</param>
        /// <param name="parentId">ParentId</param> 
        /// <param name="level">Tree level</param>
        /// <returns> List Menu tree Item</returns>
        private List<MenuTreeItem> AddChildrenForJobTaskTree(List<JobTaskMenu> listJobTaskMenu, int? parentId, int level)
        {
            var result = new List<MenuTreeItem>();
            MenuTreeItem mtitem;

            // Level rises by one per depth. Job rows have no children of their own, so the
            // recursion ends one level below the customers.
            foreach (var menu in listJobTaskMenu.Where(c => c.ParentID == parentId))
            {
                mtitem = new MenuTreeItem(level, menu.Header, menu.JobID, null, level == 0 ? this.AddChildrenForJobTaskTree(listJobTaskMenu, menu.ChildID, level + 1) : new List<MenuTreeItem>());

                result.Add(mtitem);                
            }

            return result;
        }

        /// <summary>
        /// Add Children for JobTaskTree for search text
        /// </summary>
        /// <param name="listJobTaskMenu">List JobTaskMenu</param>
        /// <param name="parentId">ParentId</param>
        /// <param name="text">Text Search</param>
        /// <param name="level">Tree level</param>
        /// <returns>List Menu Tree Item</returns>
        private List<MenuTreeItem> AddChildrenForJobTaskTree(List<JobTaskMenu> listJobTaskMenu, int? parentId, string text, int level)
        {
            List<MenuTreeItem> result = new List<MenuTreeItem>();

            string s;
            MenuTreeItem mtitem;
            foreach (JobTaskMenu child in listJobTaskMenu.Where(c => c.ParentID == parentId))
            {
                // The match text is ChildID followed by Header, so job 42 with header "42 - Paint"
                // is matched against "4242 - Paint", case-insensitively.
                s = child.ChildID + child.Header;
                // Only nodes without children, the jobs, are tested against the text. A customer
                // is kept only if at least one of its jobs matches, so matching a customer name
                // alone shows nothing. Below the customers every node is a job.
                if (level > 0 || listJobTaskMenu.Count(c => c.ParentID == child.ChildID) == 0)
                {
                    if (s.ToLower().Contains(text.ToLower()))
                    {
                        mtitem = new MenuTreeItem(level, child.Header, child.JobID, null, new List<MenuTreeItem>());
                        result.Add(mtitem);
                    }
                }
                else
                {
                    mtitem = new MenuTreeItem(level, child.Header, child.JobID, null, this.AddChildrenForJobTaskTree(listJobTaskMenu, child.ChildID, text, level + 1));
                    if (mtitem.Children != null && mtitem.Children.Count > 0)
                    {
                        result.Add(mtitem);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// JobMatRegAdd Completed
        /// </summary>
        private void JobMatRegAddCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        /// <summary>
        /// When Jobselector change job
        /// </summary>
        /// <param name="jobID">Job Id</param>
        private void OnJobSelectorChangeJob(int jobID)
        {
            if (this.ChangeJob != null)
            {
                // SearchJobData
                TimeRegAddJobList item = this.timeExpenseDatacontext.TimeRegAddJobLists.Where(t => t.JobID == jobID).FirstOrDefault();
                if (item != null)
                {
                    this.ChangeJob(jobID, item.JobName, item.CustId, item.CustName);
                }
            }
        }

        /// <summary>
        /// When [timeExpenseDatacontext property changed]
        /// </summary>
        private void OnTimeExpenseDatacontextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, not only on IsLoading or
            // IsSubmitting.
            this.IsBusy = this.timeExpenseDatacontext.IsLoading || this.timeExpenseDatacontext.IsSubmitting;
        }
    }
}
