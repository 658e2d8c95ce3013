/*
 * Shows and edits the approvers of the Search held in the control's DataContext. It works through
 * its own ResourceSearchDomainContext, whose SearchApprovals set feeds the grid, and OnLoadData
 * reloads that set for the search's ResourceSearchId. The add, remove and send buttons each first
 * raise a vetoable ApproverHandler event, and a refusal shows a warning instead. Adding opens a
 * NewApprover dialog whose callback inserts a SearchApproval and submits it, removing asks Yes/No
 * before deleting and submitting, and sending calls SendForApproval and reloads on success. IsBusy
 * follows the context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
// using WorkBook.Client.Resources.Common; (namespace held by no part)
using WorkBook.Client.Controls;
// using WorkBook.Client.Models.PipelineManagement; (namespace held by no part)
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public partial class ApproversList : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The grid is bound to the entity set itself, so later loads, additions and removals show
        /// up without reassigning ItemsSource.
        /// </summary>
        public ApproversList()
        {
            InitializeComponent();

            ResourceSearchDomainContext = new ResourceSearchDomainContext();
            // Set entity set.
            this.grdApprovers.ItemsSource = ResourceSearchDomainContext.SearchApprovals;

            // Subscribe to IsBusy evnets.
            ResourceSearchDomainContext.PropertyChanged +=
                new PropertyChangedEventHandler(OnResourceSearchDomainContextPropertyChanged);
        }

        #region DP CurrentSearch

        /// <summary>
        /// Gets the CurrentSearch, the data context object.
        /// </summary>
        protected Search CurrentSearch
        {
            // This is null when DataContext is unset or is not a Search, and OnLoadData then skips
            // loading.
            get { return this.DataContext as Search; }
        }

        #endregion

        #region DomainContext ResourceSearchDomainContext

        /// <summary>
        /// This context owns the approvals shown in the grid and carries every load, submit and
        /// invoke made by this control.
        /// </summary>
        public ResourceSearchDomainContext ResourceSearchDomainContext { get; set;}

        #endregion

        #region Public events

        /// <summary>
        /// Raised before the add dialog opens; a handler blocks the action by setting the out flag
        /// to false. With several subscribers, the value left by the last handler invoked decides.
        /// </summary>
        public event ApproverHandler ApproverAdding;

        /// <summary>
        /// Raised before the remove confirmation is shown, using the same veto rule.
        /// </summary>
        public event ApproverHandler ApproverRemoving;

        /// <summary>
        /// Raised before SendForApproval is invoked, using the same veto rule.
        /// </summary>
        public event ApproverHandler ApproverSending;
        #endregion

        #region Framework Member Overrides

        /// <summary>
        /// Clearing first keeps rows from an earlier search out of the grid. The load runs
        /// asynchronously, and its result is only checked for errors.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (CurrentSearch != null)
            {
                ResourceSearchDomainContext.SearchApprovals.Clear();
                EntityQuery<SearchApproval> query = ResourceSearchDomainContext.GetSearchApprovalsQuery(CurrentSearch.ResourceSearchId);
                Action<LoadOperation<SearchApproval>> onLoadSearchApprovalsCompleted = OnLoadSearchApprovalsCompleted;
                ResourceSearchDomainContext.Load(query, onLoadSearchApprovalsCompleted, null);
            }
        }

        #endregion

        #region Page Event Handlers

        /// <summary>
        /// When allowed, opens NewApprover for the current search, and a row is created only if
        /// that dialog raises NewApproverAdded. When vetoed, shows message 63630, which is the same
        /// warning used by remove and send.
        /// </summary>
        private void OnAddApproverClick(object sender, RoutedEventArgs e)
        {
            if (OnApproverAdding())
            {
                NewApprover newApprover = new NewApprover(this.CurrentSearch.ResourceSearchId);
                newApprover.NewApproverAdded += OnNewApproverAdded;
                newApprover.Show();
            }
            else
            {
                string strMessageText = EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageCode.MessageCode63630);
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(string.Empty, strMessageText,
                    MessageBoxButtons.OK, MessageBoxType.Warning);
                inputBox.Show();
            }
        }

        /// <summary>
        /// Does nothing when no grid row is selected. The actual deletion happens in
        /// OnDeleteSelectedApprover after the box closes, and that method reads the selection
        /// again.
        /// </summary>
        private void OnRemoveApproverClick(object sender, RoutedEventArgs e)
        {
            if (OnApproverRemoving())
            {
                SearchApproval approver = this.grdApprovers.SelectedItem as SearchApproval;
                if (approver != null)
                {
                    string strMessageText = EnumMessageBasicSettingHelper.GetMessage((int) EnumMessageCode.MessageCode63550);
                    WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(string.Empty, strMessageText,
                        MessageBoxButtons.YesNo, MessageBoxType.Warning);
                    inputBox.Closed += OnDeleteSelectedApprover;
                    inputBox.Show();
                }
            }
            else
            {
                string strMessageText = EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageCode.MessageCode63630);
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(string.Empty, strMessageText,
                   MessageBoxButtons.OK, MessageBoxType.Warning);
                inputBox.Show();
            }
        }

        /// <summary>
        /// The server call runs asynchronously, and CheckError returns true on failure, so the list
        /// reloads only after a successful send. This lets server-side changes to the approvals
        /// appear.
        /// </summary>
        private void OnSendApproverClick(object sender, RoutedEventArgs e)
        {
            if (OnApproverSending())
            {
                InvokeOperation invokeOperation =
                    this.ResourceSearchDomainContext.SendForApproval(this.CurrentSearch.ResourceSearchId);
                invokeOperation.Completed += (ds, de) =>
                                               {
                                                   if (
                                                       !RIAHelper.CheckError(ds as OperationBase))
                                                   {
                                                       this.LoadData();
                                                   }
                                               };
            }
            else
            {
                string strMessageText = EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageCode.MessageCode63630);
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(string.Empty, strMessageText,
                   MessageBoxButtons.OK, MessageBoxType.Warning);
                inputBox.Show();
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Runs on any property change of the context. IsBusy is true while either a load or a
        /// submit is pending.
        /// </summary>
        private void OnResourceSearchDomainContextPropertyChanged(object sender,
                                                                  PropertyChangedEventArgs e)
        {
            this.IsBusy = this.ResourceSearchDomainContext.IsLoading ||
                          this.ResourceSearchDomainContext.IsSubmitting;
        }

        /// <summary>
        /// The loaded entities already land in SearchApprovals, which the grid shows, so this
        /// callback only reports errors.
        /// </summary>
        private void OnLoadSearchApprovalsCompleted(object sender)
        {
            LoadOperation<SearchApproval> loadOperation = sender as LoadOperation<SearchApproval>;
            RIAHelper.CheckError(loadOperation);
        }

        /// <summary>
        /// The approval is added to the set before submitting, so the grid shows it at once. Submit
        /// errors are left to SubmitChangesAndHandleErrors.
        /// </summary>
        private void OnNewApproverAdded(object sender, EmpListBasic empListBasic, string comment)
        {
            SearchApproval searchApproval = new SearchApproval
            {
                ResourceSearchId = this.CurrentSearch.ResourceSearchId,
                ResourceId = empListBasic.EmpId,
                ResourceName = empListBasic.EmpName,
                AuthorComment = comment
            };

            this.ResourceSearchDomainContext.SearchApprovals.Add(searchApproval);
           
            // Submit changes
            RIAHelper.SubmitChangesAndHandleErrors(this.ResourceSearchDomainContext);
        }

        /// <summary>
        /// Runs on every close of the confirmation box. A row is removed only when the answer is
        /// Yes and a row is still selected.
        /// </summary>
        private void OnDeleteSelectedApprover(object sender,  EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            SearchApproval approver = this.grdApprovers.SelectedItem as SearchApproval;
            if (inputBox != null && inputBox.MessageBoxResult == MessageBoxResult.Yes && approver != null)
            {
                this.ResourceSearchDomainContext.SearchApprovals.Remove(approver);

                // Submit changes
                Action<SubmitOperation> submitChangesCompletedAction = HandleErrors;
                this.ResourceSearchDomainContext.SubmitChanges(submitChangesCompletedAction, null);
            }
        }

        /// <summary>
        /// RejectChanges undoes all pending changes in the context, so a failed delete brings the
        /// removed row back.
        /// </summary>
        private void HandleErrors(object sender)
        {
            SubmitOperation submitOperation = sender as SubmitOperation;
            //Action to handle submit result: display validation errors or reject changes
            if (RIAHelper.CheckError(submitOperation))
            {
                this.ResourceSearchDomainContext.RejectChanges();
            }
        }

        #endregion

        /// <summary>
        /// Defaults to allowed, so with no subscribers every action proceeds.
        /// </summary>
        private bool OnApproverAdding()
        {
            bool isAllow = true;
            if (ApproverAdding != null)
            {
                ApproverAdding(this, out isAllow);
            }
            return isAllow;
        }

        /// <summary>
        /// Follows the same default-allow veto pattern, for removal.
        /// </summary>
        private bool OnApproverRemoving()
        {
            bool isAllow = true;
            if (ApproverRemoving != null)
            {
                ApproverRemoving(this, out isAllow);
            }
            return isAllow;
        }

        /// <summary>
        /// Follows the same default-allow veto pattern, for sending.
        /// </summary>
        private bool OnApproverSending()
        {
            bool isAllow = true;
            if (ApproverSending != null)
            {
                ApproverSending(this, out isAllow);
            }
            return isAllow;
        }
    }

    /// <summary>
    /// The out flag carries each subscriber's answer back to the raiser, and every handler must
    /// assign it.
    /// </summary>
    public delegate void ApproverHandler(object sender, out bool isAllowed);
}
