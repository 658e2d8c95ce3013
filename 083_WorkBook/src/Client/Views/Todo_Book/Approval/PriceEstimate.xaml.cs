/*
 * Lists job price estimates waiting for the selected employee's approval and lets the user approve
 * or reject them, open the related job price page or print a report for one estimate. The employee
 * id comes from the to-do submenu, and each change of SelectedUserId reloads the list through
 * OnLoadData. Approvals and rejections are queued on a new BatchLoader. When the batch completes,
 * SubmitChangeToDomainService submits, reloads and detaches estimates the server no longer
 * returns. For portal users, the job column's button appears only in cell edit mode and the print
 * button is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infrastructure.View;
// using Infrastructure.View.ApplicationPolicy; (namespace held by no part)
using Infrastructure.View.UriMapper;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.Server.Services.Report;
using System.Windows.Data;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/PriceEstimate")]
    public partial class PriceEstimate : BasePageView
    {
        /// <summary>
        /// Starts at 0, so an EmpID of 0 at construction causes no load, because the setter reacts
        /// only to a change.
        /// </summary>
        private int selectedUserId;
        /// <summary>
        /// Replaced by a new BatchLoader for every approve or reject; when the batch completes,
        /// SubmitChangeToDomainService runs.
        /// </summary>
        private BatchLoader batchSaver;

        public int SelectedUserId
        {
            get { return this.selectedUserId; }
            set 
            {
                if (this.selectedUserId != value)
                {
                    this.selectedUserId = value;
                    this.LoadData();
                }
            }
        }
        
        /// <summary>
        /// Holds the grid's entity set and runs both loads and submits; its loading and submitting
        /// flags drive IsBusy.
        /// </summary>
        PriceEstimateDomainContext domainContext = new PriceEstimateDomainContext();

        public PriceEstimate()
        {
            this.InitializeComponent();
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Bound to the entity set itself, so loads, clears and detaches show up in the grid
            // directly.
            this.gridPriceEstimate.ItemsSource = this.domainContext.JobPriceForApprovals;
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID; 
            
            // Portal users see the job column's button only while a cell is being edited, and they
            // cannot print.
            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                ((Controls.WBDataGridColumns.WBButtonColumn)this.gridPriceEstimate["colJob"]).ButtonVisibility = Controls.WBDataGridColumns.WBButtonColumn.ButtonVisibilityEnum.CellEditOnly;
                this.btnPrint.Visibility = Visibility.Collapsed;
            }
                      

        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        #region Overrides

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }
       
        protected override void OnLoadData(bool isReload)
        {
            this.domainContext.JobPriceForApprovals.Clear();
            // This load goes straight to the context, not through a BatchLoader; the set is
            // cleared first so the previous employee's estimates do not linger.
            this.domainContext.Load(domainContext.GetJobPriceForApprovalQuery(this.SelectedUserId));

        }

        private void UpdateConversationList()
        {
            // Only a PagedCollectionView items source is checked; any other source returns at
            // once.
            PagedCollectionView pcv = gridPriceEstimate.ItemsSource as PagedCollectionView;
            if (pcv == null)
            {
                return;
            }

            // After each post-submit reload, an empty list leads to ApproveConversation with the
            // fixed value 76.
            if (pcv.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(76);
            }
        }
        #endregion

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Only the page currently in the main frame reacts to the selector.
            if (this == MainPage.Instance.Frame.Content)
            {
                // The next line reloads even when the id is unchanged; for a changed id, the
                // setter has already started a load as well.
                this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
                this.LoadData();
            }
        }

        /// <summary>
        /// Approves the grid's current item. When nothing is selected no call is made and the page
        /// is enabled again.
        /// </summary>
        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // Uses SelectedItem, the grid's current row, so with several rows selected only that
            // current one is approved.
            JobPriceForApproval jobPriceElement = this.gridPriceEstimate.SelectedItem as JobPriceForApproval;

            if (jobPriceElement != null)
            {
                this.batchSaver = new BatchLoader(this.domainContext);
                List<int> jobIdList = new List<int>();
                jobIdList.Add(jobPriceElement.PriceId);

                // The id list is sent with null as the second argument; JobPriceApproveUserReject
                // takes the comment in that position.
                this.batchSaver.Add(this.domainContext.JobPriceApproveUserApproval(jobIdList, null), null, true);
                this.batchSaver.Execute(new BatchLoader.BatchLoaderEventHandler(SubmitChangeToDomainService));
            }
            else
            {
                this.IsEnabled = true;
            }
         
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            JobPriceForApproval jobPriceElement = this.gridPriceEstimate.SelectedItem as JobPriceForApproval;

            // A Yes/No confirmation comes first; the rows are gathered in confirm_Closed when the
            // box closes.
            if (this.gridPriceEstimate.SelectedItems.Count > 0)
            {
                var messageInput = new WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage(64427), MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageInput.Closed += this.confirm_Closed;
                messageInput.Show();
            }
            else
            {
                this.IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
            }
        }

        void confirm_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox input = sender as WorkBookMessageInputBox;

            // Any answer other than Yes re-enables the page without contacting the server.
            if (input.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.batchSaver = new BatchLoader(this.domainContext);
                List<int> jobIdList = new List<int>();
                // Example: two selected estimates give a list of two PriceIds, sent in one
                // approval call.
                foreach (JobPriceForApproval jobPriceElement in this.gridPriceEstimate.SelectedItems)
                {
                    jobIdList.Add(jobPriceElement.PriceId);
                }

                this.batchSaver.Add(this.domainContext.JobPriceApproveUserApproval(jobIdList, null), null, true);
                this.batchSaver.Execute(new BatchLoader.BatchLoaderEventHandler(SubmitChangeToDomainService));
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false; 
            // Unlike RejectSelectedClick_Click there is no Yes/No step; the wider box with
            // wrapping text fits a longer comment, and confirmReject_Closed rejects the whole
            // current selection.
            var messageInput = new WorkBookMessageInputBox("Reject Comment", false);
            messageInput.Width = 500;
            messageInput.InputTextBox.TextWrapping = TextWrapping.Wrap;
            messageInput.Closed += this.confirmReject_Closed;
            messageInput.Show();
        }

        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            if (this.gridPriceEstimate.SelectedItems.Count > 0)
            {
                // Rejecting takes two steps: this Yes/No box, then the comment box that
                // messageInput_Closed opens.
                var messageInput = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(64428), MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageInput.Closed += this.messageInput_Closed;
                messageInput.Show();
            }
            else
            {
                this.IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
            }
        }

        private void confirmReject_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputbox = sender as WorkBookMessageInputBox;

            // A true dialog result sends the reject with the typed text as its comment; otherwise
            // the page is re-enabled.
            if (inputbox.DialogResult.Value)
            {
                this.batchSaver = new BatchLoader(this.domainContext);
                List<int> jobIdList = new List<int>();
                // Rows are read from the grid's selection when the box closes, for both the
                // single-row and the multi-row reject buttons.
                foreach (JobPriceForApproval jobPriceElement in this.gridPriceEstimate.SelectedItems)
                {
                    jobIdList.Add(jobPriceElement.PriceId);
                }

                this.batchSaver.Add(this.domainContext.JobPriceApproveUserReject(jobIdList, inputbox.Result), null, true);
                this.batchSaver.Execute(new BatchLoader.BatchLoaderEventHandler(SubmitChangeToDomainService));
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void messageInput_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirm = sender as WorkBookMessageInputBox;
            // Only an explicit non-Yes answer stops here; a sender that is not a
            // WorkBookMessageInputBox still leads to the comment box.
            if (confirm != null && confirm.MessageBoxResult != MessageBoxResult.Yes)
            {
                this.IsEnabled = true;
                return;
            }

            var inputbox = new WorkBookMessageInputBox("Reject Comment", false);
            inputbox.Closed += this.confirmReject_Closed;
            inputbox.Show();
        }

        private void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // If a load or submit is still running, nothing is submitted and the page is only
            // re-enabled.
            if (!this.IsBusy)
            {
                this.domainContext.SubmitChanges(delegate(SubmitOperation submitOperation)
                {
                    // Reloads the same employee's estimates; RefreshCurrent replaces the values of
                    // entities already held with those from the server.
                    this.domainContext.Load(domainContext.GetJobPriceForApprovalQuery(SelectedUserId), LoadBehavior.RefreshCurrent, (loadOperation) =>
                    {
                        // Set before the error check so that a failed reload still unlocks the
                        // page.
                        this.IsEnabled = true;
                        if (loadOperation.HasError)
                            return;
                        // Estimates missing from the reload, such as those just approved or
                        // rejected, are collected into a list first and then detached, which
                        // removes them from the grid.
                        var elementsToRemove = (from entity in this.domainContext.JobPriceForApprovals
                                                where !loadOperation.Entities.Contains(entity)
                                                select entity).ToList();
                        elementsToRemove.ForEach(entity => this.domainContext.JobPriceForApprovals.Detach(entity));

                        UpdateConversationList();
                    }, null);
                }, null);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button btnJob = sender as Button;           
            var job = btnJob.DataContext as JobPriceForApproval;
            
            if (job != null)
            {
                // Example: JobID 12 and PriceId 5 navigate to
                // JobBook/Price/PriceHeader?jobId=12&refID=5.
                MainPage.Instance.NavigateTo(string.Format("JobBook/Price/PriceHeader?jobId={0}&refID={1}", job.JobID, job.PriceId));
            }
        }

        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            var price = this.gridPriceEstimate.SelectedItem as JobPriceForApproval;
            if (price != null)
            {
                // The report is chosen by this fixed id, and the estimate's PriceId is passed as
                // its first form control value.
                var reportID = 348;

                ReportHelper.SetReportParameters(reportID, delegate(RepParmData reportParameter)
                {
                    reportParameter.FormCtlValueId1 = price.PriceId;
                }, delegate(int? repParmDataId)
                {
                    // The PDF is shown only when setting the parameters returned an id.
                    if (repParmDataId != null)
                    {
                        ReportHelper.ShowReportPdf(repParmDataId.Value);
                    }
                });
            }
        }
    }
}
