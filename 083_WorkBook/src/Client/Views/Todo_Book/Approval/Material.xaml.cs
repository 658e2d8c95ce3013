/*
 * Lists material expense entries waiting for approval for a selected user, and approves or rejects
 * either the current row or all selected rows. SelectedUserId is nullable and loads only when it
 * changes to a non-zero value. The Loaded handler chooses between the submenu's EmpID and the
 * logged-in account's id. Each action queues a server operation in a new BatchLoader whose
 * callback, SubmitChangeToDomainService, submits, reloads, detaches rows that are no longer
 * returned and checks whether the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
// using WorkBook.Client.Events; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Financials; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/Approval/Material")]
    public partial class Material : Infrastructure.View.BasePageView
    {
        #region Properties
        /// <summary>
        /// Null until Loaded or navigation sets it. OnLoadData does nothing while it is null.
        /// </summary>
        private int? selectedUserId = null;
        public int? SelectedUserId
        {
            get
            {
                return selectedUserId;
            }
            set
            {
                // Example: null to 5 loads, 5 to 0 stores 0 without loading, and 0 to 5 loads
                // again. Setting the same value does nothing.
                if (selectedUserId != value)
                {
                    bool load = false;
                    if ((value != 0) && (value != selectedUserId))
                    {
                        load = true;
                    }
                    selectedUserId = value;
                    if (load)
                    {
                        OnLoadData(false);
                    }
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// JobMatExpForApprovals is bound to the grid once in the constructor, so clears and
        /// detaches on it show in the grid without rebinding.
        /// </summary>
        private MaterialDomainContext domainContext = new MaterialDomainContext();
        /// <summary>
        /// Replaced by a new BatchLoader on every approve or reject.
        /// </summary>
        private BatchLoader batchSaver;

        public Material()
        {
            InitializeComponent();

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
            materialDataGrid.ItemsSource = domainContext.JobMatExpForApprovals;

            // The user id is chosen on Loaded, when the page can be compared with the frame's
            // current content.
            this.Loaded += new RoutedEventHandler(Material_Loaded);
        }

        void Material_Loaded(object sender, RoutedEventArgs e)
        {
            // When shown in the frame, the page follows the submenu selection. Otherwise it uses
            // the logged-in account's UserID.
            if (this == MainPage.Instance.Frame.Content)
            {
                SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
            else
            {
                SelectedUserId = MainPage.Instance.CurrentAccount.UserID;
            }
        }

        #endregion

        #region Event Methods
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while either a submit or a load is running.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Pages not shown in the frame ignore the resource selector.
            if (this == MainPage.Instance.Frame.Content)
            {
                this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
        }

        #endregion

        #region Methods

        protected override void OnLoadData(bool isReload)
        {
            if (SelectedUserId != null)
            {
                // Clears first so entries of the previous user do not remain in the grid.
                this.domainContext.JobMatExpForApprovals.Clear();
                this.domainContext.Load(domainContext.GetMatExpForApprovalQuery((int)SelectedUserId));
            }
        }

        private void UpdateConversationList()
        {
            // WBDataGrid wraps every source in a PagedCollectionView, so the cast yields null only
            // before a source is set.
            var data = materialDataGrid.ItemsSource as PagedCollectionView;

            if (data == null)
                return;

            // No rows left means nothing is left to approve, so ApproveConversation is called with
            // this page's id.
            if (data.ItemCount  == 0)
            {
                ConversationHelper.ApproveConversation(42);
            }
        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Re-reads EmpID on each navigation. The setter ignores the value when it is unchanged
            // or 0.
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            // Approves only the current row, with no confirmation.
            var item = materialDataGrid.SelectedItem as JobMatExpForApproval;
            if (item != null)
            {
                batchSaver = new BatchLoader(domainContext);
                List<int> jobMatExpList = new List<int>();
                jobMatExpList.Add(item.JobMatExpId);
                batchSaver.Add(this.domainContext.JobMatExpApprove(jobMatExpList), null, true);

                batchSaver.Execute(SubmitChangeToDomainService);
            }
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, a message is shown instead of the confirmation dialog.
            if (materialDataGrid.SelectedItems.Count > 0)
            {
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage(64427), MessageBoxButtons.YesNo, MessageBoxType.Question);
                inputBox.Closed += new EventHandler(confirm_Closed);
                inputBox.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show("Select at least one row");
            }
        }

        private void confirm_Closed(object sender, EventArgs e)
        {
            var messageInput = sender as WorkBookMessageInputBox;
            // Only Yes proceeds. The ids of all selected rows go into one JobMatExpApprove call.
            if (messageInput.MessageBoxResult == MessageBoxResult.Yes)
            {
                batchSaver = new BatchLoader(domainContext);
                List<int> jobMatExpList = new List<int>();
                foreach (JobMatExpForApproval ent in materialDataGrid.SelectedItems)
                {
                    jobMatExpList.Add(ent.JobMatExpId);
                }
                batchSaver.Add(this.domainContext.JobMatExpApprove(jobMatExpList));
                batchSaver.Execute(SubmitChangeToDomainService);
            }
        }

        /// <summary>
        /// Goes through a comment dialog and rejects only the selected item.
        /// </summary>
        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            // The row is captured when the button is clicked, so the reject targets it even if the
            // selection changes while the comment dialog is open.
            var item = materialDataGrid.SelectedItem as JobMatExpForApproval;
            if (item == null)
                return;
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Reject Comment", false);
            messageInput.Closed += (s, args) => confirmReject_Closed(s, new[] { item });
            messageInput.Show();
        }

        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, a message is shown and no dialog opens.
            if (materialDataGrid.SelectedItems.Count == 0)
            {
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }
            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(
                "Confirm reject",
                EnumMessageBasicSettingHelper.GetMessage(64428),
                MessageBoxButtons.YesNo,
                MessageBoxType.Question);

            inputBox.Closed += new EventHandler(messageInput_Closed);
            inputBox.Show();
        }

        /// <summary>
        /// Shared by both reject paths: rows is either a single captured item or the grid's
        /// SelectedItems. Only a true DialogResult proceeds, and the same comment is sent for every
        /// id.
        /// </summary>
        private void confirmReject_Closed(object sender, System.Collections.IEnumerable rows)
        {
            var messageInput = sender as WorkBookMessageInputBox;
            if (messageInput.DialogResult == true)
            {
                batchSaver = new BatchLoader(domainContext);
                List<int> jobMatExpList = new List<int>();
                foreach (JobMatExpForApproval ent in rows)
                {
                    jobMatExpList.Add(ent.JobMatExpId);
                }

                batchSaver.Add(domainContext.JobMatExpReject(jobMatExpList, messageInput.Result));
                batchSaver.Execute(SubmitChangeToDomainService);
            }
        }

        private void messageInput_Closed(object sender, EventArgs e)
        {
            var inputBox = sender as WorkBookMessageInputBox;
            // Anything but Yes ends the flow without asking for a comment.
            if (inputBox == null || inputBox.MessageBoxResult != MessageBoxResult.Yes)
                return;

            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Reject Comment", false);
            // SelectedItems is read when the comment dialog closes, not when the confirmation was
            // answered.
            messageInput.Closed += (s, args) => confirmReject_Closed(s, materialDataGrid.SelectedItems);
            messageInput.Show();
        }

        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // Nothing is submitted while a load or submit is running. Otherwise it submits,
            // reloads with RefreshCurrent and detaches rows the server no longer returns. Example:
            // after approving row B out of A, B and C, the reload returns A and C, and B leaves
            // the grid.
            if (!IsBusy)
            {
                domainContext.SubmitChanges(submitOperation => domainContext.Load(domainContext.GetMatExpForApprovalQuery((int)SelectedUserId),
                     LoadBehavior.RefreshCurrent, loadOperation =>
                     {
                         // A failed reload leaves the grid's rows unchanged.
                         if (loadOperation.HasError)
                             return;
                         // ToList completes the filter before any Detach changes the set.
                         var detachables = domainContext.JobMatExpForApprovals.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                         detachables.ForEach(entity => domainContext.JobMatExpForApprovals.Detach(entity));
                         UpdateConversationList();
                     }
                     , null), null);
            }
        }

    }
}
