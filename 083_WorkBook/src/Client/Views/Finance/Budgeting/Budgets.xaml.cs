/*
 * Lists the finance budgets of the company picked in the main page's company combo box, and runs
 * create, duplicate, delete and approve actions on them. Data goes through a single
 * FinanceBudgetDomainContext whose FinanceBudgets set is bound to the grid, and every action ends
 * by calling base.LoadData, which reaches OnLoadData. Delete and approve each need two OK
 * confirmations in a row, and duplicate needs one. Create and duplicate return the new budget's
 * id, which is kept in currentFbId and flagged with isAddNew so that the load-completed handler
 * can select the new row once the reload finishes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Forms.Finance; (namespace held by no part)
// using WorkBook.Client.Base; (namespace held by no part)
// using WorkBook.Client.Tools; (namespace held by no part)

using WorkBook.Server.Services.Finance.Budgeting;
// using WorkBook.Server.Services.Setup.Bases; (namespace held by no part)

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class Budgets : Infrastructure.View.BaseUserControlView
    {
        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
        /// <summary>
        /// Read once when the view is built, from the combo box's selected item cast to
        /// RessSelCompany; every query and create call below uses this value, so a later change in
        /// the combo box is not seen by this instance.
        /// </summary>
        private int compId = ((MainPage.Instance.cbxCompanyName as System.Windows.Controls.ComboBox).SelectedItem as WorkBook.Server.Services.Authentication.RessSelCompany).SelID;
        /// <summary>
        /// Set by OnReloadAndFocusNew from the server's return value and read by
        /// GetFinanceBudgetsCompleted; it is only meaningful while isAddNew is true.
        /// </summary>
        private int? currentFbId = null;
        private bool isAddNew = false;

        /// <summary>
        /// Holds the last non-null grid selection; it is set only by
        /// FinanceBudgetGrid_SelectionChanged.
        /// </summary>
        public WorkBook.Server.Services.Finance.Budgeting.FinanceBudget CurrentBudget { get; set; }

        public Budgets()
        {
            InitializeComponent();
            // The grid shows the entity set itself, so clearing and loading that set in OnLoadData
            // refreshes the rows without rebinding.
            FinanceBudgetGrid.ItemsSource = domainContext.FinanceBudgets;
        }

        protected override void OnLoadData(bool isReload)
        {
            // The set is emptied first because a load adds into the existing set; without this, a
            // budget deleted on the server would stay in the grid.
            domainContext.FinanceBudgets.Clear();
            // A new Completed handler is attached to each load operation, so
            // GetFinanceBudgetsCompleted runs once per reload.
            domainContext.Load(domainContext.GetFinanceBudgetsQuery(compId)).Completed += GetFinanceBudgetsCompleted;


        }

        /// <summary>
        /// Selects the first row after each load; if the reload followed a create or duplicate, it
        /// then selects the row whose FbId matches the returned id, and leaves nothing selected
        /// when no row matches.
        /// </summary>
        private void GetFinanceBudgetsCompleted(object sender, EventArgs e)
        {
            //check if it is addnew, need focus new item.
            FinanceBudgetGrid.SelectedIndex = 0;
            if (isAddNew)
            {
                FinanceBudgetGrid.SelectedItem = domainContext.FinanceBudgets.SingleOrDefault(f => f.FbId == currentFbId.Value);

                // Reset so that later plain reloads, such as after delete or approve, select only
                // the first row.
                isAddNew = false;
            }
        }

        #region action events
        private void OnCreateNewButtonClick(object sender, RoutedEventArgs e)
        {
            var newWindow = new CreateNewBudget(compId);
            newWindow.Closed += CreateNewBudgetClosed;
            newWindow.Show();
        }

        private void CreateNewBudgetClosed(object sender, EventArgs e)
        {
            var parent = sender as CreateNewBudget;
            // DialogResult is a nullable bool, so a cancelled or unanswered window (false or null)
            // creates nothing.
            if (parent.DialogResult == true)
            {
                // The created budget's id comes back through the invoke operation, so the
                // completion goes to the handler that refocuses the new row.
                domainContext.CreateNewBudget(compId, parent.FinYearId, parent.BudgetTitle).Completed += OnReloadAndFocusNew;
            }
        }

        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            if (FinanceBudgetGrid.SelectedItem != null)
            {
                // This is the first of two confirmations; the deletion starts only after
                // SecondConfirmClosed also gets OK.
                ConfirmMessage(62522, new EventHandler(FirstConfirmClosed));
            }
        }

        private void FirstConfirmClosed(object sender, EventArgs e)
        {
            var parent = sender as WorkBookMessageInputBox;
            if (parent.MessageBoxResult == MessageBoxResult.OK)
            {
                // The second prompt uses the same message id as the second approve prompt.
                ConfirmMessage(61613, new EventHandler(SecondConfirmClosed));
            }
        }

        private void SecondConfirmClosed(object sender, EventArgs e)
        {
            var parent = sender as WorkBookMessageInputBox;
            if (parent.MessageBoxResult == MessageBoxResult.OK)
            {
                // The budget is read from the grid at the moment of the second OK, not when the
                // delete button was clicked.
                var f = FinanceBudgetGrid.SelectedItem as FinanceBudget;
                domainContext.DeleteBudget(f.FbId).Completed += OnReLoadGrid;
            }
        }

        private void OnDuplicateButtonClick(object sender, RoutedEventArgs e)
        {
            if (FinanceBudgetGrid.SelectedItem != null)
            {
                // Only one confirmation is asked here, unlike delete and approve.
                ConfirmMessage(62519, new EventHandler(OnDuplicateCompleted));
            }
        }

        private void OnDuplicateCompleted(object sender, EventArgs e)
        {
            var parent = sender as WorkBookMessageInputBox;
            if (parent.MessageBoxResult == MessageBoxResult.OK)
            {
                var f = FinanceBudgetGrid.SelectedItem as FinanceBudget;
                // Like create, duplicate returns the new budget's id, so the grid reloads and
                // focuses the copy.
                domainContext.DuplicateBudget(f.FbId).Completed += OnReloadAndFocusNew;
            }
        }

        private void OnApproveButtonClick(object sender, RoutedEventArgs e)
        {
            if (FinanceBudgetGrid.SelectedItem != null)
            {
                // Approval follows the same two-step confirmation as delete, with
                // OnApproveSecondConfirmClosed making the server call.
                ConfirmMessage(62524, new EventHandler(OnApproveFirstConfirmClosed));
            }
        }

        private void OnApproveFirstConfirmClosed(object sender, EventArgs e)
        {
            var parent = sender as WorkBookMessageInputBox;
            if (parent.MessageBoxResult == MessageBoxResult.OK)
            {
                ConfirmMessage(61613, new EventHandler(OnApproveSecondConfirmClosed));
            }
        }

        private void OnApproveSecondConfirmClosed(object sender, EventArgs e)
        {
            var parent = sender as WorkBookMessageInputBox;
            if (parent.MessageBoxResult == MessageBoxResult.OK)
            {
                var f = FinanceBudgetGrid.SelectedItem as FinanceBudget;
                domainContext.ApproveBudget(f.FbId).Completed += OnReLoadGrid;
            }
        }
        #endregion

        #region generic methods
        private void OnReLoadGrid(object sender, EventArgs e)
        {
            // The grid is reloaded only when RIAHelper.CheckError returns false for the finished
            // operation; otherwise the current rows stay as they are.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
                base.LoadData();
        }

        private void OnReloadAndFocusNew(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                isAddNew = true;
                // The flag and the id are set before LoadData starts, so
                // GetFinanceBudgetsCompleted can see both when the reload finishes; the sender
                // must be an InvokeOperation<int?> as returned by create and duplicate.
                currentFbId = (sender as System.ServiceModel.DomainServices.Client.InvokeOperation<int?>).Value;
                base.LoadData();
            }
        }

        /// <summary>
        /// Looks up the prompt text for msgId and shows an OK/Cancel question box; each handler
        /// passed in casts its sender to WorkBookMessageInputBox to read MessageBoxResult.
        /// </summary>
        private void ConfirmMessage(int msgId, EventHandler e)
        {
            var caption = EnumMessageBasicSettingHelper.GetMessage(msgId);
            var msbox = new WorkBookMessageInputBox("WorkBook", caption, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msbox.Closed += e;
            msbox.Show();
        }
        #endregion

        #region mixed events

        private void FinanceBudgetGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves CurrentBudget on the previous budget instead of setting
            // it to null.
            if (FinanceBudgetGrid.SelectedItem != null)
            {
                CurrentBudget = FinanceBudgetGrid.SelectedItem as FinanceBudget;
            }
        }

        #endregion
    }
}
