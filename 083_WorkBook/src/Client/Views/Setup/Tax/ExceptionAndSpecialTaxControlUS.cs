/*
 * Maintains the tax rates and activity tax exceptions of one tax code, and shows the tax and
 * expense tax calculated for an amount and a date. Four tabs, indexed 0 to 3, each bind a grid to
 * an entity set of one shared domain context. Selecting a tab, or OnLoadData, cancels edits,
 * clears that set and queues a fresh query through a new BatchLoader. Cell edits, inserts from
 * dialogs and confirmed deletes go back through SubmitChanges, and a successful insert or delete
 * reloads its tab. TaxCodeId must be set before data loads, because every query and new row uses
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.Client.Controls;
// using WorkBook.Client.Customization; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure.Commands; (namespace held by no part)
using Infrastructure.View;
// using WorkBook.Server.Models; (namespace held by no part)
using WorkBook.Server.Services.Setup.Tax;
// using WorkBook.Client.Infrastructure; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;


namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class ExceptionAndSpecialTaxControlUS : BaseUserControlView
    {
        #region Fields

        /// <summary>
        /// All four grids are bound to entity sets of this one context, so loads, adds and removes
        /// show in the grids directly, and one SubmitChanges sends every pending change in the
        /// context at once.
        /// </summary>
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();
        /// <summary>
        /// Replaced with a new loader before each query is queued, so each tab load or calculation
        /// runs as its own batch.
        /// </summary>
        private BatchLoader batchLoader;

        /// <summary>
        /// Filters every query and is stamped on each new rate and exception; zero hides the
        /// exception grid in OnLoadData.
        /// </summary>
        private int taxCodeId;

        /// <summary>
        /// Holds the selected row from the delete click until the confirm dialog closes, since the
        /// Closed handler receives only the dialog.
        /// </summary>
        private SalesTaxCodeActivity exceptionToDelete;
        /// <summary>
        /// Same role as exceptionToDelete, for the tax rate grid's delete confirmation.
        /// </summary>
        private SalesTaxCodeRate taxRateToDelete;

        #endregion

        #region Constructors

        public ExceptionAndSpecialTaxControlUS()
        {
            batchLoader = new BatchLoader(domainContext);

            this.InitializeComponent();

            // Binding once to the live entity sets means later Clear, Add and Remove calls refresh
            // the grids without rebinding.
            grdTaxRate.ItemsSource = (IEnumerable)domainContext.SalesTaxCodeRates;
            grdActivityTaxException.ItemsSource = (IEnumerable)domainContext.SalesTaxCodeActivities;
            grdCalculatedTax.ItemsSource = (IEnumerable)domainContext.EffectiveTaxes;
            grdCalculatedTaxExp.ItemsSource = (IEnumerable)domainContext.EffectiveTaxExpenses;
            // Keeps IsBusy in step with loading and submitting; the edit, delete and insert
            // handlers check IsBusy before they submit.
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter only stores the value; changing it reloads nothing until OnLoadData or a tab
        /// change runs.
        /// </summary>
        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Empties the local rate set, then queries the rates for taxCodeId;
        /// TaxRateGridBatchLoaderCompleted shows the grid once the load ends without error.
        /// </summary>
        private void LoadTaxRateTab()
        {
            // The pending cell edit is dropped before the set is cleared, so no half-edited row is
            // left in the grid.
            grdTaxRate.CancelEdit();

            domainContext.SalesTaxCodeRates.Clear();

            //for parent\child load
            batchLoader = new BatchLoader(domainContext);

            if (grdTaxRate != null)
            {
                batchLoader.Add<SalesTaxCodeRate>(domainContext.GetSalesTaxCodeRatesQuery(taxCodeId));
                batchLoader.Execute(new BatchLoader.BatchLoaderEventHandler(this.TaxRateGridBatchLoaderCompleted));
            }
        }

        /// <summary>
        /// Queries nothing on entry; it resets the inputs to an amount of 100 and today's date and
        /// waits for btnCalculateTax_Click.
        /// </summary>
        private void LoadCalculatedTaxTab()
        {
            grdCalculatedTax.CancelEdit();

            domainContext.EffectiveTaxes.Clear();

            batchLoader = new BatchLoader(domainContext);

            txtNetAmount.Text = "100";
            DatePicker.ClearValue(CustomDatePickerEx.SelectedDateProperty);
            DatePicker.SelectedDate = DateTime.Now.Date;
        }

        /// <summary>
        /// Mirrors LoadCalculatedTaxTab for expense tax, using the total amount box and
        /// DatePickerExp.
        /// </summary>
        private void LoadCalculatedExpensesTab()
        {
            grdCalculatedTaxExp.CancelEdit();

            domainContext.EffectiveTaxExpenses.Clear();

            batchLoader = new BatchLoader(domainContext);

            txtTotalAmount.Text = "100";
            DatePickerExp.ClearValue(CustomDatePickerEx.SelectedDateProperty);
            DatePickerExp.SelectedDate = DateTime.Now.Date;
        }

        /// <summary>
        /// Loads the activity exceptions for taxCodeId;
        /// ActivityTaxExceptionGridBatchLoaderCompleted makes the grid visible when the load ends
        /// without error.
        /// </summary>
        private void LoadActivityExceptionRateTab()
        {
            grdActivityTaxException.CancelEdit();

            domainContext.SalesTaxCodeActivities.Clear();

            //for parent\child load
            batchLoader = new BatchLoader(domainContext);

            if (grdActivityTaxException != null)
            {
                batchLoader.Add<SalesTaxCodeActivity>(domainContext.GetSalesTaxCodeActivitiesQuery(taxCodeId));
                batchLoader.Execute(new BatchLoader.BatchLoaderEventHandler(this.ActivityTaxExceptionGridBatchLoaderCompleted));
            }
        }
        #endregion

        #region BaseUserControlView Implementation

        /// <summary>
        /// Execute OnLoadData() search query.
        /// Each control handle this function by itself.
        /// </summary>
        protected override void OnLoadData(Boolean isReload)
        {
            // Edits on all four grids are cancelled on any load, not only on the selected tab.
            grdTaxRate.CancelEdit();
            grdActivityTaxException.CancelEdit();
            grdCalculatedTax.CancelEdit();
            grdCalculatedTaxExp.CancelEdit();
            // With no tax code the exception grid is collapsed; only
            // ActivityTaxExceptionGridBatchLoaderCompleted makes it visible again.
            if (taxCodeId == 0)
            {
                this.grdActivityTaxException.Visibility = Visibility.Collapsed;
            }

            // Only the selected tab is loaded; the others load when tabControl_SelectionChanged
            // selects them.
            if (tabControl.SelectedIndex == 0) LoadTaxRateTab();
            if (tabControl.SelectedIndex == 1) LoadActivityExceptionRateTab();
            if (tabControl.SelectedIndex == 2) LoadCalculatedTaxTab();
            if (tabControl.SelectedIndex == 3) LoadCalculatedExpensesTab();
        }

        /// <summary>
        /// A true result from CheckError is taken as an error, and the grid is left as it was;
        /// otherwise the rate grid is shown with a vertical scroll bar.
        /// </summary>
        private void TaxRateGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase operation = sender as OperationBase;
            if (operation != null && RIAHelper.CheckError(operation, false))
            {
                return;
            }

            if (this.grdTaxRate != null)
            {
                this.grdTaxRate.Visibility = Visibility.Visible;
                this.grdTaxRate.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            }
        }

        /// <summary>
        /// This handler is what undoes the collapse set in OnLoadData when taxCodeId is zero, but
        /// only after an error-free load.
        /// </summary>
        private void ActivityTaxExceptionGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase operation = sender as OperationBase;
            if (operation != null && RIAHelper.CheckError(operation, false))
            {
                return;
            }

            this.grdActivityTaxException.Visibility = Visibility.Visible;
            this.grdActivityTaxException.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
        }

        #endregion

        #region Events

        /// <summary>
        /// Uses the same index mapping as OnLoadData: 0 rates, 1 exceptions, 2 calculated tax, 3
        /// calculated expenses; any other index loads nothing.
        /// </summary>
        private void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (tabControl != null)
            {
                if (tabControl.SelectedIndex == 0) LoadTaxRateTab();
                if (tabControl.SelectedIndex == 1) LoadActivityExceptionRateTab();
                if (tabControl.SelectedIndex == 2) LoadCalculatedTaxTab();
                if (tabControl.SelectedIndex == 3) LoadCalculatedExpensesTab();
            }
        }

        /// <summary>
        /// For example, "100" with today's date queries the tax lines for taxCodeId, that date, 100
        /// and the current company's CompID; the results fill EffectiveTaxes, which
        /// grdCalculatedTax shows.
        /// </summary>
        private void btnCalculateTax_Click(object sender, RoutedEventArgs e)
        {
            // The amount box must hold a number and a date must be picked. Otherwise a
            // message is shown and no query is queued.
            decimal txtNetAmountValue;
            if (!decimal.TryParse(txtNetAmount.Text, out txtNetAmountValue) || !DatePicker.SelectedDate.HasValue)
            {
                WorkBookMessageInputBox.Show("Please enter an amount and a date");
                return;
            }
            // The earlier results are cleared first, so the grid shows only the lines of this
            // calculation.
            domainContext.EffectiveTaxes.Clear();
            batchLoader = new BatchLoader(domainContext);
            batchLoader.Add<EffectiveTax>(domainContext.GetSalesTaxLinesQuery(this.taxCodeId, (DateTime)DatePicker.SelectedDate, txtNetAmountValue, MainPage.Instance.CurrentCompany.CompID));
            batchLoader.Execute(new BatchLoader.BatchLoaderEventHandler(this.CalculateTax_Completed));

        }

        /// <summary>
        /// Only reports errors, because the results arrive in the bound EffectiveTaxes set without
        /// further handling.
        /// </summary>
        private void CalculateTax_Completed(object sender, EventArgs e)
        {
            var operation = sender as OperationBase;
            if (operation != null)
            {
                RIAHelper.CheckError(operation, false);
            }
        }

        /// <summary>
        /// Mirrors btnCalculateTax_Click for expenses: the total amount and DatePickerExp feed the
        /// expense tax query, whose results fill EffectiveTaxExpenses for grdCalculatedTaxExp. The
        /// text is converted and the date cast without the TryParse check that
        /// btnCalculateTax_Click makes.
        /// </summary>
        private void btnCalculateTaxExp_Click(object sender, RoutedEventArgs e)
        {
            decimal txtTotalAmountValue = Convert.ToDecimal(txtTotalAmount.Text);
            domainContext.EffectiveTaxExpenses.Clear();
            batchLoader = new BatchLoader(domainContext);
            batchLoader.Add<EffectiveTaxExpense>(domainContext.GetExpenseTaxLinesUSQuery(this.taxCodeId, (DateTime)DatePickerExp.SelectedDate, txtTotalAmountValue, MainPage.Instance.CurrentCompany.CompID));
            batchLoader.Execute(new BatchLoader.BatchLoaderEventHandler(this.CalculateTaxExpenses_Completed));
        }

        /// <summary>
        /// Like CalculateTax_Completed, it only reports errors; the expense lines are already in
        /// the bound set.
        /// </summary>
        private void CalculateTaxExpenses_Completed(object sender, EventArgs e)
        {
            var operation = sender as OperationBase;
            if (operation != null)
            {
                RIAHelper.CheckError(operation, false);
            }
        }


        /// <summary>
        /// Runs on every property change of the context and recomputes IsBusy from both flags, so
        /// it clears once loading and submitting have both ended.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = (this.domainContext.IsLoading || this.domainContext.IsSubmitting);
        }

        /// <summary>
        /// CommitEdit writes the cell value into the entity before HasChanges is read. If the view
        /// is busy or a validation error exists, the change stays pending in the context and goes
        /// out with the next submit.
        /// </summary>
        private void OngrdTaxRateCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as CustomDataGrid).CommitEdit();

            if (domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        /// <summary>
        /// Same commit-then-submit flow as the tax rate grid, applied to activity exception cells.
        /// </summary>
        private void OngrdActivityTaxExceptionCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as CustomDataGrid).CommitEdit();

            // An exception edit is submitted on change only when the view is not busy and the
            // context holds no validation errors.
            if (domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        /// <summary>
        /// The selection is captured now, but nothing is removed until the user answers OK in the
        /// confirm dialog.
        /// </summary>
        private void OnActivityExceptionDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            grdActivityTaxException.CancelEdit();
            exceptionToDelete = grdActivityTaxException.SelectedItem as SalesTaxCodeActivity;

            if (exceptionToDelete != null)
            {
                WorkBookMessageInputBox dialog = new WorkBookMessageInputBox("WorkBook",
                        EnumMessageBasicSettingHelper.GetMessage(61981, "the selected activity"), MessageBoxButtons.OKCancel, MessageBoxType.Question);

                dialog.Show();
                dialog.Closed += new EventHandler(OnActivityExceptionDeleteConfirmBoxClosed);
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row");
            }
        }

        /// <summary>
        /// Removing the entity marks it for deletion in the context. If the view is busy, the
        /// deletion stays pending and is not submitted here; on Cancel nothing changes.
        /// </summary>
        private void OnActivityExceptionDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                domainContext.SalesTaxCodeActivities.Remove(exceptionToDelete);

                if (domainContext.HasChanges && !this.IsBusy)
                {
                    domainContext.SubmitChanges().Completed += new EventHandler(this.OnDeleteActivityExceptionCompleted);
                }
            }
        }

        /// <summary>
        /// On success the tab is re-queried from the server; a sender that is not an OperationBase
        /// also leads to a reload.
        /// </summary>
        private void OnDeleteActivityExceptionCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadActivityExceptionRateTab();
            }
        }

        /// <summary>
        /// Mirrors the activity exception delete: the selected rate is held in taxRateToDelete
        /// until the dialog closes.
        /// </summary>
        private void OnTaxRateDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            grdTaxRate.CancelEdit();
            taxRateToDelete = grdTaxRate.SelectedItem as SalesTaxCodeRate;

            if (taxRateToDelete != null)
            {
                WorkBookMessageInputBox dialog = new WorkBookMessageInputBox("WorkBook",
                        EnumMessageBasicSettingHelper.GetMessage(61981, "the selected tax rate"), MessageBoxButtons.OKCancel, MessageBoxType.Question);

                dialog.Show();
                dialog.Closed += new EventHandler(OnTaxRateDeleteConfirmBoxClosed);
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row");
            }
        }

        /// <summary>
        /// Marks the rate for deletion and submits it only when the view is not busy; on Cancel
        /// nothing changes.
        /// </summary>
        private void OnTaxRateDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                domainContext.SalesTaxCodeRates.Remove(taxRateToDelete);

                if (domainContext.HasChanges && !this.IsBusy)
                {
                    domainContext.SubmitChanges().Completed += new EventHandler(this.OnDeleteTaxRateCompleted);
                }
            }
        }

        /// <summary>
        /// Reloads the rate tab unless CheckError reports an error.
        /// </summary>
        private void OnDeleteTaxRateCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadTaxRateTab();
            }
        }

        private void TaxRateInsertButton_Click(object sender, RoutedEventArgs e)
        {
            NewTaxRateCreationInputBox dialog = new NewTaxRateCreationInputBox();
            // The Closed handler is attached before Show, so the result is read once the dialog is
            // dismissed.
            dialog.Closed += new EventHandler(OnNewTaxRateBoxClosed);
            dialog.Show();
        }

        /// <summary>
        /// Needs an OK result, a rate and a valid-from date. The rate is entered as a percent, so
        /// "7.5" becomes 0.075, while the maximum and minimum amounts are stored as typed.
        /// </summary>
        private void OnNewTaxRateBoxClosed(object sender, EventArgs e)
        {
            NewTaxRateCreationInputBox dialog = sender as NewTaxRateCreationInputBox;

            if (dialog.DialogResult == true && dialog.DialogResult.HasValue)
            {
                string taxRateTextBox = dialog.TaxRateTextBox.Text;
                string maximumAmountTextBox = dialog.MaximumAmountTextBox.Text;
                string minimumAmountTextBox = dialog.MinimumAmountTextBox.Text;
                if (!string.IsNullOrEmpty(taxRateTextBox) && dialog.ValidFromDatePicker.SelectedDate.HasValue)
                {
                    SalesTaxCodeRate newRate = new SalesTaxCodeRate()
                    {
                        TaxCodeId = this.taxCodeId,
                        Rate = Convert.ToDecimal(taxRateTextBox) / 100,
                        ValidFrom = dialog.ValidFromDatePicker.SelectedDate.Value,
                        MaxAmount = Convert.ToDecimal(maximumAmountTextBox),
                        MinAmount = Convert.ToDecimal(minimumAmountTextBox)
                    };
                    domainContext.SalesTaxCodeRates.Add(newRate);
                    // The grid is pointed again at the same entity set, which already contains the
                    // added row.
                    grdTaxRate.ItemsSource = (IEnumerable)domainContext.SalesTaxCodeRates;
                    if (domainContext.HasChanges && !this.IsBusy)
                    {
                        domainContext.SubmitChanges().Completed += new EventHandler(this.OnInsertTaxRateCompleted);
                    }
                }
            }
        }

        /// <summary>
        /// Here a sender that is not an OperationBase counts as a failure. On failure,
        /// RejectChanges undoes every pending change in the context, the new rate included; on
        /// success the tab reloads.
        /// </summary>
        private void OnInsertTaxRateCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase, false))
            {
                domainContext.RejectChanges();
                return;
            }

            LoadTaxRateTab();
        }

        /// <summary>
        /// Mirrors TaxRateInsertButton_Click for activity exceptions.
        /// </summary>
        private void ActivityExceptionInsertButton_Click(object sender, RoutedEventArgs e)
        {
            NewActivityExceptionCreationInputBox dialog = new NewActivityExceptionCreationInputBox();
            dialog.Closed += new EventHandler(OnNewActivityExceptionBoxClosed);
            dialog.Show();
        }

        /// <summary>
        /// Needs a selected activity, a rate, a deductible and a date. Rate and deductible are
        /// entered as percents, so a deductible of "50" is stored as 0.5. The activity's AID goes
        /// through a string and back to an int, and UsedOn is always set to "Debit".
        /// </summary>
        private void OnNewActivityExceptionBoxClosed(object sender, EventArgs e)
        {
            NewActivityExceptionCreationInputBox dialog = sender as NewActivityExceptionCreationInputBox;

            if (dialog.DialogResult == true && dialog.DialogResult.HasValue)
            {
                Act selectedAct = dialog.ActivityAutoComplete.SelectedItem as Act;
                string activity = selectedAct != null ? selectedAct.AID.ToString() : null;
                string taxRateTextBox = dialog.TaxRateTextBox.Text;
                string deductibleTextBox = dialog.DeductibleTextBox.Text;
                if (!string.IsNullOrEmpty(activity) && !string.IsNullOrEmpty(taxRateTextBox) && !string.IsNullOrEmpty(deductibleTextBox) && dialog.ValidFromDatePicker.SelectedDate.HasValue)
                {
                    SalesTaxCodeActivity newActivity = new SalesTaxCodeActivity()
                    {
                        TaxCodeId = this.taxCodeId,
                        ActivityId = Convert.ToInt32(activity),
                        TaxRate = Convert.ToDecimal(taxRateTextBox) / 100,
                        ValidFrom = dialog.ValidFromDatePicker.SelectedDate.Value,
                        Deductable = Convert.ToDecimal(deductibleTextBox) / 100,
                        UsedOn = "Debit"
                    };
                    // The pending grid edit is cancelled before the add, so the grid holds no
                    // half-edited row when the set changes.
                    grdActivityTaxException.CancelEdit();
                    domainContext.SalesTaxCodeActivities.Add(newActivity);
                    grdActivityTaxException.ItemsSource = (IEnumerable)domainContext.SalesTaxCodeActivities;
                    if (domainContext.HasChanges && !this.IsBusy)
                    {
                        domainContext.SubmitChanges().Completed += new EventHandler(this.OnInsertActivityExceptionCompleted);
                    }
                }
            }
        }

        /// <summary>
        /// On success the exceptions are re-queried for taxCodeId, which replaces the locally added
        /// row with the server's copy.
        /// </summary>
        private void OnInsertActivityExceptionCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadActivityExceptionRateTab();
            }
        }

        /// <summary>
        /// Each time the combo box loads, its items are refilled from the enum descriptions of
        /// group 674.
        /// </summary>
        private void UsedOnWBAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = (IEnumerable)EnumMessageBasicSettingHelper.GetEnumDescr(674);
        }
        #endregion

    }
}
