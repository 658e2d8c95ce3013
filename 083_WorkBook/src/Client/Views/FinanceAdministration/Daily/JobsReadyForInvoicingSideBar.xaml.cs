/*
 * Holds the customer, project-manager, account-manager and finance-manager selections plus a
 * processing flag, and reports them through FilterChange. ReLoadData clears the shared entity sets
 * and loads four lookup lists in one batch. Each completion handler builds its list with an
 * "<All>" entry of id 0 first and resets its selection to 0. Every property setter calls
 * OnFilterChange, which raises the event only after raiseFilterChange is set. That happens when
 * the first batch finishes, so the resets during the first load raise nothing, and the batch end
 * raises one event with all five values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Views.JobBook.Schedular.Dialogs; (namespace held by no part)
// using WorkBook.UI.Controls.CustomControls.Helper; (namespace held by no part)
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class JobsReadyForInvoicingSideBar : BaseSidebar
    {
        /// <summary>
        /// Holds the Custs and RessWithJobs sets filled by the four sidebar queries.
        /// </summary>
        private InvoiceManagementDomainContext domainContext = new InvoiceManagementDomainContext();
        /// <summary>
        /// Argument order is project, account and finance manager, then customer and the flag. The
        /// customer id comes fourth.
        /// </summary>
        public delegate void FilterChangeHandler(int? ProjectManagerId, int? accountManagerId, int? financeManagerId, int? customerid, bool showReadyForProcessing);
        public event FilterChangeHandler FilterChange;
        /// <summary>
        /// Selections start at 0, the id given to each list's "&lt;All&gt;" entry.
        /// </summary>
        private int? customerId = 0;
        private int? projectManagerId = 0;
        private int? accountManagerId = 0;
        private int? financeManagerId = 0;
        private bool showReadyForProcessing;
        /// <summary>
        /// Every setter both notifies the binding and calls OnFilterChange, so a single change
        /// raises FilterChange once, if raising is enabled.
        /// </summary>
        public int? CustomerId
        {
            get { return customerId; }
            set { customerId = value; NotifyPropertyChanged("CustomerId"); OnFilterChange(); }
        }
        public int? ProjectManagerId
        {
            get { return projectManagerId; }
            set { projectManagerId = value; NotifyPropertyChanged("ProjectManagerId"); OnFilterChange(); }
        }
        public int? AccountManagerId
        {
            get { return accountManagerId; }
            set { accountManagerId = value; NotifyPropertyChanged("AccountManagerId"); OnFilterChange(); }
        }
        public int? FinanceManagerId
        {
            get { return financeManagerId; }
            set { financeManagerId = value; NotifyPropertyChanged("FinanceManagerId"); OnFilterChange(); }
        }

        public bool ShowReadyForProcessing
        {
            get { return showReadyForProcessing; }
            set { showReadyForProcessing = value; NotifyPropertyChanged("ShowReadyForProcessing"); OnFilterChange(); }
        }
        public JobsReadyForInvoicingSideBar()
        {
            InitializeComponent();
        }
        public override void ReLoadData()
        {
            BatchLoader Batch = new BatchLoader(domainContext);
            // Clearing first keeps entities from an earlier load out of the new lists. The
            // customer handler reads the whole Custs set.
            domainContext.Custs.Clear();
            domainContext.RessWithJobs.Clear();
            // The three manager lists each read only the entities returned by their own query
            // when it completes.
            Batch.Add(domainContext.GetFinanceForSideBarQuery(), OnGetFinanceListQueryCompleted,true);
            Batch.Add(domainContext.GetAccountForSideBarQuery(), OnGetAccountListQueryCompleted,true);
            Batch.Add(domainContext.GetProjectForSideBarQuery(), OnGetProjectListQueryCompleted,true);
            Batch.Add(domainContext.GetCustForSideBarQuery(), OnGetCustomerListQueryCompleted, true);
            // OnBatchLoaderDone runs after the batch completes, following the four per-query
            // handlers.
            Batch.Execute(OnBatchLoaderDone);
        }
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Enables raising for the first time after the initial load. Later reloads find it
            // already true, so each handler's reset to 0 raises its own event.
            raiseFilterChange = true;
            OnFilterChange();
        }
        private void ClearFilterButton_Click(object sender, RoutedEventArgs e)
        {
            ResetFilter();
        }
        public void ResetFilter()
        {
            // Suppresses the event while up to five properties are reset. With all four lists
            // loaded, that is five setter calls but only the single event at the end.
            raiseFilterChange = false;
            // A selection is reset only once its list has been loaded. Before that, the field
            // keeps its current value.
            if (ProjectManagerWBA.ItemsSource != null)
            {
                ProjectManagerId = 0;
            }
            if (AccountManagerWBA.ItemsSource != null)
            {
                AccountManagerId = 0;
            }
            if (FinanceManagerWBA.ItemsSource != null)
            {
                FinanceManagerId = 0;
            }
            if (CustomerAutoCompleteBox.ItemsSource != null )
            {
                CustomerId = 0;
            }
            ShowReadyForProcessing = false;
            // Restores raising and reports the cleared filter once. It stays enabled even if the
            // batch has not finished yet.
            raiseFilterChange = true;
            OnFilterChange();
        }
        private void OnGetCustomerListQueryCompleted(object sender, System.EventArgs e)
        {
            // Builds new Cust objects, so the altered display names do not change the entities
            // tracked in Custs.
            var result = new List<WorkBook.Server.Services.FinanceAdministrator.Cust>();

            foreach (var item in domainContext.Custs.ToList())
            {
                Cust newItem = new Cust()
                {
                    CustId = item.CustId,
                    CustName = item.IsActive ? item.CustName : "(" + item.CustName + ")",
                };
                result.Add(newItem);
            }
            // Putting "<All>" at index 0 makes it the first choice. Its id 0 matches the reset
            // value set next.
            result.Insert(0, new WorkBook.Server.Services.FinanceAdministrator.Cust() { CustId = 0, CustName = "<All>" });
            CustomerAutoCompleteBox.ItemsSource = result;
            CustomerId = 0;
        }
        private void OnGetProjectListQueryCompleted(object sender, System.EventArgs e)
        {
            List<WorkBook.Server.Services.FinanceAdministrator.RessWithJob> result = new List<RessWithJob>();
            // Reads only the entities this load returned, not the shared RessWithJobs set, so the
            // three manager lists stay separate.
            result = ((LoadOperation<RessWithJob>)sender).Entities.ToList();
            result.Insert(0, new WorkBook.Server.Services.FinanceAdministrator.RessWithJob() { RessID = 0, RessNavn = "<All>" });
            ProjectManagerWBA.ItemsSource = result;
            ProjectManagerId = 0;
        }
        private void OnGetAccountListQueryCompleted(object sender, System.EventArgs e)
        {
            List<WorkBook.Server.Services.FinanceAdministrator.RessWithJob> result = new List<RessWithJob>();
            result = ((LoadOperation<RessWithJob>)sender).Entities.ToList();
            result.Insert(0, new WorkBook.Server.Services.FinanceAdministrator.RessWithJob() { RessID = 0, RessNavn = "<All>" });
            AccountManagerWBA.ItemsSource = result;
            AccountManagerId = 0;
        }
        private void OnGetFinanceListQueryCompleted(object sender, System.EventArgs e)
        {
            List<WorkBook.Server.Services.FinanceAdministrator.RessWithJob> result = new List<RessWithJob>();
            result = ((LoadOperation<RessWithJob>)sender).Entities.ToList();
            result.Insert(0, new WorkBook.Server.Services.FinanceAdministrator.RessWithJob() { RessID = 0, RessNavn = "<All>" });
            FinanceManagerWBA.ItemsSource = result;
            FinanceManagerId = 0;
        }

        /// <summary>
        /// False until OnBatchLoaderDone, so setters fired while the lookup lists load do not raise
        /// FilterChange.
        /// </summary>
        private bool raiseFilterChange = false;
        public void OnFilterChange()
        {
            // Both a subscriber and the flag are required, so with no subscriber the event is
            // skipped.
            if (FilterChange != null && raiseFilterChange)
            {
                FilterChange(ProjectManagerId, AccountManagerId, FinanceManagerId, CustomerId, ShowReadyForProcessing);
            }
        }

    }
}
