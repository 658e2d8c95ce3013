/*
 * Shows an editable grid of jobs ready for invoicing, loaded through a query that takes five
 * filter values: customer, project manager, account manager, finance manager and a processing
 * flag. SetFilterOption replaces all five and reloads. One domain context holds the job rows bound
 * to the grid. The other two only fill the lookup lists of the autocomplete columns. When a cell
 * edit ends, pending changes are submitted and every context is reloaded once the submit
 * completes, while IsBusy follows the job context's loading and submitting state.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.Controls; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Server.Services.JobBook.JobScheduling;
// using WorkBook.UI.Controls.CustomControls.Helper; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.Service.View; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.DataVisualization.Charting;
// using RadiantQ.Controls.Gantt; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class InvoiceManagementJobsReadyForInvoicing : BaseUserControlView
    {
        /// <summary>
        /// Owns the job rows the grid binds to. Its PropertyChanged drives IsBusy, and its pending
        /// changes are submitted after a cell edit.
        /// </summary>
        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        /// <summary>
        /// Its Resses list is shared by the four person columns of the grid.
        /// </summary>
        private JobSchedulingDomainContext SchedulingdomainContext = new JobSchedulingDomainContext();
        /// <summary>
        /// Supplies only the customer column's Custs list.
        /// </summary>
        private InvoiceManagementDomainContext invoicedomainContext = new InvoiceManagementDomainContext();

        /// <summary>
        /// Filter values read by OnLoadData each time it runs. They start at 0 and only
        /// SetFilterOption changes them.
        /// </summary>
        private int? readyforinvoicecustomerid = 0;
        private int? projectmanagerid = 0;
        private int? accountmanagerid = 0;
        private int? financemanagerid = 0;
        private bool showforprocessing;

        public InvoiceManagementJobsReadyForInvoicing()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The grid binds to the entity set itself, so a later Refresh of domainContext changes
            // the grid's rows without rebinding.
            MainGrid.ItemsSource = domainContext.JobsReadyForInvoicingWithNoFinalInvoices;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            ((WBAutoCompleteColumn)MainGrid["CustomerColumn"]).ItemsSource = invoicedomainContext.Custs;
            ((WBAutoCompleteColumn)MainGrid["ProjectManagerColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            ((WBAutoCompleteColumn)MainGrid["AccountManagerColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            ((WBAutoCompleteColumn)MainGrid["FinanceManagerColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            ((WBAutoCompleteColumn)MainGrid["LastUpdatedByColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            var invoiceMethodList = EnumMessageBasicSettingHelper.GetEnumDescr(953);
            ((WBAutoCompleteColumn)MainGrid["InvoiceMethodColumn"]).ItemsSource = invoiceMethodList;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The filter fields are read when the query is built, so they must be assigned before
            // this runs, as SetFilterOption does.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetInvoiceManagementJobsReadyForInvoicingQuery(readyforinvoicecustomerid, projectmanagerid, accountmanagerid, financemanagerid, showforprocessing));
            DomainContextExtensionLoadMergeRefresh.Refresh(SchedulingdomainContext, SchedulingdomainContext.GetRessEmployeesAndContactsQuery());
            DomainContextExtensionLoadMergeRefresh.Refresh(invoicedomainContext, invoicedomainContext.GetCustForSideBarQuery());
        }

        /// <summary>
        /// Only the job context sets IsBusy, so loading of the lookup lists never marks the view
        /// busy.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // An edit that ends during a load or submit is neither committed nor submitted here.
            if (IsBusy) return;

            // Committing moves the edited cell value into the entity, so HasChanges can see it.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
            {
                // The handler does not look at the operation's result, so the reload follows a
                // failed submit as well as a successful one.
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    this.OnLoadData(LoadDataOperationArgs.ReloadDomainContext);
                }; 
            }
        }

        /// <summary>
        /// The customer id is the fourth parameter, although it is the first field assigned.
        /// Callers must keep this order.
        /// </summary>
        public void SetFilterOption(int? ProjectManagerId, int? accountManagerId, int? financeManagerId, int? customerid, bool showReadyForProcessing)
        {
            readyforinvoicecustomerid = customerid;
            projectmanagerid = ProjectManagerId;
            accountmanagerid = accountManagerId;
            financemanagerid = financeManagerId;
            showforprocessing = showReadyForProcessing;
            OnLoadData(LoadDataOperationArgs.ReloadDomainContext);

        }
    }
}
