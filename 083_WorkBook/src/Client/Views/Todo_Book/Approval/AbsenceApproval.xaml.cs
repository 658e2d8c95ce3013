using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.Approval;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/Approval/AbsenceApproval")]
    public partial class AbsenceApproval : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Id of the employee whose pending requests are listed; it stays 0 until navigation or a
        /// load sets it.
        /// </summary>
        int selectedUserId;
        public int SelectedUserId
        {
            get
            {
                return this.selectedUserId;
            }
            set
            {
                // Only a different id triggers LoadData, so reassigning the same id from the menu
                // does not reload.
                if (this.selectedUserId != value)
                {
                    this.selectedUserId = value;
                    this.LoadData();
                }
            }
        }

        AbsenceDomainContext domainContext = new AbsenceDomainContext();
        /// <summary>
        /// Replaced by a fresh BatchLoader on every approve or reject, so each action runs only its
        /// own operations.
        /// </summary>
        BatchLoader batchSaver;
        public AbsenceApproval()
        {
            InitializeComponent();

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // The subscription lasts for the page's lifetime, and the handler checks whether the
            // page is the one on screen.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new Client.Controls.SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);

            // Because the entity set itself is bound, Clear, Load and Detach on the context update
            // the grid directly.
            absenceDataGrid.ItemsSource = domainContext.AbsenceRequestForApprovals;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while a load or a submit is in flight; SubmitChangeToDomainService checks this
            // flag before submitting.
            this.IsBusy = this.domainContext.IsSubmitting || this.domainContext.IsLoading;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Reloads only when this page is the frame's current content, so an instance that is
            // not displayed ignores selection changes.
            if (this == (MainPage.Instance.Frame.Content))
            {
                this.LoadData();
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Picks up the current submenu employee before querying, so the query uses the id
            // shown in the menu.
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;

            // Clearing first keeps the previous employee's rows from lingering while the new query
            // runs.
            this.domainContext.AbsenceRequestForApprovals.Clear();
            domainContext.Refresh(domainContext.GetAbsenceRequestForApprovalQuery(this.SelectedUserId)).Completed += delegate(object s, EventArgs e)
            {
                // On error, the conversation state is left untouched.
                if (((OperationBase)s).HasError)
                    return;
                UpdateConversationList();
            };
        }

        private void UpdateConversationList()
        {
            // Only an empty list calls ApproveConversation; while one or more requests are
            // pending, nothing is called.
            if (this.domainContext.AbsenceRequestForApprovals.Count == 0)
            {
                ConversationHelper.ApproveConversation(ConversationListAPI.Absence_Approval);
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Because the setter compares values, returning with the same EmpID does not reload.
            // For example, a first visit with EmpID 12 (field 0) loads, but a later visit with 12
            // does not.
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        /// <summary>
        /// Add Approver btn
        /// </summary>
        void AddApproverBtn_Clicked(object sender, RoutedEventArgs e)
        {
            // Uses the current single selection; with nothing selected, the button does nothing.
            var selectedRow = this.absenceDataGrid.SelectedItem as AbsenceRequestForApproval;
            if (selectedRow != null)
            {
                //Open dialog for list of Resource to be approver.
                WorkBook.Client.Controls.AddManualApproverDlg resourceDialog = new WorkBook.Client.Controls.AddManualApproverDlg(selectedRow.AbsenceRequestId);
                // The server call happens only when the dialog raises AddApprover, and it uses the
                // resource id selected at that moment.
                resourceDialog.AddApprover += delegate
                {
                    domainContext.AbsenceRequestApproveAdd(selectedRow.AbsenceRequestId, resourceDialog.ResourceId.Value).Completed += delegate(object s3, EventArgs e3)
                    {
                        InvokeOperation invokeObj = s3 as InvokeOperation;

                        // ApproverAdded is called only on success, so on error the dialog gets no
                        // confirmation.
                        if (!invokeObj.HasError)
                        {
                            resourceDialog.ApproverAdded();
                        }
                    };
                };
                resourceDialog.Show();
            }
        }

        /// <summary>
        /// Approve selected absence request
        /// </summary>
        void OkClick_Click(object sender, RoutedEventArgs e)
        {
            // The page stays disabled until SubmitChangeToDomainService finishes its reload; it is
            // re-enabled below only when no row is selected.
            this.IsEnabled = false;
            var selectedRow = this.absenceDataGrid.SelectedItem as AbsenceRequestForApproval;

            if (selectedRow != null)
            {
                batchSaver = new BatchLoader(domainContext);

                List<int> absenceAbsenceRequestListId = new List<int>();
                absenceAbsenceRequestListId.Add(selectedRow.AbsenceRequestId);
                // A one-element list reuses the same server operation as bulk approval.
                batchSaver.Add(domainContext.AbsenceRequestApprove(absenceAbsenceRequestListId), null, true);

                // SubmitChangeToDomainService runs when the batch completes, and it submits and
                // then refreshes the list.
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            // The page stays disabled while the confirmation is open; confirm_Closed re-enables it
            // on any answer other than Yes.
            this.IsEnabled = false;
            if (this.absenceDataGrid.SelectedItems.Count > 0)
            {
                var messageInput = new WorkBook.Client.Controls.WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConfirmApprove), Client.Controls.MessageBoxButtons.YesNo, Client.Controls.MessageBoxType.Question);
                messageInput.Closed += confirm_Closed;
                messageInput.Show();
            }
            else
            {   //Select at least one row
                this.IsEnabled = true;
                WorkBook.Client.Controls.WorkBookMessageInputBox.Show("Select at least one row");
            }

        }

        void confirm_Closed(object sender, EventArgs e)
        {
            var messageInput = sender as WorkBookMessageInputBox;
            if (messageInput.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.IsEnabled = false;
                batchSaver = new BatchLoader(domainContext);

                List<int> absenceAbsenceRequestListId = new List<int>();
                // The selection is read when the dialog closes, not when the button was pressed.
                foreach (AbsenceRequestForApproval row in this.absenceDataGrid.SelectedItems)
                {
                    absenceAbsenceRequestListId.Add(row.AbsenceRequestId);
                }
                batchSaver.Add(domainContext.AbsenceRequestApprove(absenceAbsenceRequestListId));

                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            var selectedRow = this.absenceDataGrid.SelectedItem as AbsenceRequestForApproval;
            if (selectedRow == null)
            {
                this.IsEnabled = true;
                return;
            }
            // Empty comments are not accepted, so every rejection carries a reason.
            var msgBox = new WorkBookMessageInputBox(message: "Reject Comment", allowEmptyValue: false, validationExpression: null);

            // The row is captured now and wrapped in a one-element array, so confirmReject_Closed
            // handles single and bulk rejects the same way.
            msgBox.Closed += (s, args) => confirmReject_Closed(s, new[] { selectedRow });
            msgBox.Show();
        }

        void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            
            if (this.absenceDataGrid.SelectedItems.Count == 0)
            {
                this.IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            var messageInput = new WorkBook.Client.Controls.WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConfirmReject), Client.Controls.MessageBoxButtons.YesNo, Client.Controls.MessageBoxType.Question);
            messageInput.Closed += messageInput_Closed;
            messageInput.Show();
        }

        void confirmReject_Closed(object sender, System.Collections.IEnumerable rows)
        {
            var rejectDialog = sender as WorkBookMessageInputBox;
            // True means the user confirmed the comment; false re-enables the page without calling
            // the server.
            if (rejectDialog.DialogResult.Value)
            {
                batchSaver = new BatchLoader(domainContext);

                List<int> absenceAbsenceRequestListId = new List<int>();
                // The single-row reject button passes only its row; otherwise every selected row.
                foreach (AbsenceRequestForApproval row in rows)
                {
                    absenceAbsenceRequestListId.Add(row.AbsenceRequestId);
                }

                // Result holds the comment typed into the dialog, and it is sent with every id in
                // the list.
                batchSaver.Add(domainContext.AbsenceRequestReject(absenceAbsenceRequestListId, rejectDialog.Result));

                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
            {
                this.IsEnabled = true;
            }

        }

        void messageInput_Closed(object sender, EventArgs e)
        {
                var messageInput = sender as WorkBookMessageInputBox;
                // A null sender or any answer other than Yes cancels the reject and re-enables the
                // page.
                if (messageInput == null || messageInput.MessageBoxResult != MessageBoxResult.Yes)
                {
                    this.IsEnabled = true;
                    return;
                }
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(message: "Reject Comment", allowEmptyValue: false, validationExpression: null);
                // SelectedItems is read when the comment box closes, so changing the selection
                // meanwhile changes which rows are rejected.
                msgBox.Closed += (s, args) => confirmReject_Closed(s, this.absenceDataGrid.SelectedItems);
                msgBox.Show();
        }

        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // While the context is still loading or submitting, nothing is submitted and the page
            // is only re-enabled, so the list is not refreshed after this batch.
            if (!this.IsBusy)
            {
                this.domainContext.SubmitChanges(submitOperation =>
                {
                    // RefreshCurrent overwrites cached rows with the server's values, but rows the
                    // server no longer returns stay in the set, which is why they are detached
                    // below.
                    this.domainContext.Load(this.domainContext.GetAbsenceRequestForApprovalQuery(this.SelectedUserId), LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        // Re-enabled before the error check, so a failed reload still leaves the
                        // page usable.
                        this.IsEnabled = true;
                        if (loadOperation.HasError)
                            return;
                        // Example: the set holds requests 1, 2 and 3, and after request 2 is
                        // approved the server returns 1 and 3. Only 2 is detached, and it
                        // disappears from the grid.
                        var list = from entity in this.domainContext.AbsenceRequestForApprovals where !loadOperation.Entities.Contains(entity) select entity;
                        list.ToList().ForEach(entity => this.domainContext.AbsenceRequestForApprovals.Detach(entity));

                        // Runs after the detach, so the empty check counts only the rows still
                        // pending.
                        this.UpdateConversationList();
                    }, null);
                }, null);
            }
            else
            {
                this.IsEnabled = true;
            }
        }
    }
}
