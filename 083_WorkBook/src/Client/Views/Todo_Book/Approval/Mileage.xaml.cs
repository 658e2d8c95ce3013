/*
 * Shows job mileage entries waiting for approval in a grid and lets the user approve or reject
 * them. Entries for the chosen user are loaded through a BatchLoader into the context's
 * JobMileageForApprovals set, which then becomes the grid's source. Approve and reject actions
 * queue a context call on a second BatchLoader whose completion runs SubmitChangeToDomainService.
 * That method submits, reloads the same query and detaches rows the server no longer returns. When
 * no rows are left, the related conversation is approved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/MilageApproval")]
    public partial class Mileage : BasePageView
    {
        #region Private Variables
        /// <summary>
        /// One context is shared by loading, approving and rejecting, so the grid, both
        /// BatchLoaders and the refresh after submit all work on the same entity set.
        /// </summary>
        private MileageApprovalDomainContext domainContext = new MileageApprovalDomainContext();

        /// <summary>
        /// Explicit user chosen through the setter; while it is null the getter falls back to the
        /// submenu's employee id.
        /// </summary>
        private int? selectedUserId = null;
        #endregion

        public int SelectedUserId
        {
            get
            {
                // Inside a data grid the page shows the signed-in account's entries and ignores
                // both the stored id and the submenu.
                if (InDataGrid) return MainPage.Instance.CurrentAccount.UserID;
                return selectedUserId ?? MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
            set
            {
                selectedUserId = value;
                // The reload is handed to DoWhenReady on the context rather than called directly.
                domainContext.DoWhenReady(() =>LoadData());
            }
        }
        #region Constructors

        public Mileage()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();

            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
        }
        /// <summary>
        /// When true, SelectedUserId returns the current account's id and submenu selection changes
        /// are ignored.
        /// </summary>
        public bool InDataGrid;
        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (InDataGrid) return;
            // Reloads only when this page is the frame's visible content; a hidden page is flagged
            // dirty instead of loading.
            if (this == MainPage.Instance.Frame.Content)
            {
                LoadData();
                return;
            }
            IsDirty = true;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy whenever the context is loading or submitting; SubmitChangeToDomainService does
            // nothing while this is set.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        #endregion

        #region Methods
        private BatchLoader loader;

        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Binds the grid to the live entity set, so entities detached after a submit leave the
            // grid without rebinding.
            datagridMileage.ItemsSource = domainContext.JobMileageForApprovals;
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Clears earlier rows first so that entries of a previous user do not remain beside
            // the new query's results.
            domainContext.JobMileageForApprovals.Clear();
            //load mileages
            loader = new BatchLoader(this.domainContext);
            loader.Add<JobMileageForApproval>(domainContext.GetJobMileageForApprovalQuery(SelectedUserId));
            loader.Execute(OnBatchLoaderDone);
        }
        private void UpdateConversationList()
        {
            // ItemsSource is null until the first batch load finishes, and then nothing is done;
            // once bound, it is the entity set after handled rows were detached.
            var itemSource = datagridMileage.ItemsSource as IEnumerable<JobMileageForApproval>;
            if (itemSource == null) return;
            if (!itemSource.Any())
            {
                ConversationHelper.ApproveConversation(107);
            }

        }
        #endregion

        #region Root Events

        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            // Approves only the current row, not the whole multi-selection; with no current row
            // the click does nothing.
            var selectedJobMilleageForApproval = datagridMileage.SelectedItem as JobMileageForApproval;
            if (selectedJobMilleageForApproval != null)
            {
                //approve the selected mileage of current row
                batchSaver = new BatchLoader(domainContext);
                List<int> parameter = new List<int>();
                // The approve call takes a list of ids, so a row with JobMileageId 42 is sent as
                // the list [42].
                parameter.Add(selectedJobMilleageForApproval.JobMileageId);
                batchSaver.Add( domainContext.JobMileageApprove(parameter), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);

            }
        }
        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            var selectedJobMilleageForApproval = datagridMileage.SelectedItem as JobMileageForApproval;
            // With no rows selected only a hint is shown; otherwise approval waits for the Yes/No
            // answer handled in confirm_Closed.
            if (datagridMileage.SelectedItems.Count <= 0)
            {
                WorkBookMessageInputBox.Show("Select at least one row");
            }
            else
            {
                var confirm = new WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage(64427),
              MessageBoxButtons.YesNo, MessageBoxType.Question);
                confirm.Closed += confirm_Closed;
                confirm.Show();
            }


        }
        private BatchLoader batchSaver;
        void confirm_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmWindow = sender as WorkBookMessageInputBox;
            // Any answer other than Yes leaves the entries untouched.
            if (confirmWindow.MessageBoxResult == MessageBoxResult.Yes)
            {

                //approve the mileages of all selected rows
                batchSaver = new BatchLoader(domainContext);

                var selectedRows = new List<int>();
                // Every selected row adds its id, so three selected rows become one approve call
                // carrying three ids.
                foreach (var row in datagridMileage.SelectedItems)
                {
                    selectedRows.Add(((JobMileageForApproval)row).JobMileageId);
                }
                batchSaver.Add(domainContext.JobMileageApprove(selectedRows), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);
            }

        }

        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            // The text entered in this comment box becomes the rejection reason passed on in
            // confirmReject_Closed.
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Reject Comment", false);
            confirm.Closed += confirmReject_Closed;
            confirm.Show();

        }

        private void confirmReject_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmWindow = sender as WorkBookMessageInputBox;
            if (confirmWindow.DialogResult.Value)
            {
                batchSaver = new BatchLoader(domainContext);

                var selectedRows = new List<int>();
                // Rejects every selected row, not only the current one, all with the same comment.
                foreach (var row in datagridMileage.SelectedItems)
                {
                    selectedRows.Add(((JobMileageForApproval)row).JobMileageId);
                }
                batchSaver.Add(domainContext.JobMileageReject(selectedRows, confirmWindow.Result));
                batchSaver.Execute(SubmitChangeToDomainService);

            }


        }
        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            if (datagridMileage.SelectedItems.Count == 0)
            {
                WorkBookMessageInputBox.Show("Select at least one row");
            }
            else
            {

                var confirm = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(64428),
                MessageBoxButtons.YesNo, MessageBoxType.Question);
                confirm.Closed += messageInput_Closed;
                confirm.Show();
            }



        }
        void messageInput_Closed(object sender, EventArgs e)
        {
            // Opens the comment box once the confirmation closes; the rejection itself is sent by
            // confirmReject_Closed.
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Reject Comment", false);
            confirm.Closed += confirmReject_Closed;
            confirm.Show();

        }
        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            if (!this.IsBusy)
            {
                // After submitting, the same query is reloaded with RefreshCurrent so that cached
                // entities take the server's current values.
                domainContext.SubmitChanges(submitOperation => domainContext.Load(domainContext.GetJobMileageForApprovalQuery(SelectedUserId), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, loadOperation =>
                {
                    if (loadOperation.HasError) return;
                    // Cached entities missing from the fresh result, such as rows just approved or
                    // rejected, are detached so they drop out of the grid; if the reload fails,
                    // the list stays as it was.
                    var entities = this.domainContext.JobMileageForApprovals.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                    entities.ForEach(entity => this.domainContext.JobMileageForApprovals.Detach(entity));
                    UpdateConversationList();
                }, null), null);
            }
        }

        #endregion
    }
}
