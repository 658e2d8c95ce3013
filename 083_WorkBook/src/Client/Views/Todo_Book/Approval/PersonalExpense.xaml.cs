/*
 * Shows a chosen employee's personal expense entries awaiting approval and lets the user approve
 * or reject them, either one row from a row button or several from the grid's selection. The
 * employee id comes from the to-do submenu, and a change of SelectedUserId reloads the grid
 * through OnLoadData. Each approve or reject queues a server call on a new BatchLoader. When that
 * batch completes, SubmitChangeToDomainService submits pending changes, reloads the list and
 * detaches entries the server no longer returns. The page is disabled at the start of every action
 * and enabled again after a cancel, an empty selection, a busy state or a finished reload.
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
// using WorkBook.Client.Controls.Menu.MenuItems; (namespace held by no part)
// using WorkBook.Client.Helper.Todo; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/PersonalExpenseApproval")]
    public partial class PersonalExpense : BasePageView
    {
        /// <summary>
        /// Holds the BatchLoader of the latest grid load; OnLoadData replaces it on every load.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// Replaced by a new BatchLoader for every approve or reject action; when that batch
        /// completes, SubmitChangeToDomainService runs.
        /// </summary>
        private BatchLoader batchSaver;
        /// <summary>
        /// Starts at 0, so if the submenu's EmpID is also 0 when the page is built, the setter sees
        /// no change and no initial load happens.
        /// </summary>
        private int selectedUserId;

        public int SelectedUserId
        {
            get { return this.selectedUserId; }
            set 
            {
                // Only a changed id triggers a reload; assigning the same id again, as
                // OnNavigatedTo does when the user returns with the same employee selected, loads
                // nothing.
                if (this.selectedUserId != value)
                {
                    this.selectedUserId = value;
                    this.LoadData();
                }
            }
        }

        /// <summary>
        /// One context serves the whole page: its entity set is the grid's items source, it runs
        /// both loads and submits, and its loading and submitting flags drive IsBusy.
        /// </summary>
        PersonalExpenseDomainContext domainContext = new PersonalExpenseDomainContext();

        #region Constructors

        public PersonalExpense()
        {
            this.InitializeComponent();
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // The grid is bound to the entity set itself, so clearing, loading and detaching
            // entities change the rows shown without reassigning ItemsSource.
            datagridPersonalExpense.ItemsSource = this.domainContext.ExpenseEntryForApprovalLists;
            // Subscribing here lets later selector changes reach this page; the handler ignores
            // changes while another page is shown.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // The page stays subscribed while it is not shown, so only the page currently in the
            // main frame follows the selector.
            if (this == MainPage.Instance.Frame.Content)
            {
                this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;

            }
        }
        #endregion

        #region Overrides

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context; SubmitChangeToDomainService
            // reads IsBusy and skips submitting while a load or submit is running.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }
        
        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {

        }

        protected override void OnLoadData(bool isReload)
        {
            // Emptied first so the previous employee's rows are not left in the grid while the new
            // query runs.
            this.domainContext.ExpenseEntryForApprovalLists.Clear();
            this.loader = new BatchLoader(this.domainContext);
            this.loader.Add(domainContext.GetExpenseEntryForApprovalEmpIdQuery(this.SelectedUserId));
            this.loader.Execute(new BatchLoader.BatchLoaderEventHandler(this.OnBatchLoaderDone));
        }

        private void UpdateConversationList()
        {
            // Acts only when the grid's items source is a PagedCollectionView; any other source
            // returns without a call.
            PagedCollectionView pcv = datagridPersonalExpense.ItemsSource as PagedCollectionView;
            if (pcv == null)
            {
                return;
            }

            // Runs after each post-submit reload, so ApproveConversation is called with the fixed
            // value 32 once the last pending entry has been handled.
            if (pcv.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(32);
            }
        }

        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            // Disabled up front to block repeated clicks; each path that sends nothing sets it
            // back to true, and a sent approval is re-enabled by the reload callback.
            this.IsEnabled = false;
            if (sender is Button)
            {
                // The button's DataContext is the row it sits in, so only that row's RecID is
                // approved.
                ExpenseEntryForApprovalList entry = ((Button)sender).DataContext as ExpenseEntryForApprovalList;
                if (entry != null)
                {
                    List<int> recIsList = new List<int>();
                    recIsList.Add(entry.RecID);
                    this.batchSaver = new BatchLoader(this.domainContext);
                    this.batchSaver.Add(this.domainContext.ExpenseEntryApprove(recIsList), null, true);
                    this.batchSaver.Execute(new BatchLoader.BatchLoaderEventHandler(SubmitChangeToDomainService));
                }
                else
                {
                    this.IsEnabled = true;
                }
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            if (this.datagridPersonalExpense.SelectedItems.Count > 0)
            {
                // Approving several rows asks Yes/No first; the selection is read only when the
                // box closes, in confirm_Closed.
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

            // Any answer other than Yes re-enables the page without a server call.
            if (input.MessageBoxResult == MessageBoxResult.Yes)
            {
                List<int> recIsList = new List<int>();
                // Example: with three selected rows, all three RecIDs go to the server in one
                // ExpenseEntryApprove call.
                foreach (ExpenseEntryForApprovalList expense in this.datagridPersonalExpense.SelectedItems)
                {
                    recIsList.Add(expense.RecID);
                }

                this.batchSaver = new BatchLoader(this.domainContext);
                this.batchSaver.Add(this.domainContext.ExpenseEntryApprove(recIsList));
                this.batchSaver.Execute(new BatchLoader.BatchLoaderEventHandler(SubmitChangeToDomainService));
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            if (this.datagridPersonalExpense.SelectedItems.Count > 0)
            {
                // Rejecting selected rows takes two dialogs: this Yes/No box, then the comment box
                // that messageInput_Closed opens.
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

        /// <summary>
        /// Closed handler of the comment box. The typed text goes to the server as the reject
        /// reason, applied to the given rows.
        /// </summary>
        private void confirmReject_Closed(object sender, System.Collections.IEnumerable rows)
        {
            WorkBookMessageInputBox inputbox = sender as WorkBookMessageInputBox;

            // A true dialog result sends the reject; otherwise the page is re-enabled and the rows
            // stay as they are.
            if (inputbox.DialogResult.Value)
            {
                this.batchSaver = new BatchLoader(this.domainContext);
                List<int> recIsList = new List<int>();
                // rows is either the single clicked entry or the grid's SelectedItems, so one call
                // can carry one or many RecIDs.
                foreach (ExpenseEntryForApprovalList expense in rows)
                {
                    recIsList.Add(expense.RecID);
                }

                this.batchSaver.Add(this.domainContext.ExpenseEntryReject(recIsList, inputbox.Result));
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
            // A non-Yes answer ends the flow here; if the sender is not a WorkBookMessageInputBox,
            // the check is skipped and the comment box still opens.
            if (confirm != null && confirm.MessageBoxResult != MessageBoxResult.Yes)
            {
                this.IsEnabled = true;
                return;
            }

            var inputbox = new WorkBookMessageInputBox("Reject Comment", false);
            // The lambda reads SelectedItems only when the comment box closes, so the selection at
            // that moment is what gets rejected.
            inputbox.Closed += (s, args) => this.confirmReject_Closed(s, this.datagridPersonalExpense.SelectedItems);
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
                    // After the submit returns, the list is reloaded for the same employee;
                    // RefreshCurrent overwrites entities already in the set with the server's
                    // values.
                    this.domainContext.Load(this.domainContext.GetExpenseEntryForApprovalEmpIdQuery(this.SelectedUserId), LoadBehavior.RefreshCurrent, (loadOperation) =>
                    {
                        // Re-enabled before the error check so that a failed reload does not leave
                        // the page locked.
                        this.IsEnabled = true;
                        if (loadOperation.HasError)
                            return;
                        // Entities the reload no longer returns, such as rows just approved or
                        // rejected, are gathered into a list first and detached afterwards, so the
                        // set is not changed while the query enumerates it.
                        var elementsToRemove = (from entity in this.domainContext.ExpenseEntryForApprovalLists
                                                 where !loadOperation.Entities.Contains(entity)
                                                 select entity).ToList();
                        elementsToRemove.ForEach(entity => this.domainContext.ExpenseEntryForApprovalLists.Detach(entity));

                        // Reached only after a successful reload, when the grid shows just the
                        // remaining entries.
                        UpdateConversationList();
                    }, null);
                }, null);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void DownloadFile_Click(object sender, RoutedEventArgs e)
        {
            ExpenseEntryForApprovalList entry = ((Button)sender).DataContext as ExpenseEntryForApprovalList;
            if (entry != null)
            {
                // The provider id is not passed on; it only decides whether a download is
                // attempted, so for a company without one the click does nothing.
                int? fileArchivePathStorageProviderId = MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId;
                if (fileArchivePathStorageProviderId != null)
                {
                    //Operation: Download
                    StorageProviderHelper.DownloadVoucher(entry.CompId, null, entry.ReceiptFile);
                }          
            }
        }

        /// <summary>
        /// Rejects from a row button without the Yes/No step; the clicked row is sent when the
        /// sender carries one, otherwise confirmReject_Closed sends the grid's selected rows.
        /// </summary>
        private void wbBtnReject_ButtonClicked(object sender, EventArgs e)
        {
            this.IsEnabled = false;
            var inputbox = new WorkBookMessageInputBox("Reject Comment", false);
            // A row button's DataContext is its row; any other sender, or one whose DataContext is
            // not an entry, falls back to the grid's selection.
            ExpenseEntryForApprovalList entry = sender is FrameworkElement ? ((FrameworkElement)sender).DataContext as ExpenseEntryForApprovalList : null;
            if (entry != null)
            {
                inputbox.Closed += (s, args) => this.confirmReject_Closed(s, new[] { entry });
            }
            else
            {
                inputbox.Closed += (s, args) => this.confirmReject_Closed(s, this.datagridPersonalExpense.SelectedItems);
            }
            inputbox.Show();
        }

        private void wbBtnApprove_ButtonClicked(object sender, EventArgs e)
        {
            // Follows the same single-row approval path as OkClick_Click, started from the row's
            // approve button.
            this.IsEnabled = false;
            if (sender is Button)
            {
                ExpenseEntryForApprovalList entry = ((Button)sender).DataContext as ExpenseEntryForApprovalList;
                if (entry != null)
                {
                    List<int> recIsList = new List<int>();
                    recIsList.Add(entry.RecID);
                    this.batchSaver = new BatchLoader(this.domainContext);
                    this.batchSaver.Add(this.domainContext.ExpenseEntryApprove(recIsList), null, true);
                    this.batchSaver.Execute(new BatchLoader.BatchLoaderEventHandler(SubmitChangeToDomainService));

                }
            }
        }

        #endregion
    }
}
