/*
 * Shows the sub-invoice lines joined to a main invoice in ConsolidateMainGrid and lets the user
 * add jobs, delete lines, recalculate, or insert sub-invoices through child dialogs. Each of these
 * paths ends by calling OnLoadData, which re-queries the lines for the current Invoice. That query
 * runs through the single domainContext, and the grid is bound to that context's
 * JobInvJoinSubInvLists collection. Server operations report back to
 * ConsolidatedInvoice_Completed, which refreshes on success and rolls back pending client changes
 * on error, while IsBusy follows the context's loading and submitting flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook;
// using WorkBook.Server.Services.PrintWeb; (namespace held by no part)
using WorkBook.Server.Services.JobBook.Invoice;
// using WorkBook.Server.Services.ChargeTypes; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Invoice
{
    public partial class ConsolidatedInvoice : Infrastructure.View.BaseUserControlView
    {
        // Operational
        JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();
        /// <summary>
        /// When true, an empty result from the next successful refresh opens the add-jobs dialog
        /// once; the flag is then cleared so later empty refreshes do not reopen it.
        /// </summary>
        public bool Created = false;

        /// <summary>
        /// Gets or sets the Invoice object
        /// Will trigger the query to fill the lines on the screen
        /// </summary>
        // Business Object
        public WorkBook.Server.Services.JobBook.JobInvoice _invoice;
        public WorkBook.Server.Services.JobBook.JobInvoice Invoice
        {
            get { return _invoice; }
            set
            {
                // Assigning the same object or null is ignored, so no redundant or empty query is
                // issued and a null assignment leaves the previous invoice in place.
                if (_invoice == value)
                    return;

                if (value == null)
                    return;
                
                _invoice = value;

                // Load data from server
                OnLoadData(LoadDataOperationArgs.Refresh);
            }
        }

        BatchLoader batchLoader;

        public ConsolidatedInvoice()
        {
            NewLoadDataMethod = true;
            // Subscribing before any query runs lets IsBusy track the very first load as well.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            batchLoader = new BatchLoader(domainContext);
            InitializeComponent();

            ChangeBrowserUrl += new Infrastructure.View.ChangeBrowserUrlHandler(ConsolidatedInvoice_ChangeBrowserUrl);

            // Binding to the context's entity collection lets the grid reflect loads, removals and
            // detaches without ItemsSource ever being reassigned.
            ConsolidateMainGrid.ItemsSource = domainContext.JobInvJoinSubInvLists;
        }

        void ConsolidatedInvoice_ChangeBrowserUrl(string uri)
        {
            OnLoadData(LoadDataOperationArgs.Refresh);           
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so the view stays busy while
            // either a query or a submit is in flight.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void ConsolidatedDialog_Closed(object sender, EventArgs e)
        {
            // Runs whenever the add-jobs dialog closes, whatever its result, so lines it added on
            // the server are picked up.
            OnLoadData(LoadDataOperationArgs.Refresh);
        }

        /// <summary>
        /// Called when data is  loaded / Refreshed etc
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Nothing is queried until an invoice is set, and sub-invoices (IsMainInv false) leave
            // the grid untouched.
            if (Invoice == null)
                return;

            if (!Invoice.IsMainInv)
                return;

            switch (e)
            {
                case LoadDataOperationArgs.Refresh:
                case LoadDataOperationArgs.Reload:
                case LoadDataOperationArgs.Internal:
                    // Button states are re-evaluated on each refresh because they depend on the
                    // current invoice's Stat.
                    CheckButtonEnables();
                    // A pending grid edit is cancelled before the refresh replaces the entities it
                    // targets.
                    ConsolidateMainGrid.CancelEdit();
                    var query = domainContext.Refresh(domainContext.GetJobInvJoinSubInvListQuery(Invoice.InvoiceId));
                    query.Completed += ((sender, ee) =>
                    {
                        // A failed load stops here, so the auto-open check below only runs on a
                        // successful result.
                        if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase))
                            return;

                        if (domainContext.JobInvJoinSubInvLists.Count == 0 && Created)
                        {
                            Created = false;
                            OnListFindButton_Click(null, null);
                        }
                    });
                    break;
                default:
                    break;
            }
        }

        void CheckButtonEnables()
        {
            // Every Button in ButtonStackPanel is enabled only when the invoice's Stat equals 10
            // and disabled otherwise; other child elements are left alone.
            foreach (var item in ButtonStackPanel.Children)
                if (item is Button)
                    (item as Button).IsEnabled = Invoice.Stat == 10;
        }

        private void OnListFindButton_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ConsolidatedInvoiceDlg();
            // The dialog loads the candidate jobs for this invoice before it is shown.
            dlg.LoadData(Invoice.InvoiceId);
            dlg.Closed += new EventHandler(ConsolidatedDialog_Closed);
            dlg.Show();
        }

        private void OnDeleteInvoice_Click(object sender, RoutedEventArgs e)
        {
            var InvLine = ConsolidateMainGrid.SelectedItem as WorkBook.Server.Services.JobBook.JobInvJoinSubInvList;
            if (InvLine == null)
                return;

            // The line is removed locally first, and SubmitChanges sends the delete; after the
            // submit, the list is reloaded with RefreshCurrent.
            domainContext.JobInvJoinSubInvLists.Remove(InvLine);
            domainContext.SubmitChanges(submitOperation =>
            {
                domainContext.Load(domainContext.GetJobInvJoinSubInvListQuery(Invoice.InvoiceId), LoadBehavior.RefreshCurrent, loadOperation => {
                    // RefreshCurrent updates returned entities but keeps ones the server no longer
                    // returns, so those are found by comparing against the load result and
                    // detached to keep the grid matching the server.
                    var deletedLines = domainContext.JobInvJoinSubInvLists.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                    deletedLines.ForEach(entity => domainContext.JobInvJoinSubInvLists.Detach(entity));
                }, null);
            }, null).Completed += new EventHandler(ConsolidatedInvoice_Completed);
        }

        private void OnDeleteAllInvoices_Click(object sender, RoutedEventArgs e)
        {
            // Runs the server's DeleteAllJobInvoices operation for the current user and this
            // invoice; the completed handler reloads the grid.
            domainContext.DeleteAllJobInvoices(MainPage.Instance.CurrentAccount.UserID, Invoice.InvoiceId).Completed += new EventHandler(ConsolidatedInvoice_Completed);
        }

        void ConsolidatedInvoice_Completed(object sender, EventArgs e)
        {
            // On error, RejectChanges reverts local changes such as the removal made in
            // OnDeleteInvoice_Click, so the line reappears in the grid.
            if (!RIAHelper.CheckError(sender as OperationBase))
                OnLoadData(LoadDataOperationArgs.Refresh);
            else
                domainContext.RejectChanges();
        }

        private void OnRecalcInvoice_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new UpdateSubInvoicesDlg();
            dlg.Closed += new EventHandler(updateSubDialog_Closed);
            dlg.Show();
        }

        void updateSubDialog_Closed(object sender, EventArgs e)
        {
            var dlg = (UpdateSubInvoicesDlg)sender;
            // DialogResult is a nullable bool, and it stays null if the dialog closes without a
            // result being set.
            if (dlg.DialogResult == true)
            {
                // With no selected line, invId stays 0 and is sent as 0; otherwise the selected
                // line's InvId is sent along with the dialog's Scope and DataSource.
                int invId = 0;
                if (ConsolidateMainGrid.SelectedItem != null)
                    invId = (ConsolidateMainGrid.SelectedItem as JobInvJoinSubInvList).InvId;
                domainContext.RecalculateJobInvoice(MainPage.Instance.CurrentAccount.UserID, Invoice.InvoiceId, dlg.Scope, invId, dlg.DataSource).Completed += new EventHandler(ConsolidatedInvoice_Completed);
            }
            dlg = null;
        }

        private void InsertSubIntoMain_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new InsertSubInvoice();
            dlg.Closed += new EventHandler(insertSubDialog_Closed);
            dlg.Show();
        }

        void insertSubDialog_Closed(object sender, EventArgs e)
        {
            var dlg = (InsertSubInvoice)sender;
            if (dlg.DialogResult == true)
            {
                domainContext.AddSubInvoiceToMain(MainPage.Instance.CurrentAccount.UserID, Invoice.InvoiceId, dlg.Scope).Completed += new EventHandler(AddSubInvoiceToMain_Completed);               
            }
            dlg = null;
        }

        void AddSubInvoiceToMain_Completed(object sender, EventArgs e)
        {
            // Success navigates to the invoice lines view instead of refreshing this grid.
            if (!RIAHelper.CheckError(sender as OperationBase))
                MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceLines");
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            JobInvJoinSubInvList sel = ConsolidateMainGrid.SelectedItem as JobInvJoinSubInvList;
            if (sel == null)
                return;

            // The URL carries the selected line's job and sub-invoice id; for example, JobID 12
            // and InvId 345 give "JobBook/Invoice/InvoiceLines?jobId=12&refID=345".
            MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceLines?jobId=" + sel.JobID + "&refID=" + sel.InvId);
        }

    }
}
