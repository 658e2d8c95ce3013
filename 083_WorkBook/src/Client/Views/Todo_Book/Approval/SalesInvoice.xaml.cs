using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.Common; (namespace held by no part)
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Report;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/SalesInvoice")]
    public partial class SalesInvoice : BasePageView
    {
        private int? _selectedUserId;
        private BatchLoader batchSaver;

        /// <summary>
        /// Setting a value triggers a reload straight away, so assigning the same id again still
        /// queries the server.
        /// </summary>
        public int SelectedUserId
        {
            get { return _selectedUserId ?? MainPage.Instance.Menu.TodoSubMenu.EmpID; }
            set
            {
                _selectedUserId = value;
                OnLoadData(isReload: true);
            }
        }
        /// <summary>
        /// The grid is bound directly to this context's result set, so loads and detaches show in
        /// the grid with no copying.
        /// </summary>
        private SalesInvoiceDomainContext domainContext = new SalesInvoiceDomainContext();

        public SalesInvoice()
        {
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            gridSalesInvoice.ItemsSource = domainContext.GetJobInvoiceForApprovalResults;
        }

        /// <summary>
        /// Reloads only while this page is the frame's current content, so an instance that is no
        /// longer displayed does not query on submenu changes.
        /// </summary>
        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (this == MainPage.Instance.Frame.Content)
                LoadData();
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(bool isReload)
        {
            // An id of 0 (no override and a submenu EmpID of 0) skips the query, so the grid keeps
            // whatever it last showed.
            if (SelectedUserId == 0) return;

            domainContext.Load(domainContext.GetJobInvoiceForApprovalQuery(SelectedUserId));
        }

        /// <summary>
        /// Runs after a refresh has detached the handled invoices; only when no rows remain does it
        /// call ConversationHelper with the fixed id.
        /// </summary>
        private void UpdateConversationList()
        {
            // WBDataGrid wraps every source in a PagedCollectionView, so the cast yields null only
            // before a source is set, and the method then does nothing.
            PagedCollectionView gridView = gridSalesInvoice.ItemsSource as PagedCollectionView;
            if (gridView == null) return;

            if (gridView.ItemCount == 0)
                ConversationHelper.ApproveConversation(84);
        }

        /// <summary>
        /// Approves only the current row, with no confirmation; the page stays disabled until the
        /// batch callback enables it again, or is enabled at once when no row is current.
        /// </summary>
        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            GetJobInvoiceForApprovalResult order = gridSalesInvoice.SelectedItem as GetJobInvoiceForApprovalResult;
            if (order != null)
            {
                batchSaver = new BatchLoader(domainContext);
                var ids = new List<int> { order.InvoiceId };
                batchSaver.Add(domainContext.JobInvoiceApprove(ids), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Multi-row approve only shows a Yes/No confirmation here; the ids are collected and
        /// submitted in confirm_Closed.
        /// </summary>
        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;

            if (gridSalesInvoice.SelectedItems.Count <= 0)
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage((int)WBEnumMessageBasicSetting.ConfirmApproveCashSale),
                MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirm.Closed += confirm_Closed;
            confirm.Show();
        }

        /// <summary>
        /// On Yes, every selected row's InvoiceId goes into one JobInvoiceApprove call. The page is
        /// enabled on both answers, and SubmitChangeToDomainService enables it again when its
        /// reload ends.
        /// </summary>
        private void confirm_Closed(object sender, EventArgs e)
        {
            var w = sender as WorkBookMessageInputBox;
            if (w.MessageBoxResult == MessageBoxResult.Yes)
            {
                batchSaver = new BatchLoader(domainContext);
                var ids = new List<int>();
                foreach (var item in gridSalesInvoice.SelectedItems)
                {
                    ids.Add(((GetJobInvoiceForApprovalResult)item).InvoiceId);
                }
                batchSaver.Add(domainContext.JobInvoiceApprove(ids));
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            IsEnabled = true;
        }

        /// <summary>
        /// Opens the comment box directly, with no Yes/No step; confirmReject_Closed then builds
        /// the id list from SelectedItems, not from the single current row.
        /// </summary>
        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            WorkBookMessageInputBox rejectReason = new WorkBookMessageInputBox("Reject Comment", false);
            rejectReason.Closed += confirmReject_Closed;
            rejectReason.Show();
        }

        /// <summary>
        /// Multi-row reject has two steps: a Yes/No confirmation handled by messageInput_Closed,
        /// then the same comment box that single reject uses.
        /// </summary>
        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            if (gridSalesInvoice.SelectedItems.Count == 0)
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage((int)WBEnumMessageBasicSetting.ConfirmRejectCashSale),
                MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirm.Closed += messageInput_Closed;
            confirm.Show();
        }

        private void confirmReject_Closed(object sender, EventArgs e)
        {
            var w = sender as WorkBookMessageInputBox;
            // The typed text in w.Result goes with every selected id in one JobInvoiceReject call,
            // so all the rows share one comment.
            if (w.DialogResult.Value)
            {
                batchSaver = new BatchLoader(domainContext);
                var ids = new List<int>();
                foreach (var item in gridSalesInvoice.SelectedItems)
                {
                    ids.Add(((GetJobInvoiceForApprovalResult)item).InvoiceId);
                }
                batchSaver.Add(domainContext.JobInvoiceReject(ids, w.Result));
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            IsEnabled = true;
        }

        private void messageInput_Closed(object sender, EventArgs e)
        {
            var confirm = sender as WorkBookMessageInputBox;
            // A missing sender or any answer but Yes enables the page and stops before the comment
            // box opens.
            if (confirm == null || confirm.MessageBoxResult != MessageBoxResult.Yes)
            {
                IsEnabled = true;
                return;
            }
            WorkBookMessageInputBox rejectReason = new WorkBookMessageInputBox("Reject Comment", false);
            rejectReason.Closed += confirmReject_Closed;
            rejectReason.Show();
        }

        /// <summary>
        /// Callback of every BatchLoader.Execute here. While a load or submit is running it only
        /// enables the page. Otherwise the reload runs from inside the submit callback. Example:
        /// the cache holds invoices 10, 11 and 12, and 11 is approved; the reload returns 10 and
        /// 12, so 11 is detached and leaves the grid.
        /// </summary>
        private void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            if (!IsBusy)
            {
                domainContext.SubmitChanges(s => domainContext.Load(domainContext.GetJobInvoiceForApprovalQuery(SelectedUserId), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, c =>
                {
                    IsEnabled = true;
                    // On a load error nothing is detached, so the grid keeps every row it had
                    // before the submit.
                    if (c.HasError) return;
                    // ToList takes a snapshot first, because detaching while still enumerating the
                    // entity set would change the collection being walked.
                    var result = domainContext.GetJobInvoiceForApprovalResults.Where(entity => !c.Entities.Contains(entity)).ToList();
                    result.ForEach(entity => { domainContext.GetJobInvoiceForApprovalResults.Detach(entity); });

                    UpdateConversationList();
                }, null), null);
            }
            else
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Builds the invoice header route from both ids; JobID 5 and InvoiceId 42 give
        /// "JobBook/Invoice/InvoiceHeader?jobId=5&amp;refID=42".
        /// </summary>
        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            var btn = sender as Button;
            var data = btn.DataContext as GetJobInvoiceForApprovalResult;

            if (data != null)
            {
                MainPage.Instance.NavigateTo(
                    "JobBook/Invoice/InvoiceHeader?jobId=" +
                    data.JobID + "&refID=" + data.InvoiceId);
            }
        }

        /// <summary>
        /// Stores the current row's InvoiceId as the print form's parameter, then opens the PDF
        /// only when a parameter record id comes back; with no current row nothing happens.
        /// </summary>
        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            var invoice = gridSalesInvoice.SelectedItem as GetJobInvoiceForApprovalResult;
            if (invoice != null)
            {
                ReportHelper.SetReportParameters((int)WBReportForms.JobInvoicePrint, (reportParameter) =>
                {
                    reportParameter.FormCtlValueId1 = invoice.InvoiceId;
                }, (repParmDataId) =>
                {
                    if (repParmDataId.HasValue)
                    {
                        ReportHelper.ShowReportPdf(repParmDataId.Value);
                    }
                });
            }
        }
    }
}
