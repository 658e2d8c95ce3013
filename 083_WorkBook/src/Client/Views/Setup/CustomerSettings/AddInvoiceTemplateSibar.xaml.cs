/*
 * Sidebar that lets the user search jobs and pick an invoice to use as a template. A search starts
 * two loads at once: the invoice load fills listInvoice, filtered by the search text, and the
 * customer job load fills listCusJob. When the job load finishes, jobs are narrowed to those with
 * invoices in listInvoice and built into a customer, job and invoice tree for the job selector.
 * Picking an invoice node raises AddInvoiceTemplate. In ChangeCurrentJob mode, a job change is
 * passed on through ChangeJob with the customer details. InitializeSidebar must be called to set
 * empId, without which searches do nothing.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
// using WorkBook.Client.Controls.Grid; (namespace held by no part)
// using WorkBook.Client.ViewModels.Wiki; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.MessageBox; (namespace held by no part)
// using WorkBook.Client.Controls.Grid.GridViewCell; (namespace held by no part)
using WorkBook.Server.Services.Setup.CustomerSettings;
using WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote;
using WorkBook.Client.Controls.Time;
// using WorkBook.Server.Entities; (namespace held by no part)
// using WorkBook.Server.Helper; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    using Invoice = WorkBook.Server.Services.Setup.CustomerSettings.Invoice;
    using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus; // the type of MenuTreeItem.Status

    public partial class AddInvoiceTemplateSibar : BaseSidebar
    {
        private MainPage parent = MainPage.Instance;

        private InvoiceSettingDomainContext invoiceSettingDataContext;
        PriceQuoteDomainContext priceDataContext;
        /// <summary>
        /// Passed as the job load's user state and compared in SearchJobsCompleted to decide
        /// whether the results are used.
        /// </summary>
        string searchUserState = string.Empty;
        /// <summary>
        /// Invoices matching the current search, replaced on each successful invoice load; read
        /// when the job tree is built.
        /// </summary>
        List<Invoice> listInvoice = new List<Invoice>();
        /// <summary>
        /// Jobs from the last accepted job load, narrowed by ReFilterJobCus before the tree is
        /// built.
        /// </summary>
        List<CustomerJobList> listCusJob = new List<CustomerJobList>();
        /// <summary>
        /// Stays 0 until InitializeSidebar, and while it is 0 OnJobSelectorSearchJob starts no
        /// loads.
        /// </summary>
        int empId;

        public delegate void ChangeJobHandler(int jobID, string jobName, int custID, string custName);
        /// <summary>
        /// Raised only when the job selector reports a change in ChangeCurrentJob mode and the job
        /// is found among the loaded jobs.
        /// </summary>
        public event ChangeJobHandler ChangeJob;

        public delegate void AddTemplateHandler(Invoice invoice);
        /// <summary>
        /// Raised with the Invoice held by a selected level-2 tree node.
        /// </summary>
        public event AddTemplateHandler AddInvoiceTemplate;

        public AddInvoiceTemplateSibar()
        {
            InitializeComponent();

            Header = sidebarHeader;
            Body = BodyGrid;

            priceDataContext = new PriceQuoteDomainContext();
            invoiceSettingDataContext = new InvoiceSettingDomainContext();
            // IsBusy follows the price context only, through OnPriceDatacontextPropertyChanged.
            DomainContextCollection.Add(priceDataContext);
            jobSelector.EnumComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)CommonCodeType.JobListType);
            priceDataContext.PropertyChanged += OnPriceDatacontextPropertyChanged;
            jobSelector.SearchJob += OnJobSelectorSearchJob;
            jobSelector.SelectJob += OnSelectorSelectInvoice;
        }

        public void InitializeSidebar(string title, JobSelector.AddJobSidebarMode mode, int empId, string searchText = null)
        {
            Header.Title = title;
            jobSelector.Mode = mode;
            if (jobSelector.Mode == JobSelector.AddJobSidebarMode.ChangeCurrentJob)
            {
                // Removing before adding keeps repeated InitializeSidebar calls from attaching the
                // handler twice.
                jobSelector.ChangeJob -= OnJobSelectorChangeJob;
                jobSelector.ChangeJob += OnJobSelectorChangeJob;
            }
            this.empId = empId;
            // Null or empty text leaves the selector's current search text in place.
            if (!string.IsNullOrEmpty(searchText))
            {
                jobSelector.SearchText = searchText;
            }
            LoadDataForJobSelector();
        }

        public override void ReLoadData()
        {
            // Skipped while a load is running, so a reload cannot start a second one on top of it.
            if (IsActive && Visibility == Visibility.Visible && !IsBusy)
            {
                LoadDataForJobSelector();
            }
        }

        private void OnPriceDatacontextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = priceDataContext.IsLoading || priceDataContext.IsSubmitting;
        }

        #region Search
        private void OnJobSelectorSearchJob()
        {
            EnumDescr item = jobSelector.EnumComboBox.SelectedItem as EnumDescr;
            // Needs a job list type selected in the combo box and a non-zero employee id.
            if (item != null && empId != 0)
            {
                priceDataContext.CustomerJobLists.Clear();
                invoiceSettingDataContext.Invoices.Clear();
                // Both loads run at once, and nothing here makes the invoice load finish before
                // the job load completes.
                invoiceSettingDataContext.Load(invoiceSettingDataContext.GetInvoicesQuery()).Completed += OnGetInvoiceCompleted;
                priceDataContext.Load(priceDataContext.GetCustomerJobQuery(), SearchJobsCompleted, searchUserState);
            }
        }

        private void OnGetInvoiceCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Headline matching ignores case, and ID matching checks the digits as text; for
                // trimmed text "12", invoice 3120 and headline "Q12 Fee" both match.
                if (jobSelector.SearchText != string.Empty)
                {
                    listInvoice = invoiceSettingDataContext.Invoices.Where(item =>
                        (item.Headline != null && item.Headline.ToLower().Contains(jobSelector.SearchText.Trim().ToLower())) || item.InvoiceID.ToString().Contains(jobSelector.SearchText.Trim())).ToList();
                }
                else
                {
                    // On a failed load neither branch runs, so the previous listInvoice is kept.
                    listInvoice = invoiceSettingDataContext.Invoices.ToList();
                }
            }
        }

        private void OnJobSelectorChangeJob(int jobID)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            var handle = ChangeJob;
            if (handle != null)
            {
                var item = priceDataContext.CustomerJobLists.Where(c => c.JobID == jobID).FirstOrDefault();
                if (item != null)
                {
                    handle(item.JobID, item.JobName, item.CustId, item.CustName);
                }
            }
        }

        private void SearchJobsCompleted(LoadOperation<CustomerJobList> operation)
        {
            // Results are shown only when the user state equals searchUserState; otherwise the
            // loaded job entities are cleared from the context.
            if (((string)operation.UserState) == searchUserState)
            {
                if (!RIAHelper.CheckError(operation))
                {
                    MenuTreeItem defaultItem = null;
                    listCusJob = operation.Entities.ToList();
                    // Runs before the tree is built, so only jobs that have invoices in
                    // listInvoice appear.
                    ReFilterJobCus();
                    var jobCusList = ConvertMenuTreeItem(listCusJob.AsEnumerable<CustomerJobList>(), ref defaultItem);
                    jobSelector.ShowDataForTreeView(jobCusList, defaultItem);
                    jobSelector.JobListTreeView.Focus();
                }
            }
            else
            {
                priceDataContext.CustomerJobLists.Clear();
            }
        }

        private List<MenuTreeItem> ConvertMenuTreeItem(IEnumerable<CustomerJobList> timeRegAddJobLists, ref MenuTreeItem defaultItem)
        {
            var result = new List<MenuTreeItem>();
            int invoicesAmount;
            int searchNumber = 0;
            // Text that is not a whole number leaves searchNumber at 0.
            int.TryParse(jobSelector.SearchText, out searchNumber);
            // Customers are ordered by name, and one node is made per CustId from the first row of
            // its group.
            var enumRes = timeRegAddJobLists.OrderBy(c => c.CustName).GroupBy(c => c.CustId);
            foreach (var customersItems in enumRes)
            {
                var customer = customersItems.First();
                var makeCustomerAsItem = new MenuTreeItem(customer.CustId, null, customer.CustId, 0, customer.CustName, true,
                                                          TreeNodeStatus.Collapsed, customer);
                // Jobs of this customer are ordered by name, with one node per JobID; its label is
                // "JobID - JobName", for example "42 - Audit".
                var customerJobs = timeRegAddJobLists.Where(j => j.CustId == customer.CustId).OrderBy(j => j.JobName).GroupBy(j => j.JobID);
                var childList = new List<MenuTreeItem>();
                foreach (var jobs in customerJobs)
                {
                    var job = jobs.First();
                    var makeJobAsItem = new MenuTreeItem(job.JobID, customer.CustId, customer.CustId, 1, job.JobID + " - " + job.JobName, true,
                                                                 TreeNodeStatus.Collapsed, job);
                    invoicesAmount = 0;
                    var invoices = listInvoice.Where(x => x.JobID == job.JobID)
                                                        .OrderBy(inv => inv.InvoiceID);
                    // Only the first job, in tree order, whose ID equals the numeric search text
                    // and that has invoices becomes the default; search "42" selects job 42 if it
                    // has at least one invoice.
                    if (!string.IsNullOrEmpty(jobSelector.SearchText) && defaultItem == null && invoices.Count() > 0 && job.JobID == searchNumber)
                    {
                        defaultItem = makeJobAsItem;
                    }
                    var childs = new List<MenuTreeItem>();

                    foreach (var invoice in invoices)
                    {
                        if (invoice != null)
                        {
                            var make = new MenuTreeItem(invoice.InvoiceID, job.JobID, customer.CustId, 2, invoice.InvoiceID + " - " + invoice.Headline, true,
                                                                                 TreeNodeStatus.Collapsed, invoice);
                            // Invoice nodes start hidden and carry their job ID as NavigateUrl,
                            // the same value a job without invoices gets.
                            make.Visible = false;
                            make.NavigateUrl = invoice.JobID.ToString();
                            childs.Add(make);
                            invoicesAmount++;
                        }
                    }
                    makeJobAsItem.Children = childs;

                    // A job without invoices navigates by its own ID. When it has invoices, its
                    // NavigateUrl is left unset and its invoice children carry the ID.
                    if (childs.Count == 0)
                    {
                        makeJobAsItem.NavigateUrl = job.JobID.ToString();
                    }

                    // ChildNumber shows the invoice count as text, and a count of 0 also marks the
                    // node NoChildren.
                    makeJobAsItem.ChildNumber = invoicesAmount.ToString();
                    if (invoicesAmount == 0)
                    {
                        makeJobAsItem.Status = TreeNodeStatus.NoChildren;
                    }
                    childList.Add(makeJobAsItem);
                }
                makeCustomerAsItem.Children = childList;
                result.Add(makeCustomerAsItem);
            }
            return result;
        }

        private void OnSelectorSelectInvoice(int jobID)
        {
            Invoice inv;
            var selectedItem = jobSelector.JobListTreeView.SelectedItem as MenuTreeItem;
            // Levels 0 and 1 are the customer and job nodes built in ConvertMenuTreeItem and are
            // ignored. The jobID argument is not used; the selection is read from the tree.
            switch (selectedItem.Level)
            {
                case 0:
                case 1:
                    break;
                case 2:
                    // Only an Invoice tag raises the event, so a level-2 node with any other tag
                    // does nothing.
                    if (selectedItem.Tag is Invoice)
                    {
                        inv = selectedItem.Tag as Invoice;
                        OnAddInvoiceTemplate(inv);
                    }
                    break;
            }
        }

        private void OnAddInvoiceTemplate(Invoice inv)
        {   
            var handle = AddInvoiceTemplate;
            if (handle != null)
            {
                handle(inv);
            }
        }
        #endregion

        /// <summary>
        /// Narrows the combo to the Active and Cust list types from its current items, then selects
        /// the entry equal to jobSelector.JobListType, or none if no entry matches.
        /// </summary>
        private void LoadDataForJobSelector()
        {
            // Load job list type combobox
            jobSelector.EnumComboBox.ItemsSource = (from EnumDescr item in jobSelector.EnumComboBox.Items
                                                    where item.EnumVal == (int)CommonCode.JobListType.Active || item.EnumVal == (int)CommonCode.JobListType.Cust
                                                    select item);
            jobSelector.EnumComboBox.SelectedItem = (from EnumDescr c in jobSelector.EnumComboBox.Items
                                                     where c.EnumVal == (int)jobSelector.JobListType
                                                     select c).FirstOrDefault();
        }

        private void ReFilterJobCus()
        {
            // Despite its name, toDelete collects the jobs that stay.
            var toDelete = new List<CustomerJobList>();
            foreach (var item in listCusJob)
            {
                // A job is kept when at least one loaded invoice has its JobID; jobs 1, 2 and 3
                // with invoices only for 1 and 3 become [1, 3].
                var customer = listInvoice.Where(x => x.JobID == item.JobID).FirstOrDefault();
                if (customer != null)
                {
                    toDelete.Add(item);
                }
            }
            listCusJob = toDelete;
        }
    }
}
