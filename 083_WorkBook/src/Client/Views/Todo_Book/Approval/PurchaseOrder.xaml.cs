using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Properties; (namespace held by no part)
using WorkBook.Server.Services.Report;
using WorkBook.Server.Services.Todo.Approval;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/PurchaseOrder")]
    public partial class PurchaseOrder : BasePageView
    {
        #region Properties
        /// <summary>
        /// Batch for the list query, replaced on every OnLoadData call.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// Recreated for each approve or reject action, so a batch carries only that action's
        /// invoke.
        /// </summary>
        private BatchLoader batchSaver;
        private int selectedUserId;

        public int SelectedUserId
        {
            get
            {
                return selectedUserId;
            }
            set
            {
                // Only a changed id reloads, so navigating back with the same EmpID keeps the
                // current grid.
                if (selectedUserId != value)
                {
                    selectedUserId = value;
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Shared by loading, approving and rejecting; its JobRequisitionForApprovals set is what
        /// the grid shows.
        /// </summary>
        readonly PurchaseOrdersDomainContext domainContext = new PurchaseOrdersDomainContext();
        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public PurchaseOrder()
        {
            InitializeComponent();
            // Attach the domain context to busy indicator.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            // The handler reloads only while this page is the frame's content.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // A selector change reloads this page only when it is the one being displayed.
            if (this == MainPage.Instance.Frame.Content)
            {
                SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page is busy while the context is either loading or submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #region Override Methods
        protected override void OnLoadData(bool isReload)
        {
            loader = new BatchLoader(domainContext);
            loader.Add(
                domainContext.GetJobRequisitionForApprovalQuery(SelectedUserId)
                );
            // When the batch completes, OnBatchLoaderDone binds the context's entity set directly
            // to the grid.
            loader.Execute(OnBatchLoaderDone);
        }
        private void UpdateConversationList()
        {
            // Acts only when the grid's ItemsSource is a PagedCollectionView; with zero rows left,
            // the purchase-order conversation is approved.
            var collectionView = datagridPurchaseOrders.ItemsSource as PagedCollectionView;
            if (collectionView == null)
                return;
            if (collectionView.ItemCount == 0)
                ConversationHelper.ApproveConversation(WBModuleEnums.PurchaseOrder);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            datagridPurchaseOrders.ItemsSource = domainContext.JobRequisitionForApprovals;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }
        #endregion

        #region RejectAll Event
        private void btnRejectAll_Click(object sender, RoutedEventArgs e)
        {
            // The page is disabled before any dialog, and every path that does not submit turns it
            // back on.
            IsEnabled = false;
            if (datagridPurchaseOrders.SelectedItems.Count == 0)
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }
            // The Yes/No answer is handled in messageInput_Closed.
            var messageInput = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(EnumMessage.LoginPage_ConfirmPurchaseOrderRejectAll), MessageBoxButtons.YesNo, MessageBoxType.Question);
            messageInput.Closed += messageInput_Closed;
            messageInput.Show();
        }

        void messageInput_Closed(object sender, EventArgs e)
        {
            var messageInput = sender as WorkBookMessageInputBox;
            // Any answer other than Yes re-enables the page and stops.
            if (messageInput.MessageBoxResult != MessageBoxResult.Yes)
            {
                IsEnabled = true;
                return;
            }

            // The typed comment is read in confirmReject_Closed.
            var messageInputBoxRejectComment = new WorkBookMessageInputBox("Reject comment", false, null);
            messageInputBoxRejectComment.Closed += confirmReject_Closed;
            messageInputBoxRejectComment.Show();
        }

        void confirmReject_Closed(object sender, EventArgs e)
        {
            var returnWindow = sender as WorkBookMessageInputBox;
            // A true dialog result sends the reject; otherwise the page is re-enabled.
            if (returnWindow.DialogResult.Value)
            {
                batchSaver = new BatchLoader(domainContext);
                var itemPs = new List<ItemP>();
                foreach (JobRequisitionForApproval purcahseOrder in datagridPurchaseOrders.SelectedItems)
                {
                    // Each ItemP pairs a requisition id with its resource id, so two selected rows
                    // give two entries in one JobReqReject call that carries the typed comment.
                    itemPs.Add(new ItemP { ReqId = purcahseOrder.ReqId, ResourceId = purcahseOrder.ResourceID });
                }
                batchSaver.Add(domainContext.JobReqReject(itemPs, returnWindow.Result));
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
                IsEnabled = true;
        }
        #endregion

        #region Reject click
        /// <summary>
        /// Skips the selection check and the Yes/No step, and goes straight to the comment dialog;
        /// the rows rejected are those selected when that dialog closes.
        /// </summary>
        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            var messageInputBoxRejectComment = new WorkBookMessageInputBox("Reject comment", false, null);
            messageInputBoxRejectComment.Closed += confirmReject_Closed;
            messageInputBoxRejectComment.Show();
        }

        #endregion

        /// <summary>
        /// Approves without confirmation or a selection check; with no rows selected, the list sent
        /// is empty.
        /// </summary>
        private void btnApproveSingle_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            batchSaver = new BatchLoader(domainContext);
            var allIds = new List<Int32>();
            foreach (JobRequisitionForApproval purcahseOrder in datagridPurchaseOrders.SelectedItems)
            {
                allIds.Add(purcahseOrder.ReqId);
            }
            batchSaver.Add(domainContext.JobReqApprove(allIds));
            batchSaver.Execute(SubmitChangeToDomainService);


        }
        #region Save click
        /// <summary>
        /// Requires at least one selected row, then asks for confirmation, which is handled in
        /// confirm_Closed.
        /// </summary>
        private void btnApproveSelected_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            if (datagridPurchaseOrders.SelectedItems.Count <= 0)
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }
            var messageInput = new WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage(EnumMessage.LoginPage_ConfirmPurchaseOrderApprove), MessageBoxButtons.YesNo, MessageBoxType.Question);
            messageInput.Closed += confirm_Closed;
            messageInput.Show();
        }

        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            // Uses only the grid's single SelectedItem; nothing happens when no row is selected.
            var PurcahseOrder = datagridPurchaseOrders.SelectedItem as JobRequisitionForApproval;
            if (PurcahseOrder != null)
            {
                // The first callback stores the requisition id as the report parameter; the second
                // receives the saved parameter id and opens the PDF only if one came back.
                ReportHelper.SetReportParameters((int)WBReportEnum.PurchaseOrder, repParmData =>
                {
                    repParmData.FormCtlValueId1 = PurcahseOrder.ReqId;
                }, repParmDataId =>
                {
                    if (repParmDataId.HasValue)
                    {
                        ReportHelper.ShowReportPdf(repParmDataId.Value);
                    }
                });
            }
        }

        private void confirm_Closed(object sender, EventArgs e)
        {
            var returnWindow = sender as WorkBookMessageInputBox;
            if (returnWindow.MessageBoxResult == MessageBoxResult.Yes)
            {
                batchSaver = new BatchLoader(domainContext);
                var allIds = new List<Int32>();
                foreach (JobRequisitionForApproval purcahseOrder in datagridPurchaseOrders.SelectedItems)
                {
                    allIds.Add(purcahseOrder.ReqId);
                }
                batchSaver.Add(domainContext.JobReqApprove(allIds));
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
                IsEnabled = true;
        }
        #endregion

        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // While the context is still loading or submitting, nothing is submitted and the page
            // is only re-enabled.
            if (!IsBusy)
                domainContext.SubmitChanges(submitOperation =>
                {

                    // Once the submit returns, the list is reloaded with RefreshCurrent so
                    // entities already in the set take the server's current values.
                    domainContext.Load(domainContext.GetJobRequisitionForApprovalQuery(SelectedUserId), LoadBehavior.RefreshCurrent, loadOperation =>
                    {

                        // The page is re-enabled before the error check, so a failed load does not
                        // leave it disabled.
                        IsEnabled = true;
                        if (loadOperation.HasError)
                            return;
                        // Rows missing from the reload, such as those just approved or rejected,
                        // are collected first with ToList so that detaching them does not change
                        // the set while it is being enumerated.
                        var all = domainContext.JobRequisitionForApprovals.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                        all.ForEach(entity =>
                        {
                            domainContext.JobRequisitionForApprovals.Detach(entity);
                        });

                        // Runs after the detach, so it sees the reduced row count.
                        UpdateConversationList();
                    }, null);
                }, null);
            else
                IsEnabled = true;
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            // The button's DataContext is the grid row's entity it sits in.
            var purcahseOrder = button.DataContext as JobRequisitionForApproval;
            if (purcahseOrder != null)
            {
                // For example, JobId 12 and ReqId 40 give
                // "JobBook/PurchaseOrder/Header?jobId=12&refID=40".
                MainPage.Instance.NavigateTo("JobBook/PurchaseOrder/Header?jobId=" + purcahseOrder.JobId + "&refID=" + purcahseOrder.ReqId);                
            }
        }
    }
}
