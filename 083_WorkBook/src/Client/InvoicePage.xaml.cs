/*
 * Edits the list of invoice approvers for one account in the current company. The page's domain
 * context, taken from its XAML resources, backs the grid. Adding a row calls a server operation
 * and reloads. Removing a row or finishing a cell edit submits the change. When a delete arrives
 * while a load or submit is running, a flag holds the submit back. The context's PropertyChanged
 * handler keeps IsBusy in step and sends that held submit once the context is idle.
 */
using System.IO.IsolatedStorage;
// using Infrastructure.CrossCutting.Logging; (namespace held by no part)
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Views.FinanceAdministration.Daily;
// using WorkBook.Client.Views.General; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;
using Infrastructure.View;
using System.Collections.Generic;

namespace WorkBook.Client
{
    public partial class InvoicePage : BaseUserControlView
    {

        public static readonly DependencyProperty AccIdProperty =
            DependencyProperty.Register("AccId", typeof(int), typeof(InvoicePage), new PropertyMetadata(0));

        /// <summary>
        /// Shared with the XAML data source, so loads through dts and submits here act on the same
        /// entities.
        /// </summary>
        private CreditorInvoiceApprovalSettingDomainContext domainContext;
        /// <summary>
        /// Set when a delete had to wait for a running operation. Cleared just before that submit
        /// is sent, so only one submit comes from it.
        /// </summary>
        private bool submitPending;

        /// <summary>
        /// Read on every access from the main page's current company, so it follows company
        /// switches without notification.
        /// </summary>
        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }
        public int AccId
        {
            get { return (int)GetValue(AccIdProperty); }
            set { SetValue(AccIdProperty, value); }
        }

        public InvoicePage()
        {
            InitializeComponent();
            CreditorSettingCustomGrid.AddingNewRow += CreditorSettingCustomGrid_AddingNewRow;
            CreditorSettingCustomGrid.RemovingRow += CreditorSettingCustomGrid_RemovingRow;

            domainContext = Resources["CreditorInvoiceApprovalSettingDomainContextDataSource"] as CreditorInvoiceApprovalSettingDomainContext;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy is recomputed from the context on each property change, so it is true exactly
            // while a load or submit runs.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
            if (!IsBusy && submitPending)
            {
                // The context reports the end of an operation before it applies its results, so
                // the held-back submit waits until that is done.
                Dispatcher.BeginInvoke(() =>
                {
                    // Checked again inside the deferred call, because another operation may have
                    // started, or the submit already been sent, in the meantime.
                    if (IsBusy || !submitPending)
                        return;
                    submitPending = false;
                    if (domainContext.HasChanges)
                        domainContext.SubmitChanges();
                });
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Loading goes through the data source declared in XAML rather than the context
            // directly.
            dts.Load();
        }

        private void dts_LoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {
            // RefreshCurrent overwrites cached entity values with server data, so a reload shows
            // what was stored.
            e.LoadBehavior = System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent;
        }

        private void wbDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed and submitted only when the context is idle and has changes.
            // An edit ending during a load or submit stays unsent until a later submit.
            if (domainContext.HasChanges && !IsBusy)
            {
                CreditorSettingCustomGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void OnAddButtonClick(object sender, RoutedEventArgs e)
        {
            CreditorSettingCustomGrid.AddNewRow();
        }

        private void CreditorSettingCustomGrid_AddingNewRow()
        {
            // A new approver is created on the server for the current user, company and AccId,
            // with 0 as the last argument. The grid is then reloaded to show it.
            domainContext.AddFinanceAccountApproval(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, AccId, 0).Completed += (s2, e2) => { OnLoadData(true); };
        }

        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            CreditorSettingCustomGrid.RemoveCurrentRow();
        }

        private void CreditorSettingCustomGrid_RemovingRow(object entity)
        {
            // The row is removed locally and submitted at once (or once a running load or submit
            // ends), so a delete has no undo step.
            domainContext.FinAccountApprovers.Remove(entity as FinAccountApprover);
            // While busy, the submit is only flagged; the PropertyChanged handler sends it when
            // the running operation ends.
            if (IsBusy)
                submitPending = true;
            else
                domainContext.SubmitChanges();
        }
    }
}
