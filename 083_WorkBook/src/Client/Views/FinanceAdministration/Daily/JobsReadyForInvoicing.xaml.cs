/*
 * Shows an editable grid of jobs ready for invoicing, loaded through an unfiltered query. A second
 * domain context supplies the person list shared by the manager and last-updated-by columns. When
 * a cell edit ends, pending job changes are submitted and both contexts are reloaded once the
 * submit completes. IsBusy mirrors the job context's loading or submitting state.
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
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Server.Services.JobBook.JobScheduling;
// using WorkBook.UI.Controls.CustomControls.Helper; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.Service.View; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using DevExpress.Xpf.Scheduler; (namespace held by no part)
using System.Windows.Controls.DataVisualization.Charting;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class JobsReadyForInvoicing : BaseUserControlView
    {
        /// <summary>
        /// Owns the job rows bound to the grid. Its changes are submitted after cell edits, and its
        /// state sets IsBusy.
        /// </summary>
        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        /// <summary>
        /// Only feeds the Resses lookup list used by four autocomplete columns.
        /// </summary>
        private JobSchedulingDomainContext SchedulingdomainContext = new JobSchedulingDomainContext();
        /// <summary> Contructor of the Page
        /// 
        /// </summary>
        public JobsReadyForInvoicing()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Binding the entity set directly lets each Refresh in OnLoadData update the grid
            // without rebinding.
            MainGrid.ItemsSource = domainContext.JobsReadyForInvoicingWithNoFinalInvoices;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            ((WBAutoCompleteColumn)MainGrid["ProjectManagerColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            ((WBAutoCompleteColumn)MainGrid["AccountManagerColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            ((WBAutoCompleteColumn)MainGrid["FinanceManagerColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            ((WBAutoCompleteColumn)MainGrid["LastUpdatedByColumn"]).ItemsSource = SchedulingdomainContext.Resses;
            var invoiceMethodList = EnumMessageBasicSettingHelper.GetEnumDescr(953);
            ((WBAutoCompleteColumn)MainGrid["InvoiceMethodColumn"]).ItemsSource = invoiceMethodList;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Both refreshes start without waiting for each other, so the lookup list may arrive
            // before or after the job rows.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobsReadyForInvoicingQuery());
            DomainContextExtensionLoadMergeRefresh.Refresh(SchedulingdomainContext, SchedulingdomainContext.GetRessEmployeesAndContactsQuery());
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy state ignores SchedulingdomainContext, so loading the person list never blocks
            // editing.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skips the commit and submit while a load or submit of the job context is running.
            if (IsBusy) return;

            // Committing pushes the cell value into the entity, so HasChanges reflects the edit.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
            {
                // The reload runs once Completed fires, whatever the submit's outcome, because the
                // operation result is not checked.
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    this.OnLoadData(LoadDataOperationArgs.ReloadDomainContext);
                };
            }
        }
    }
}
