using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.Approval;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.UI.Linq; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [Infrastructure.View.UriMapper.UriMappingAttribute("Todo/Approval/FinCreationApproval")]
    public partial class FinCreationApproval : Infrastructure.View.BasePageView
    {
        private int selectedUserId;

        public int SelectedUserId
        {
            get { return selectedUserId; }
            set
            {
                // Reloads only on a real change, so OnNavigatedTo assigning the same EmpID that
                // the constructor already set does not start a second load.
                if (selectedUserId != value)
                {
                    selectedUserId = value;
                    LoadData();
                }
            }
        }
        private FinCreationApprovalDomainContext domainContext = new FinCreationApprovalDomainContext();

        public FinCreationApproval()
        {
            InitializeComponent();
            // The submenu is shared by every subscribed page, so the handler below filters on
            // which page is currently shown.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either loading or submitting; SubmitChangeToDomainService reads this flag
            // before submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Only the page currently displayed in the main frame reacts, so instances that are
            // not visible do not reload for the new employee.
            if (this == MainPage.Instance.Frame.Content)
            {
                SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }


        protected override void OnLoadData(bool isReload)
        {
            // Clearing first stops rows from the previous employee staying in the shared entity
            // set next to the new results.
            domainContext.GetFinCreationApprovals.Clear();
            domainContext.Load(domainContext.GetFinCreationApprovalQuery(SelectedUserId)).Completed += FinCreationApproval_Completed;
        }

        private void UpdateConversationList()
        {
            // ItemsSource is the entity set only after a successful load; before that it is null
            // and nothing happens.
            var collection = finAccountApprovalDataGrid.ItemsSource as IEnumerable<GetFinCreationApproval>;
            if (collection == null)
                return;

            // When the last pending approval has been removed from the grid, the conversation is
            // approved with the fixed id shown.
            if (!collection.Any())
            {
                ConversationHelper.ApproveConversation(115);
            }
        }

        private void FinCreationApproval_Completed(object sender, EventArgs e)
        {
            // The grid is bound only when CheckError reports no error for the load operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                finAccountApprovalDataGrid.ItemsSource = domainContext.GetFinCreationApprovals;
            }
        }

        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            // Disabled so repeated clicks cannot queue duplicate approvals while the round trip
            // runs.
            IsEnabled = false;
            var selected = finAccountApprovalDataGrid.SelectedItem as GetFinCreationApproval;
            if (selected != null)
            {
                // The batchSaver field is replaced for each approval; Execute is given
                // SubmitChangeToDomainService as its callback.
                batchSaver = new BatchLoader(domainContext);
                List<int> finIds = new List<int>();
                finIds.Add(selected.RecordId);

                batchSaver.Add(domainContext.FinCreationApproval(finIds), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
                IsEnabled = true;
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            // The multi-row path asks for confirmation first; the answer is handled in
            // confirm_Closed.
            if (finAccountApprovalDataGrid.SelectedItems.Count > 0)
            {
                WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Confirm approval",
                    EnumMessageBasicSettingHelper.GetMessage(64427),
                    MessageBoxButtons.YesNo,
                    MessageBoxType.Question);
                confirm.Closed += confirm_Closed;
                confirm.Show();
            }
            else
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
            }
        }


        void confirm_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirm = sender as WorkBookMessageInputBox;
            if (confirm.MessageBoxResult == MessageBoxResult.Yes)
            {
                batchSaver = new BatchLoader(domainContext);
                List<int> finIds = new List<int>();
                // Each selected row contributes its RecordId, so three selected rows are sent as a
                // three-id list in one call.
                foreach (GetFinCreationApproval fapprove in finAccountApprovalDataGrid.SelectedItems)
                {
                    finIds.Add(fapprove.RecordId);
                }
                batchSaver.Add(domainContext.FinCreationApproval(finIds), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
            {
                IsEnabled = true;
            }
        }

        private BatchLoader batchSaver;
        private void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // If the context is already loading or submitting, nothing is submitted and the page
            // is re-enabled.
            if (!IsBusy)
            {
                domainContext.SubmitChanges(submitOperation =>
                {
                    domainContext.Load(domainContext.GetFinCreationApprovalQuery(SelectedUserId), LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        IsEnabled = true;
                        // On a load error the list is left unchanged, but the page has already
                        // been re-enabled.
                        if (loadOperation.HasError)
                            return;
                        // Cached entities that the refreshed query no longer returns are detached
                        // so they leave the grid; with 5 cached and 3 returned, 2 are detached.
                        var removedEntities = domainContext.GetFinCreationApprovals.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                        removedEntities.ForEach(entity => domainContext.GetFinCreationApprovals.Detach(entity));
                        UpdateConversationList();
                    }
                    , null);
                }, null);
            }
            else
                IsEnabled = true;
        }
    }
}
