/*
 * Lists purchase requisitions awaiting settlement for one employee and lets the user approve them
 * singly or in bulk. The grid is bound to the context's JobRequisitionForSettlement1s set, which
 * OnLoadData refills through a BatchLoader for currentUserId. Approving queues one JobReqSetStat
 * call with status 80 per entry. SubmitChangeToDomainService then submits, reloads the same query
 * and detaches entities the server no longer returns. If that reload succeeds and leaves the list
 * empty, conversation 134 is approved. Resource selector changes switch the employee and reload,
 * but only while this view is the frame's content.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.CustomValidation; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Todo;
// using WorkBook.Server.Services.JobBook.PurchaseOrder; (namespace held by no part)
using WorkBook.Server.Services.Report;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Client.Common;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
    [UriMapping("Todo/FollowUp/PurchaseOrdersForSettlement")]
    public partial class UnsettledPurchaseOrders : BaseUserControlView
    {
        #region field
        /// <summary>
        /// One context serves both loading and approving, so the grid and the approval calls work
        /// on the same entity set.
        /// </summary>
        FollowUpDomainContext domainContext = new FollowUpDomainContext();
        BatchLoader loader;
        BatchLoader batchSaver;

        /// <summary>
        /// Starts as the logged-in employee and then follows the resource selector. Approvals still
        /// record the logged-in employee's RessID, not this value.
        /// </summary>
        int currentUserId;
        #endregion

        #region Constructors
        public UnsettledPurchaseOrders()
        {
            InitializeComponent();
            currentUserId = MainPage.Instance.CurrentEmployee.RessID;
            // Portal users never subscribe, so their list stays on their own id.
            if(!MainPage.Instance.CurrentAccount.PortalUser)
                MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            UnsettledDataGrid.ItemsSource = domainContext.JobRequisitionForSettlement1s;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Every subscribed view receives the submenu event; the frame check stops instances
            // that are not on screen from reloading.
            if (this == MainPage.Instance.Frame.Content)
            {
                currentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
                LoadData();
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy stays set while either a load or a submit is running, and clears only when both
            // have finished.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        #endregion

        #region Load Data
        protected override void OnLoadData(bool isReload)
        {
            // The set is cleared first because the grid is bound to it; otherwise the previous
            // employee's rows would stay visible while the new query runs.
            domainContext.JobRequisitionForSettlement1s.Clear();
            loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetJobRequisitionForSettlement1Query(currentUserId));
            loader.Execute(OnBatchLoaderDone);
        }

        private void UpdateConversationList()
        {
            // Runs only after a successful post-approval reload; an empty list means nothing is
            // left to settle.
            if (domainContext.JobRequisitionForSettlement1s.Count == 0)
            {
                ConversationHelper.ApproveConversation(134);
            }
          

        }

        /// <summary>
        /// Loaded rows reach the grid through the bound entity set, so this callback has no work to
        /// do.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
          

        }
        #endregion

        #region Event Handler
        private void btnApproveSelected_Click(object sender, RoutedEventArgs e)
        {
            // Only a Yes answer, checked in confirmApprove_Closed, goes on to approve; No and
            // Cancel leave everything unchanged.
            WorkBookMessageInputBox msgInput = new WorkBookMessageInputBox("Confirm approve", EnumMessageBasicSettingHelper.GetMessage(64427), MessageBoxButtons.YesNoCancel, MessageBoxType.Question);
            msgInput.Closed += confirmApprove_Closed;
            msgInput.Show();
        }

        void confirmApprove_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgInput = sender as WorkBookMessageInputBox;
            if (msgInput.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
            {
                batchSaver = new BatchLoader(domainContext);
                // Every selected row gets its own status-80 call, and all of them are queued in
                // one batch.
                foreach (JobRequisitionForSettlement1 entry in UnsettledDataGrid.SelectedItems)
                {
                    batchSaver.Add(domainContext.JobReqSetStat(MainPage.Instance.CurrentEmployee.RessID, entry.ReqId, 80));
                }
                batchSaver.Execute(SubmitChangeToDomainService);
            }
        }
        private void btnApproveSingle_Click(object sender, RoutedEventArgs e)
        {
            WBButton btn = sender as WBButton;
            // The row's entity comes from the button's DataContext; a button without one does
            // nothing.
            JobRequisitionForSettlement1 entryToApprove = btn.DataContext as JobRequisitionForSettlement1;
            if (entryToApprove != null)
            {
                WorkBookMessageInputBox msgInput = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62283), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                msgInput.Closed += (s1, e1) =>
                    {
                        if (msgInput.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
                        {
                            // The button stays disabled while its approval runs so it cannot be
                            // queued twice, and it is re-enabled when the batch completes.
                            btn.IsEnabled = false;
                            batchSaver = new BatchLoader(domainContext);
                            batchSaver.Add(domainContext.JobReqSetStat(MainPage.Instance.CurrentEmployee.RessID, entryToApprove.ReqId, 80));
                            batchSaver.Execute(SubmitChangeToDomainService).Completed += 
                                (s2, e2) =>
                                {
                                    btn.IsEnabled = true;
                                };
                        }
                    };
                msgInput.Show();
                
            }
        }
        #endregion

        private void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // Submitting is skipped while IsBusy is set, because IsBusy mirrors the context's
            // loading and submitting flags.
            if (IsBusy) return;
            domainContext.SubmitChanges(submitOperation =>
            {
              
                domainContext.Load(domainContext.GetJobRequisitionForSettlement1Query(currentUserId), LoadBehavior.RefreshCurrent, loadOperation =>
                {
                    if (loadOperation.HasError)
                        return;
                    // RefreshCurrent updates rows but never removes cached ones, so rows missing
                    // from the new result are detached explicitly. Example: if A, B and C are
                    // cached and the reload returns A and C, B is detached.
                    var listToDetach = domainContext.JobRequisitionForSettlement1s.Where(
                           entity => !loadOperation.Entities.Contains(entity)).ToList();
                    listToDetach.ForEach(entity => domainContext.JobRequisitionForSettlement1s.Detach(entity));


                }, null).Completed += JobRequisitionForSettlement_Completed;
            }, null);
        }
        private void JobRequisitionForSettlement_Completed(object sender, EventArgs e)
        {
            // The empty-list check runs only when RIAHelper.CheckError reports no error for the
            // reload.
            if (!RIAHelper.CheckError(sender as OperationBase,false))
            {
                UpdateConversationList();
            }
        }

        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            var purchase = UnsettledDataGrid.SelectedItem as JobRequisitionForSettlement1;
            if (purchase != null)
            {
                // The requisition id goes into report 4's first form value; the PDF is shown only
                // when an id for the parameter data comes back.
                ReportHelper.SetReportParameters(4, reportParameter =>
                {
                    reportParameter.FormCtlValueId1 = purchase.ReqId;
                }, repParmDataId =>
                {
                    if (repParmDataId.HasValue)
                    {
                        ReportHelper.ShowReportPdf(repParmDataId.Value);
                    }
                });
            }
        }

        private void JumpTo_Clicked(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button == null) { return; }
            var selectedItem = button.DataContext as JobRequisitionForSettlement1;
            if (selectedItem == null) { return; }
            // Opens the purchase order header for the row's job.
            MainPage.Instance.NavigateTo("JobBook/PurchaseOrder/Header?jobId=" + selectedItem.JobID);
        }
    }
}
