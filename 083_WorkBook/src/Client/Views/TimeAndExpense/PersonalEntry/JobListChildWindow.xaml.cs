/*
 * Child window that loads an employee's customers and jobs through the parent Material's domain
 * context, shows them as a two-level tree and asks the server to add a material registration for
 * the job the user picks. Loading is asynchronous: a constructor starts GetCustomerAndJob, and its
 * completion handler builds the flat listJobTaskMenu, nests it with AddChildren(0) and binds the
 * tree. An optional job-name filter narrows the list and collapses the tree. A mouse-up on the
 * tree or the Enter key turns the selected job into a JobMatRegAddQuery, and server errors are
 * shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
// using System.Windows.Ria; (namespace held by no part)
using System.Windows.Input;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.TimeAndExpense.Entities;
using System.Text.RegularExpressions;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class JobListChildWindow : ChildWindow
    {
        /// <summary>
        /// Borrowed from the parent Material; both queries run through it, and the tree is built
        /// from its whole CustomerJobs set.
        /// </summary>
        private MaterialDomainContext dataContext;
        /// <summary>
        /// Flat customer and job list; it must be filled by ConvertJobTaskMenu before AddChildren
        /// reads it.
        /// </summary>
        private List<JobTaskMenu> listJobTaskMenu;

        private MainPage parent = MainPage.Instance;

        /// <summary>
        /// Sent with both the customer/job query and the registration query.
        /// </summary>
        private int empID;
        private int uid;

        /// <summary>
        /// Empty means no filtering; any other text filters jobs by name and collapses the tree
        /// after loading.
        /// </summary>
        private string textFilter = String.Empty;

        private FrameworkElement parentElement;

        /// <summary>
        /// The parent must be a Material; otherwise the as-cast yields null and reading
        /// DomainContext throws.
        /// </summary>
        public JobListChildWindow(System.Windows.FrameworkElement parent, int empId)
        {
            this.InitializeComponent();

            this.uid = WebContext.Current.User.UserID;
            this.empID = empId;

            this.parentElement = parent;
            this.dataContext = (parentElement as Material).DomainContext;
            // Starts the load; the tree stays empty until GetCustomerAndJobCompleted runs.
            this.GetCustomerAndJob(this.empID);

            // Escape and Enter handling is hooked in this constructor only.
            this.KeyDown += new KeyEventHandler(JobListChildWindow_KeyDown);
        }

        public JobListChildWindow(string textFilter,System.Windows.FrameworkElement parent, int empId)
        {
            this.InitializeComponent();

            this.uid = WebContext.Current.User.UserID;
            this.empID = empId;

            this.parentElement = parent;
            this.dataContext = (parentElement as Material).DomainContext;
            // Set before the load starts, so the completion handler sees the filter.
            this.textFilter = textFilter;
            this.GetCustomerAndJob(this.empID);
        }

        #region Button Click Event 
        /// <summary>
        /// Emits each customer once, followed at once by all its jobs. For rows (C1,J5), (C2,J6),
        /// (C1,J7) the result is C1, J5, J7, C2, J6, with customers under ParentID 0 and jobs under
        /// their CustID.
        /// </summary>
        private List<JobTaskMenu> ConvertJobTaskMenu()
        {
            List<JobTaskMenu> result = new List<JobTaskMenu>();
            JobTaskMenu itemTaskMenu = null;

            // Key sets of customers and jobs already emitted; a job listed twice appears only
            // under the first customer that reaches it.
            var printer = new Dictionary<int, int>();
            var jobPrinter = new Dictionary<int, int>();
            IEnumerable<CustomerJob> lstCustomerJob = null;

            if (this.textFilter != String.Empty)
            {
                // Case-insensitive substring match on JobName only, so a customer shows up only
                // when one of its jobs matches; a null JobName would throw here.
                lstCustomerJob =
                    (from c in dataContext.CustomerJobs
                     where c.JobName.ToLower().Contains(this.textFilter.ToLower())
                     select c).AsEnumerable<CustomerJob>();
            }
            else
            {
                lstCustomerJob = (from c in dataContext.CustomerJobs select c).AsEnumerable<CustomerJob>();
            } 
            
            foreach (var level1 in lstCustomerJob)
            {
                
                if (!printer.ContainsKey(level1.CustID))
                {
                    itemTaskMenu = new JobTaskMenu();
                    itemTaskMenu.ChildID = level1.CustID;
                    itemTaskMenu.ParentID = 0;
                    itemTaskMenu.Icon = "/WBResources;component/Resources/FolderClosed.png";
                    itemTaskMenu.Header = level1.CustName;
                    result.Add(itemTaskMenu);
                    printer.Add(level1.CustID, level1.CustID);

                    // Re-scans the filtered sequence, so all jobs of a customer are gathered when
                    // that customer first appears.
                    var cjoblv2 = from c in lstCustomerJob where c.CustID == level1.CustID select c;

                    foreach (var level2 in cjoblv2)
                    {
                        if (!jobPrinter.ContainsKey(level2.JobID))
                        {
                            itemTaskMenu = new JobTaskMenu();
                            itemTaskMenu.ChildID = level2.JobID;
                            itemTaskMenu.ParentID = level2.CustID;
                            itemTaskMenu.Icon = "/WBResources;component/Resources/JobAdmin2.png";
                            itemTaskMenu.Header = level2.JobName;
                            // Only job entries carry a JobID string; customer entries leave it
                            // unset.
                            itemTaskMenu.JobID = level2.JobID.ToString();

                            result.Add(itemTaskMenu);
                            jobPrinter.Add(level2.JobID, level2.JobID);
                        }
                    }                
                }
            }

            return result;
        }

        /// <summary>
        /// Recursively nests entries by ParentID; only root entries (customers) collect children,
        /// since ChildID values of customers and jobs share one key space.
        /// </summary>
        private List<MenuTreeItem> AddChildren(int? parentId)
        {
            List<MenuTreeItem> result = new List<MenuTreeItem>();
            foreach (var item in listJobTaskMenu.Where(c => c.ParentID == parentId))
            {

                // Example: customer 3 with job 8 gives AddChildren(3), which picks that job; the
                // job gets an empty list rather than AddChildren(8), which would pull in the jobs
                // of a customer whose id is 8.
                MenuTreeItem nmi = new MenuTreeItem(item.Icon, item.Icon, item.Header, item.JobID, null,
                    parentId == 0 ? AddChildren(item.ChildID) : new List<MenuTreeItem>());
                result.Add(nmi);
            }
            return result;
        }

        private void ExpandedTreeView()
        {
            if (this.textFilter != String.Empty)
            {
                // Collapses after binding so filtered results start folded.
                JobListTreeView.CollapseAll();
            }
        }

        #endregion

        #region Event
        private void OnJobListTreeViewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TreeView jobTreeView = sender as TreeView;

            AddJobMatReg(jobTreeView);
        }

        /// <summary>
        /// Acts only on a selection with a non-null NavigateUrl; Convert.ToInt32 throws if that
        /// text is not a number.
        /// </summary>
        private void AddJobMatReg(TreeView treeView)
        {
            MenuTreeItem selectedItem = treeView.SelectedItem as MenuTreeItem;

            int? jobId = null;

            if (selectedItem != null)
            {
                if (selectedItem.NavigateUrl != null)
                {
                    if (selectedItem.NavigateUrl != null)
                    {
                        jobId = Convert.ToInt32(selectedItem.NavigateUrl);
                        this.JobMatRegAdd(jobId.Value);
                    }
                }
            }
        }
        #endregion
        #region For control from key board

        /// <summary>
        /// Escape closes the window; Enter registers the selected job, the same as a mouse-up.
        /// </summary>
        void JobListChildWindow_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
            else if (e.Key == Key.Enter)
            {
                AddJobMatReg(this.JobListTreeView);
            }
        }
        #endregion

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
     
        // Service
        private void GetCustomerAndJob(int empID)
        {
            // Results merge into the shared context; the handler below runs once they arrive.
            LoadOperation<CustomerJob> loadOperation = this.dataContext.Load(this.dataContext.GetCustomerAndJobQuery(empID));
            loadOperation.Completed += new EventHandler(GetCustomerAndJobCompleted);
        }

        private void GetCustomerAndJobCompleted(Object sender, EventArgs e)
        {
            LoadOperation<CustomerJob> lo = (LoadOperation<CustomerJob>)sender;
            IEnumerable<CustomerJob> cusJobs = lo.Entities;
            // Rebuilt from the context on every completed load.
            this.listJobTaskMenu = this.ConvertJobTaskMenu();
            List<MenuTreeItem> lstNodeMenu =
                this.AddChildren(0);
            // Cleared before assigning so the tree drops any earlier source.
            this.JobListTreeView.ClearValue(TreeView.ItemsSourceProperty);
            this.JobListTreeView.ItemsSource = lstNodeMenu;
            this.ExpandedTreeView();
        }

        private void JobMatRegAdd(int jobId)
        {
            // Only the error outcome is handled; the returned entities are not read here.
            LoadOperation<MaterialRegistration> loadOperation = dataContext.Load(dataContext.JobMatRegAddQuery(jobId, empID));
            loadOperation.Completed += new EventHandler(JobMatRegAddCompleted);
        }

        private void JobMatRegAddCompleted(object sender, EventArgs e)
        {
            LoadOperation<MaterialRegistration> operation = (LoadOperation<MaterialRegistration>)sender;
            if (operation.HasError)
            {
                string strErrorMessage = operation.Error.Message;
                // Shows only the third line of the server message with the ¶ marks removed, or the
                // whole message when it has fewer than three lines.
                string[] message = Regex.Split(strErrorMessage, "\r\n");
                // Example: "A\r\nB\r\nC¶D" splits into three lines, the third "C¶D" splits to "C"
                // and "D", and "CD" is shown.
                string[] error = Regex.Split(message.Length > 2 ? message[2] : strErrorMessage, "¶");
                MessageBox.Show(string.Concat(error));
                // Without this, the load operation raises the error as an exception.
                operation.MarkErrorAsHandled();
            }
        }

    }
}
