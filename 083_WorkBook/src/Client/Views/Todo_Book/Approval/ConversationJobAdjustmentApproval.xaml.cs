/*
 * Shows the job adjustments awaiting the current user's approval and lets the user approve or
 * reject them, one row at a time through row buttons or in bulk through the grid selection. Every
 * approve or reject call goes through a new BatchLoader. DetachAndUpdate is passed as the
 * callback; it reloads the list and detaches rows the server no longer returns, so handled
 * adjustments leave the grid. IsBusy follows the domain context's loading and submitting state and
 * is also set by hand around each batch, and the action handlers return early while it is true.
 * Selecting a row loads that adjustment's details into a second grid, which is shown only when
 * details exist.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationJobAdjustmentApproval : global::Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// One context is shared by the main list, the detail grid, the employee column and every
        /// approve or reject call, so a refresh or detach shows up in every bound view.
        /// </summary>
        JobExpenditureHourDomainContext domainContext = new JobExpenditureHourDomainContext();
        /// <summary>
        /// Each approve or reject action replaces this with a fresh loader before adding its call.
        /// </summary>
        private BatchLoader batchSaver;

        private JobAdjustmentApprover selectedItemMain;
        /// <summary>
        /// Setting a row starts an asynchronous detail load, and the detail grid stays in its old
        /// state until that load completes. Setting null collapses the grid at once.
        /// </summary>
        public JobAdjustmentApprover SelectedItemMain
        {
            get { return selectedItemMain; }
            set
            {
                selectedItemMain = value;
                if (value != null)
                {
                    var query = domainContext.GetJobAdjustmentDetailQuery(value.JobAdjustmentId);
                    LoadOperation dataOperation = domainContext.Refresh(query);
                    dataOperation.Completed += (s, e) =>
                        {
                            OperationBase operationBase = s as OperationBase;
                            if (!operationBase.HasError)
                            {
                                // This counts the whole JobAdjustmentDetails set, not just the
                                // rows for this adjustment id, so leftover entities also keep the
                                // grid visible.
                                if (domainContext.JobAdjustmentDetails.Count > 0)
                                    grdDetails.Visibility = Visibility.Visible;
                                else
                                    grdDetails.Visibility = Visibility.Collapsed;
                            }
                            else
                                grdDetails.Visibility = Visibility.Collapsed;
                        };
                }
                else
                    grdDetails.Visibility = Visibility.Collapsed;
                NotifyPropertyChanged("SelectedItemMain");
            }
        }

        public ConversationJobAdjustmentApproval()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext.Load(domainContext.GetEmployeesQuery());
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            // The grid is bound to the context's entity set itself, so detaching an entity from
            // the set removes its row.
            MainGrid.ItemsSource = domainContext.JobAdjustmentApprovers;
            ((WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)MainGrid["employeeACBcolumn"]).ItemsSource = domainContext.Emps;

            this.grdDetails.ItemsSource = domainContext.JobAdjustmentDetails;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy is recomputed on every property change of the context, so it can also clear a
            // flag that was set by hand before a batch finished.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // This fetches the approvals for the logged-in user's id; the same query is reused
            // after each batch in DetachAndUpdate.
            LoadOperation dataOperation = domainContext.Refresh(domainContext.GetJobAdjustmentForApprovalQuery(MainPage.Instance.CurrentAccount.UserID));
        }

        private void UpdateConversationList()
        {
            // The list counts as empty only when the grid's source is a PagedCollectionView with
            // zero items. Any other kind of source makes this method do nothing.
            PagedCollectionView pageCollection = this.MainGrid.ItemsSource as PagedCollectionView;

            if (pageCollection == null) return;

            if (pageCollection.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(159);
            }
        }

        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.SelectedItems.Count == 0)
            {
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            // Bulk reject takes two dialogs: this yes/no confirmation, and then the comment box
            // opened from messageInput_Closed.
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Confirm reject",
                                                         EnumMessageBasicSettingHelper.GetMessage(64428),
                                                         MessageBoxButtons.YesNo,
                                                         MessageBoxType.Question);

            messageInput.Closed += messageInput_Closed;
            messageInput.Show();
        }

        /// <summary>
        /// Shared by single-row and bulk reject. rows holds the approvers to reject, and the
        /// comment box's DialogResult decides whether anything is sent.
        /// </summary>
        private void confirmReject_Closed(object sender, System.Collections.IEnumerable rows)
        {
            // A batch that is still running blocks a second one, so a double submit cannot happen
            // while the first reject is in flight.
            if (this.IsBusy) return;
            WorkBookMessageInputBox message = sender as WorkBookMessageInputBox;
            if (message.DialogResult.Value) //this should never fail
            {
                IsBusy = true;
                batchSaver = new BatchLoader(this.domainContext);
                var lst = new System.Collections.Generic.List<int>();
                foreach(JobAdjustmentApprover jae in rows)
                    lst.Add(jae.JobAdjustmentId);
                // The comment the user typed becomes the rejection reason for every adjustment id
                // given: the clicked row's, or the selected rows'.
                batchSaver.Add(domainContext.JobAdjustmentReject(lst, message.Result));
                // IsBusy is cleared here when the batch finishes; DetachAndUpdate checks it before
                // it reloads.
                batchSaver.Completed += (s2, e2)=>
                {
                    IsBusy = false;
                };
                batchSaver.Execute(this.DetachAndUpdate);
            }
        }

        private void wbBtnReject_ButtonClicked(object sender, EventArgs e)
        {
            // The row buttons get the approver from their DataContext; a sender of any other type,
            // or a missing row, ends the click silently.
            var jobAdjustmentApproverMW = sender is Button ? (sender as Button).DataContext as JobAdjustmentApprover : null;
            if (jobAdjustmentApproverMW == null) return;
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Reject Comment", false, null); 
            // The single row is wrapped in an array so it can take the same path as a bulk reject.
            messageInput.Closed += (s, args) => confirmReject_Closed(s, new[] { jobAdjustmentApproverMW });
            messageInput.Show();
        }

        private void messageInput_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;          
            if (messageBox.MessageBoxResult == System.Windows.MessageBoxResult.Yes) //this should never fail
                {
                WorkBookMessageInputBox messagesInput = new WorkBookMessageInputBox("Reject Comment", false, null); 
                // MainGrid.SelectedItems is read when the comment box closes, not when the
                // confirmation closed, so the rejected rows are whatever is selected at that
                // moment.
                messagesInput.Closed += (s, args) => confirmReject_Closed(s, this.MainGrid.SelectedItems);
                messagesInput.Show();
            }
        }

        private void wbBtnApprove_ButtonClicked(object sender, EventArgs e)
        {
            if (this.IsBusy) return;
            if (sender is Button)
            {
                var jobAdjustmentApproverMW = (sender as Button).DataContext as JobAdjustmentApprover;
                if (jobAdjustmentApproverMW != null)
                {
                    IsBusy = true;
                    batchSaver = new BatchLoader(domainContext);
                    var lst = new System.Collections.Generic.List<int>();
                    lst.Add(jobAdjustmentApproverMW.JobAdjustmentId);
                    // Single-row approve goes straight to the server with no confirmation dialog,
                    // unlike bulk approve.
                    batchSaver.Add(domainContext.JobAdjustmentApprove(lst),null,true);
                    batchSaver.Completed += (s2, e2) =>
                    {
                        IsBusy = false;
                    };
                    batchSaver.Execute(this.DetachAndUpdate);
                }
            }
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button but = sender as Button;
            // The sender is cast to Button without a check, so this handler is only for
            // button-hosted row templates.
            var jobAdjustmentApprover = but.DataContext as JobAdjustmentApprover;
            if (jobAdjustmentApprover != null)
                WorkBook.Client.MainPage.Instance.NavigateTo("JobBook?jobId=" + jobAdjustmentApprover.JobAdjustment.JobID);
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.SelectedItems.Count <= 0)
            {
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Confirm approval",
                                                         EnumMessageBasicSettingHelper.GetMessage(64427),
                                                         MessageBoxButtons.YesNo,
                                                         MessageBoxType.Question);

            messageInput.Closed += confirm_Closed;
            messageInput.Show();
        }

        private void confirm_Closed(object sender, EventArgs e)
        {
            if (this.IsBusy) return;
            WorkBookMessageInputBox message = sender as WorkBookMessageInputBox;
            if (message.MessageBoxResult == System.Windows.MessageBoxResult.Yes) //this should never fail
            {
                IsBusy = true;
                batchSaver = new BatchLoader(domainContext);
                var lst = new System.Collections.Generic.List<int>();
                // Every selected row is approved in a single call; for example, three selected
                // rows send a list of three adjustment ids.
                foreach (JobAdjustmentApprover jae in this.MainGrid.SelectedItems)
                    lst.Add(jae.JobAdjustmentId);
                batchSaver.Add(domainContext.JobAdjustmentApprove(lst));
                batchSaver.Completed += (s2, e2) =>
                {
                    IsBusy = false;
                };
                batchSaver.Execute(this.DetachAndUpdate);
            }
        }

        private void DetachAndUpdate(object sender, EventArgs e)
        {
            // Nothing happens while IsBusy is true, so the reload only runs once the busy flag has
            // been cleared.
            if (!IsBusy)
                domainContext.Load(domainContext.GetJobAdjustmentForApprovalQuery(MainPage.Instance.CurrentAccount.UserID), LoadBehavior.RefreshCurrent, (loadOperation) =>
                {
                    // On a failed load the current rows stay as they are and no entity is
                    // detached.
                    if (loadOperation.HasError) return;
                    // RefreshCurrent updates the returned entities but leaves the others in the
                    // set. For example, with three rows shown and two returned after one is
                    // approved, the third is detached here so it leaves the grid.
                    domainContext.JobAdjustmentApprovers.Where(entity => !loadOperation.Entities.Contains(entity)).ToList().ForEach(entity => domainContext.JobAdjustmentApprovers.Detach(entity));
                    UpdateConversationList();
                }, null);
        }
    }
}
