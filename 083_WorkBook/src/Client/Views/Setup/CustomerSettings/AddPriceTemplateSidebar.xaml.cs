/*
 * A sidebar that lets the user pick a price template by drilling from customer to job to price in
 * a tree. Its steps run in order: InitializeSidebar sets the mode, the employee id and the search
 * text, then narrows the list-type combo box. A search clears the domain context and starts two
 * loads, job prices and customer jobs, which share listPrice and listCusJob. When the job load
 * completes, jobs without prices are dropped and the rest become a three-level tree. Choosing a
 * price node raises AddPriceTemplate; in ChangeCurrentJob mode, changing the job raises ChangeJob
 * with the job's names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.Menu;
using MenuTreeItem = WorkBook.Client.Controls.MenuTreeItem;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;
using WorkBook.Client.Helper;
// using WorkBook.Resources; (namespace held by no part)
// using WorkBook.Server.Services.Account; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Controls.Time;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class AddPriceTemplateSidebar : BaseSidebar
    {
        #region Report
        MainPage parent = MainPage.Instance;
        #endregion

        #region Define
        /// <summary>
        /// Subscribers get the job id plus job, customer id and customer name, taken from the
        /// loaded customer job list.
        /// </summary>
        public delegate void ChangeJobHandler(int jobID, string jobName, int custID, string custName);
        public event ChangeJobHandler ChangeJob;

        /// <summary>
        /// Raised with the JobPrice held in the tag of a level-2 tree node.
        /// </summary>
        public delegate void AddTemplateHandler(JobPrice price);
        public event AddTemplateHandler AddPriceTemplate;
        #endregion
        #region Attributes

        // service
        private PriceQuoteDomainContext priceDataContext;
        /// <summary>
        /// Passed as the user state of the customer job load and compared again when that load
        /// completes.
        /// </summary>
        private string searchUserState = string.Empty;
        /// <summary>
        /// Stays 0 until InitializeSidebar sets it, and while it is 0 a search does nothing.
        /// </summary>
        private int empId = 0; //get emp id of current employee

        /// <summary>
        /// Holds the prices that matched the last search, and both ReFilterJobCus and
        /// ConvertMenuTreeItem read it.
        /// </summary>
        private List<JobPrice> listPrice = new List<JobPrice>();
        /// <summary>
        /// Holds the jobs from the last customer job load, cut down to jobs that have prices.
        /// </summary>
        private List<CustomerJobList> listCusJob = new List<CustomerJobList>();
        #endregion
        #region Constructor
        public AddPriceTemplateSidebar()
        {
            InitializeComponent();

            //init header
            Header = sidebarHeader;

            //init body section
            Body = BodyGrid;

            // service
            priceDataContext = new PriceQuoteDomainContext();
            // Adding the context to DomainContextCollection registers it with the base sidebar.
            DomainContextCollection.Add(priceDataContext);

            // The full list of descriptions is loaded here, and LoadDataForJobSelector later
            // narrows it.
            jobSelector.EnumComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(341);

            priceDataContext.PropertyChanged += OnPriceDatacontextPropertyChanged;
            jobSelector.SearchJob += OnJobSelectorSearchJob;
            jobSelector.SelectJob += OnSelectorSelectPrice;
        }

        #endregion

        #region Public methods
        public void InitializeSidebar(string title, JobSelector.AddJobSidebarMode mode, int empId, string searchText = null)
        {
            Header.Title = title;
            jobSelector.Mode = mode;

            // The handler is removed before it is added, so calling InitializeSidebar again does
            // not subscribe it twice.
            if (jobSelector.Mode == JobSelector.AddJobSidebarMode.ChangeCurrentJob)
            {
                jobSelector.ChangeJob -= OnJobSelectorChangeJob;
                jobSelector.ChangeJob += OnJobSelectorChangeJob;
            }
            this.empId = empId;
            // A null or empty search text leaves the selector's current text unchanged.
            if (!string.IsNullOrEmpty(searchText))
            {
                jobSelector.SearchText = searchText;
            }

            LoadDataForJobSelector();
        }

        public override void ReLoadData()
        {
            // The reload runs only while the sidebar is active, visible and not waiting on the
            // context.
            if (IsActive && Visibility == System.Windows.Visibility.Visible && !IsBusy)
            {
                LoadDataForJobSelector();
            }
        }

        #endregion


        #region Event handlers
        /// <summary>
        /// occurs when the context is loading data or submitting changes
        /// </summary>
        private void OnPriceDatacontextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the context recomputes this flag, so the sidebar stays busy
            // while a load or a submit runs.
            IsBusy = priceDataContext.IsLoading || priceDataContext.IsSubmitting;
        }

        private void OnJobSelectorSearchJob()
        {
            var enumES = jobSelector.EnumComboBox.SelectedItem as EnumDescr;
            // The search needs a list type chosen in the combo box and an employee id that is not
            // 0.
            if (enumES != null && empId != 0)
            {
                // Both entity sets are cleared first, so loaded entities from an earlier search do
                // not mix with the new results.
                priceDataContext.CustomerJobLists.Clear();
                priceDataContext.JobPrices.Clear();
                priceDataContext.Load(priceDataContext.GetJobPriceQuery()).Completed += OnGetJobPricempleted;
                priceDataContext.Load(priceDataContext.GetCustomerJobQuery(),
                                      SearchJobsCompleted, searchUserState);
            }

        }

        private void OnGetJobPricempleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Text such as " Rent " is trimmed and lower-cased to "rent", which matches the
                // title "Monthly RENT"; the text "12" also matches the ids 12, 112 and 1200.
                // Whitespace-only text passes this check but trims to "", so every price is kept.
                if (jobSelector.SearchText != string.Empty)
                {
                    listPrice = priceDataContext.JobPrices.Where(item => item.PriceTitle != null && item.PriceTitle.ToLower().Contains(jobSelector.SearchText.Trim().ToLower())
                    || item.PriceId.ToString().Contains(jobSelector.SearchText.Trim())).ToList();
                }
                else
                {
                    listPrice = priceDataContext.JobPrices.ToList();
                }

            }
        }

        /// <summary>
        ///  control to Add Job Sidebar should refresh the Favorite/ Recently Time Sidebar
        /// </summary>
        private void OnJobSelectorChangeJob(int jobID)
        {
            var handler = ChangeJob;
            if (handler != null)
            {
                // Nothing is raised when the job id is not in the loaded customer job list.
                var selectedJob = priceDataContext.CustomerJobLists.Where(item => item.JobID == jobID).FirstOrDefault();
                if (selectedJob != null)
                {
                    handler.Invoke(jobID, selectedJob.JobName, selectedJob.CustId, selectedJob.CustName);
                }
            }
        }

        /// <summary>
        /// Search Jobs async completed
        /// </summary>
        /// <param name="operation"></param>
        private void SearchJobsCompleted(LoadOperation<CustomerJobList> operation)
        {
            // If the state differs, the loaded job entities are cleared and the tree is not
            // rebuilt.
            if (operation.UserState.ToString() == searchUserState)
            {
                if (!RIAHelper.CheckError(operation, false))
                {
                    MenuTreeItem defaultItem = null;
                    listCusJob = operation.Entities.ToList();

                    #region job list

                    // ReFilterJobCus works on listPrice as it stands when this callback runs.
                    ReFilterJobCus();

                    #endregion

                    //binding data
                    var menuTreeItems = ConvertMenuTreeItem(listCusJob.AsEnumerable(), ref defaultItem);
                    jobSelector.ShowDataForTreeView(menuTreeItems, defaultItem);
                    // Focus moves to the tree so the user can move through the results at once.
                    jobSelector.JobListTreeView.Focus();
                }
            }
            else
            {
                priceDataContext.CustomerJobLists.Clear();
            }
        }

        #endregion

        #region Support Methods
        /// <summary>
        /// Convert List Job to format can use TreeView control
        /// </summary>
        /// <param name="timeRegAddJobLists"></param>
        /// <returns></returns>
        private List<MenuTreeItem> ConvertMenuTreeItem(IEnumerable<CustomerJobList> timeRegAddJobLists, ref MenuTreeItem defaultItem)
        {
            var customers = new List<MenuTreeItem>();
            int jobId = 0;
            // Text that is not a number leaves jobId at 0; with the text "42", job 42 can become
            // the default item.
            int.TryParse(jobSelector.SearchText, out jobId);

            // GroupBy keeps the order in which groups first appear, so customers come out sorted
            // by name even though they are grouped by id.
            var customerGroupByID = timeRegAddJobLists.OrderBy(c => c.CustName).GroupBy(c => c.CustId);
            foreach (var customerGroup in customerGroupByID)
            {
                var customer = customerGroup.First();

                var jobs = new List<MenuTreeItem>();

                // Jobs are picked again from the whole input for this customer, sorted by name and
                // grouped so that each job id appears once.
                var jobGroupByID = timeRegAddJobLists.Where(j => j.CustId == customer.CustId).OrderBy(j => j.JobName).GroupBy(j => j.JobID);

                var customerItem = new MenuTreeItem(customer.CustId, level: 0, custId: customer.CustId,
                                                header: customer.CustName, isLeaf: true, tag: customer);

                foreach (var jobGroup in jobGroupByID)
                {
                    var job = jobGroup.First();

                    var jobItem = new MenuTreeItem(job.JobID, parentId: customer.CustId, custId: customer.CustId, level: 1,
                                                   header: job.JobID + " - " + job.JobName, isLeaf: true, tag: job);
                    int childJobNumber = 0;


                    //binding price template child
                    var getPriceTemplate =
                        listPrice.Where(x => x.JobId == job.JobID)
                                 .OrderBy(inv => inv.PriceId);



                    // Only the first job whose id equals the numeric search text and that has at
                    // least one price becomes the default item.
                    if (!string.IsNullOrEmpty(jobSelector.SearchText) && defaultItem == null
                        && getPriceTemplate.Count() > 0
                        && job.JobID == jobId)
                    {
                        defaultItem = jobItem;
                    }

                    var invoices = new List<MenuTreeItem>();
                    foreach (var jobPrice in getPriceTemplate)
                    {
                        if(jobPrice!=null)
                        { 
                        var invoiceItem = new MenuTreeItem(jobPrice.PriceId, parentId: job.JobID, custId: customer.CustId, level: 2,
                                                            header: jobPrice.PriceId+" - "+jobPrice.PriceTitle, isLeaf: true,
                                                            tag: jobPrice);
                        // Price nodes start hidden, and their NavigateUrl holds the id of the
                        // parent job.
                        invoiceItem.Visible = false;
                        invoiceItem.NavigateUrl = jobPrice.JobId.ToString();
                        invoices.Add(invoiceItem);
                        childJobNumber++;
                        }
                    }

                    jobItem.Children = invoices;
                    // A job with no prices carries its own id as NavigateUrl and gets the
                    // NoChildren status.
                    if (invoices.Count == 0)
                        jobItem.NavigateUrl = job.JobID.ToString();

                    jobItem.ChildNumber = childJobNumber.ToString();
                    if (childJobNumber == 0)
                        jobItem.Status = TreeNodeStatus.NoChildren;
                    jobs.Add(jobItem);

                }

                customerItem.Children = jobs;

                customers.Add(customerItem);
            }

            return customers;
        }

        private void OnSelectorSelectPrice(int jobID)
        {
            // The tree's selected item is read here, and the jobID argument is not used.
            var item = jobSelector.JobListTreeView.SelectedItem as MenuTreeItem;
            switch (item.Level)
            {
                case (int)JobSelector.TreeLevel.Level_0: break;
                case (int)JobSelector.TreeLevel.Level_1: break;
                // Only a level-2 node whose tag is a JobPrice raises AddPriceTemplate, and levels
                // 0 and 1 do nothing.
                case (int)JobSelector.TreeLevel.Level_2:
                    if (item.Tag is JobPrice)
                    {
                        var price = item.Tag as JobPrice;
                        OnPriceTemplate(price);
                    }
                    break;

                default:
                    break;

            }
        }

        private void OnPriceTemplate(JobPrice price)
        {
            // The handler is copied to a local before the null check and the call.
            var handler = AddPriceTemplate;
            if (handler != null)
                handler.Invoke(price);
        }

        /// <summary>
        /// Load Enum data for Job Selector
        /// </summary>
        private void LoadDataForJobSelector()
        {
            // Items are cast before ItemsSource is replaced, so the list keeps only ALL and
            // FavJobs, and filtering it again gives the same result.
            jobSelector.EnumComboBox.ItemsSource = jobSelector.EnumComboBox.Items.Cast<EnumDescr>().Where(item => item.EnumVal == (int)JobSelector.JobListTypes.ALL
                                                                                           || item.EnumVal == (int)JobSelector.JobListTypes.FavJobs);
            // If no item matches JobListType, the selection becomes null and a later search does
            // nothing.
            jobSelector.EnumComboBox.SelectedItem = jobSelector.EnumComboBox.Items.Cast<EnumDescr>().FirstOrDefault(c => c.EnumVal == (int)jobSelector.JobListType);
        }

        /// <summary>
        /// Keeps only the jobs that have at least one JobPrice in listPrice with the same job id,
        /// in their original order.
        /// </summary>
        private void ReFilterJobCus()
        {
            List<CustomerJobList> listCus = new List<CustomerJobList>();

            foreach (var item in listCusJob)
            {
                var jobPrice = listPrice.Where(x => x.JobId == item.JobID).FirstOrDefault();
                if (jobPrice != null)
                {
                    listCus.Add(item);
                }
            }
            listCusJob = listCus;
        }
        #endregion

    }


}
