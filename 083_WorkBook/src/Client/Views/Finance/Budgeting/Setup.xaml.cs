/*
 * Shows and edits the setup of one finance budget: its financial year, dimensions and budget
 * accounts. All grids and the year box are bound in the constructor to entity collections of one
 * shared domain context. OnLoadData clears those collections and batch-loads them for the
 * FinanceBudget in DataContext. Add and delete actions open a popup or a confirmation box and
 * refuse to run on an approved budget. When a server call finishes without error, the affected
 * collection is cleared and reloaded. The parent Budgeting window's IsBlock flag decides whether
 * the title and year can be edited.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Finance.Budgeting;

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class Setup : BaseUserControlView
    {
        /// <summary>
        /// The single context behind every load, submit and invoke in this view; the grids show its
        /// collections, so clearing and reloading them refreshes the grids without rebinding.
        /// </summary>
        FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
        /// <summary>
        /// Field initializer, so the company id is read once when the view is built and is not
        /// refreshed if the current company changes later.
        /// </summary>
        int compId = MainPage.Instance.CurrentCompany.CompID;

        public Setup()
        {
            InitializeComponent();
            // Binding once here is enough, because later Clear and Load calls change these same
            // collections in place.
            YearAutoCompleteBox.ItemsSource = domainContext.FinYears;
            // Keeps IsBusy in step with the context's loading and submitting state.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            DimensionGrid.ItemsSource = domainContext.DimensionTemps;
            AccountGrid.ItemsSource = domainContext.DimensionBudgetAccounts;
        }

        protected override void OnLoadData(bool isReload)
        {
            // When DataContext is not a FinanceBudget, nothing is loaded, but the parent hookup
            // and locking below still run.
            FinanceBudget itemElement = this.DataContext as FinanceBudget;

            if (itemElement != null)
            {
                var batchLoader = new BatchLoader(domainContext);

                // Emptying the collections first means rows from a previously shown budget do not
                // stay mixed with the new results.
                domainContext.FinYears.Clear();
                domainContext.DimensionTemps.Clear();
                domainContext.DimensionBudgetAccounts.Clear();

                batchLoader.Add(domainContext.GetFinYearsQuery(compId));

                batchLoader.Add(domainContext.GetDimensionsByFbIdQuery(itemElement.FbId));
                batchLoader.Add(domainContext.GetAccountByDimensionBudgetQuery(compId, itemElement.FbId));

                batchLoader.Execute();
            }

            Budgeting wnd = this.FindParent<Budgeting>();

            if (null != wnd)
            {
                // Re-applies the lock state whenever the parent window's budget grid selection
                // changes.
                wnd.FinanceBudgetGrid.SelectionChanged += new SelectionChangedEventHandler(FinanceBudgetGrid_SelectionChanged);
            }

            LockControls();
        }

        // [START] Event handlers

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while either a load or a submit is running; the other handlers check it so they
            // do not start a new server call in the middle of one.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void OnCreateNewDimensionButtonClick(object sender, RoutedEventArgs e)
        {
            FinanceBudget itemElement = this.DataContext as FinanceBudget;

            if (null != itemElement)
            {
                // A non-null ApprResId marks the budget as approved, which blocks adding
                // dimensions.
                if (itemElement.ApprResId != null)
                {
                    WorkBookMessageInputBox newBox = new WorkBookMessageInputBox("Budget is approved", "Not possible to add to approved budget", MessageBoxButtons.OK, MessageBoxType.Information);
                    newBox.Show();
                    return;
                }

                DimensionPopup newBox2 = new DimensionPopup(itemElement.FbId);
                newBox2.Show();
                newBox2.Closed += new EventHandler(OnNewDimensionClosed);
            }
        }

        private void OnNewDimensionClosed(object sender, EventArgs e)
        {
            DimensionPopup childBox = sender as DimensionPopup;

            // DialogResult is a nullable bool, so a dialog closed with false or null adds nothing.
            if (childBox.DialogResult == true)
            {
                domainContext.AddDimension(childBox.FbId, childBox.DimNum)
                             .Completed += OnAddDimensionCompleted;
            }
        }

        /// <summary>
        /// Also used as the completion handler for DeleteDimension, so adding and deleting both end
        /// in the same dimension reload.
        /// </summary>
        private void OnAddDimensionCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                FinanceBudget itemElement = this.DataContext as FinanceBudget;
                // Clear the entity set and reload to get everything
                domainContext.DimensionTemps.Clear();
                // A fresh query for the budget's dimensions refills the collection cleared just
                // above.
                domainContext.Load(domainContext.GetDimensionsByFbIdQuery(itemElement.FbId));
            }
        }

        private void OnDeleteDimensionButtonClick(object sender, RoutedEventArgs e)
        {
            FinanceBudget itemElement = this.DataContext as FinanceBudget;

            if (null != itemElement)
            {
                if (itemElement.ApprResId != null)
                {
                    WorkBookMessageInputBox newBox = new WorkBookMessageInputBox("Budget is approved", "Not possible to delete from approved budget", MessageBoxButtons.OK, MessageBoxType.Information);
                    newBox.Show();
                    return;
                }
            }

            // Nothing happens without a selected row; the row's DimName is put into the
            // confirmation text.
            if (null != DimensionGrid.SelectedItem)
            {
                DimensionTemp selectedDim = DimensionGrid.SelectedItem as DimensionTemp;

                DeleteItem(OnConfirmDeleteDimensionClosed, selectedDim.DimName);
            }
        }

        private void OnConfirmDeleteDimensionClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox childBox = sender as WorkBookMessageInputBox;

            if (childBox.MessageBoxResult == MessageBoxResult.OK)
            {
                FinanceBudget itemElement = this.DataContext as FinanceBudget;
                // If the view is busy when OK is pressed, the delete is silently skipped.
                if (itemElement != null && !this.IsBusy)
                {
                    // The grid selection is read again when the box closes, not when the delete
                    // was requested.
                    DimensionTemp selectedDim = DimensionGrid.SelectedItem as DimensionTemp;
                    domainContext.DeleteDimension(selectedDim.FbdId)
                            .Completed += OnAddDimensionCompleted;

                }
            }
        }

        private void OnCreateNewAccountButtonClick(object sender, RoutedEventArgs e)
        {
            FinanceBudget itemElement = this.DataContext as FinanceBudget;

            if (null != itemElement)
            {
                if (itemElement != null)
                {
                    if (itemElement.ApprResId != null)
                    {
                        WorkBookMessageInputBox newBox = new WorkBookMessageInputBox("Budget is approved", "Not possible to add to approved budget", MessageBoxButtons.OK, MessageBoxType.Information);
                        newBox.Show();
                        return;
                    }
                }

                // The account popup is scoped to the current company and budget.
                var accountPopup = new AccountPopup(compId, itemElement.FbId);

                accountPopup.Closed += new EventHandler(newBox_Closed);
                accountPopup.Show();
            }
        }

        private void newBox_Closed(object sender, EventArgs e)
        {
            AccountPopup childBox = sender as AccountPopup;
            if (childBox.DialogResult == true)
            {
                var itemElement = this.DataContext as FinanceBudget;
                if (itemElement != null && !this.IsBusy)
                {
                    // Sends every account id chosen in the popup in one call for this budget.
                    domainContext.AddDimensionAccount(itemElement.FbId, childBox.AccIds)
                            .Completed += OnAddDimensionAccountCompleted;
                }
            }
        }

        /// <summary>
        /// Shared by the add and delete account calls; on success it clears the account collection
        /// and reloads it for the company and budget.
        /// </summary>
        private void OnAddDimensionAccountCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var itemElement = this.DataContext as FinanceBudget;
                if (itemElement != null && !this.IsBusy)
                {
                    // Clear the entity set and reload to get everything
                    domainContext.DimensionBudgetAccounts.Clear();
                    domainContext.Load(domainContext.GetAccountByDimensionBudgetQuery(compId, itemElement.FbId));
                }
            }
        }

        private void OnDeleteAccountButtonClick(object sender, RoutedEventArgs e)
        {
            FinanceBudget itemElement = this.DataContext as FinanceBudget;

            if (null != itemElement)
            {
                if (itemElement.ApprResId != null)
                {
                    WorkBookMessageInputBox newBox = new WorkBookMessageInputBox("Budget is approved", "Not possible to delete from approved budget", MessageBoxButtons.OK, MessageBoxType.Information);
                    newBox.Show();
                    return;
                }
            }

            if (null != AccountGrid.SelectedItem)
            {
                DimensionBudgetAccount selectRow = AccountGrid.SelectedItem as DimensionBudgetAccount;

                DeleteItem(OnConfirmClosed, selectRow.AccDesc);
            }
        }

        private void OnConfirmClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox childBox = sender as WorkBookMessageInputBox;
            if (childBox.MessageBoxResult == MessageBoxResult.OK)
            {
                var itemElement = this.DataContext as FinanceBudget;
                if (itemElement != null && !this.IsBusy)
                {
                    DimensionBudgetAccount selectRow = AccountGrid.SelectedItem as DimensionBudgetAccount;
                    // The row is identified to the server by budget id plus account id.
                    domainContext.DeleteDimensionAccount(itemElement.FbId, selectRow.AccId)
                             .Completed += OnAddDimensionAccountCompleted;
                }
            }
        }

        private void AccountGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Saves all pending context changes after each cell edit; edits finished while busy
            // stay pending until a later edit triggers a submit.
            if (domainContext.HasChanges && !IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void DimensionGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        /// <summary>
        /// Builds an OK/Cancel question from message 62523 with the item name inserted; the
        /// caller's handler runs on close and checks which button was pressed.
        /// </summary>
        private void DeleteItem(EventHandler e, string name)
        {
            string message = EnumMessageBasicSettingHelper.GetMessage(62523, name);
            var childBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            childBox.Closed += new EventHandler(e);
            childBox.Show();
        }

        private void YearAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FinanceBudget itemElement = this.DataContext as FinanceBudget;
            Budgeting wnd = this.FindParent<Budgeting>();

            // Year changes are only pushed to the server while the parent window is not blocked.
            if (null != itemElement && !wnd.IsBlock)
            {
                // The result of this call is not observed here, so no reload or error check
                // follows it.
                domainContext.FinBud_YearUpdate(itemElement.FbId);
            }
        }

        // [END] Event handlers

        private void LockControls()
        {
            // Without a Budgeting parent the controls keep whatever state they already have.
            Budgeting wnd = this.FindParent<Budgeting>();

            if (null != wnd)
            {
                if (wnd.IsBlock)
                {
                    // A blocked budget keeps its title visible but read-only and disables year
                    // selection.
                    this.TitleTextBox.IsReadOnly = true;
                    this.YearAutoCompleteBox.IsEnabled = false;
                }
                else
                {
                    this.TitleTextBox.IsReadOnly = false;
                    this.YearAutoCompleteBox.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Runs on each selection change in the parent's budget grid, so the lock state follows the
        /// budget currently selected.
        /// </summary>
        void FinanceBudgetGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LockControls();
        }
    }

}
