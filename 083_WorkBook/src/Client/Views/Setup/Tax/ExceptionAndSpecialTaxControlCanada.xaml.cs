/*
 * Tabbed editor for the sales tax settings of one tax code. It has four tabs: rates, activity
 * exceptions, a calculated-tax preview and a calculated-expense-tax preview. A single domain
 * context holds every entity set, and the constructor binds each grid to its set, so loading or
 * clearing a set changes what its grid shows. Each tab loads through a fresh BatchLoader with a
 * completion callback. Inserts and deletes change the context, submit it, and reload the affected
 * tab on success. TaxCodeId filters every query, so it must be set before data loads.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using Workbook.SharedResources; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.Tax;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class ExceptionAndSpecialTaxControlCanada : BaseUserControlView
    {
        /// <summary>
        /// Shared by all four grids and by every query and submit in this control.
        /// </summary>
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();
        /// <summary>
        /// Replaced with a new instance before each load or calculation, so each batch is built
        /// from scratch; the two calculation tabs create one on load but queue nothing on it.
        /// </summary>
        private BatchLoader batchLoader;

        /// <summary>
        /// Filters every query and is stamped on each new rate and exception; a value of 0 makes
        /// OnLoadData collapse the exception grid.
        /// </summary>
        private int taxCodeId;
        /// <summary>
        /// Passed only to the advance tax-lines query in btnCalculateTax_Click, together with
        /// useType.
        /// </summary>
        private int aid;
        private int useType;

        /// <summary>
        /// Set when a delete button is clicked and read when the confirm box closes; a later click
        /// overwrites it.
        /// </summary>
        private SalesTaxCodeActivity exceptionToDelete;
        private SalesTaxCodeRate taxRateToDelete;

        #region Properties


        /// <summary>
        /// Raises a change notification only when the value actually differs, so setting the same
        /// value twice notifies once.
        /// </summary>
        public int UseType
        {
            get { return useType; }
            set
            {
                if (useType != value)
                {
                    useType = value;
                    this.NotifyPropertyChanged("UseType");
                }
            }
        }
        public int AID
        {
            get { return aid; }
            set
            {
                if (aid != value)
                {
                    aid = value;
                    this.NotifyPropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// Unlike AID and UseType, this setter raises no notification and triggers no reload, so a
        /// change takes effect only at the next tab load.
        /// </summary>
        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }
        #endregion

        /// <summary>
        /// Cancels any in-progress edit before the local rate set is cleared, then queues the rate
        /// query for taxCodeId; TaxRateGridBatchLoaderCompleted reveals the grid once the query
        /// finishes.
        /// </summary>
        private void LoadTaxRateTab()
        {
            grdTaxRateCanada.CancelEdit();
            domainContext.SalesTaxCodeRates.Clear();
            batchLoader = new BatchLoader(domainContext);
            if (grdTaxRateCanada != null)
            {
                batchLoader.Add(domainContext.GetSalesTaxCodeRatesQuery(taxCodeId));
                batchLoader.Execute(TaxRateGridBatchLoaderCompleted);
            }
        }

        /// <summary>
        /// Runs no query: it clears the local set and resets the inputs to a net amount of 100 and
        /// today's date; results come only from btnCalculateTax_Click.
        /// </summary>
        private void LoadCalculatedTaxTab()
        {
            grdCalculatedTaxCanada.CancelEdit();
            domainContext.EffectiveTaxes.Clear();

            batchLoader = new BatchLoader(domainContext);

            txtNetAmount.Text = "100";
            DatePicker.ClearValue(System.Windows.Controls.DatePicker.SelectedDateProperty);
            DatePicker.SelectedDate = DateTime.Now.Date;
        }
        /// <summary>
        /// Same reset as the calculated-tax tab, using the total-amount box and its own date
        /// picker; results come only from btnCalculateTaxExp_Click.
        /// </summary>
        private void LoadCalculatedExpensesTab()
        {
            grdCalculatedTaxExp.CancelEdit();
            domainContext.EffectiveTaxExpenses.Clear();

            batchLoader = new BatchLoader(domainContext);
            txtTotalAmount.Text = "100";
            DatePickerExp.ClearValue(System.Windows.Controls.DatePicker.SelectedDateProperty);
            DatePickerExp.SelectedDate = DateTime.Now.Date;
        }

        /// <summary>
        /// Same pattern as LoadTaxRateTab, but for activity exceptions, with
        /// ActivityTaxExceptionGridBatchLoaderCompleted as the callback.
        /// </summary>
        private void LoadActivityExceptionRateTab()
        {
            grdActivityTaxExceptionCanada.CancelEdit();
            domainContext.SalesTaxCodeActivities.Clear();
            batchLoader = new BatchLoader(domainContext);
            if (grdActivityTaxExceptionCanada != null)
            {
                batchLoader.Add(domainContext.GetSalesTaxCodeActivitiesQuery(taxCodeId));
                batchLoader.Execute(ActivityTaxExceptionGridBatchLoaderCompleted);
            }
        }

        /// <summary>
        /// Loads only the currently selected tab; the other tabs load when
        /// tabControlCanada_SelectionChanged fires.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (taxCodeId == 0)
            {
                grdActivityTaxExceptionCanada.Visibility = Visibility.Collapsed;
            }

            // Indexes 0 to 3 map to the rate, exception, calculated-tax and calculated-expense
            // tabs; any other index loads nothing.
            if (tabControlCanada.SelectedIndex == 0)
            {
                LoadTaxRateTab();
            }
            if (tabControlCanada.SelectedIndex == 1)
            {
                LoadActivityExceptionRateTab();
            }
            if (tabControlCanada.SelectedIndex == 2)
            {
                LoadCalculatedTaxTab();
            }
            if (tabControlCanada.SelectedIndex == 3)
            {
                LoadCalculatedExpensesTab();
            }
        }
        #region Events

        /// <summary>
        /// If the sender is an operation and RIAHelper.CheckError reports an error, the grid is
        /// left as it was; otherwise, including when the sender is not an OperationBase, the grid
        /// is shown with an automatic vertical scroll bar.
        /// </summary>
        private void TaxRateGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op != null && RIAHelper.CheckError(op, false))
            {
            }//error occur while loading
            else
            {
                grdTaxRateCanada.Visibility = Visibility.Visible;
                grdTaxRateCanada.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            }
        }

        /// <summary>
        /// Same rule as TaxRateGridBatchLoaderCompleted; this is also what shows the exception grid
        /// again after OnLoadData collapsed it for a zero tax code.
        /// </summary>
        private void ActivityTaxExceptionGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op != null && RIAHelper.CheckError(op, false))
            {
            }//error occur while loading
            else
            {
                grdActivityTaxExceptionCanada.Visibility = Visibility.Visible;
                grdActivityTaxExceptionCanada.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            }
        }
        /// <summary>
        /// Runs the same per-index load as OnLoadData on every selection change, so returning to a
        /// tab reloads it; the null check skips the handler while tabControlCanada is not yet
        /// assigned.
        /// </summary>
        private void tabControlCanada_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (tabControlCanada != null)
            {
                if (tabControlCanada.SelectedIndex == 0)
                {
                    LoadTaxRateTab();
                }
                if (tabControlCanada.SelectedIndex == 1)
                {
                    LoadActivityExceptionRateTab();
                }
                if (tabControlCanada.SelectedIndex == 2)
                {
                    LoadCalculatedTaxTab();
                }
                if (tabControlCanada.SelectedIndex == 3)
                {
                    LoadCalculatedExpensesTab();
                }
            }
        }

        /// <summary>
        /// Returns silently if the net amount does not parse as a decimal (for example "100" gives
        /// 100) or no date is picked. Otherwise it clears earlier lines from the set bound to
        /// grdCalculatedTaxCanada and queries with tax code, date, AID, amount, UseType and the
        /// current company id.
        /// </summary>
        private void btnCalculateTax_Click(object sender, RoutedEventArgs e)
        {
            decimal netAmount;
            if (!decimal.TryParse(txtNetAmount.Text, out netAmount) || !DatePicker.SelectedDate.HasValue)
                return;
            domainContext.SalesTaxLinesAdvances.Clear();

            batchLoader = new BatchLoader(domainContext);

            batchLoader.Add(domainContext.GetSalesTaxLinesAdvanceQuery(taxCodeId, DatePicker.SelectedDate.Value, AID, netAmount, UseType,MainPage.Instance.CurrentCompany.CompID));
            batchLoader.Execute(CalculateTax_Completed);

        }

        /// <summary>
        /// Only reports errors; any rows loaded show up through the grid's binding to the entity
        /// set.
        /// </summary>
        private void CalculateTax_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op != null)
                RIAHelper.CheckError(op, false);
        }


        /// <summary>
        /// Same guard as btnCalculateTax_Click, but the expense query takes no AID or UseType, only
        /// tax code, date, total and company id.
        /// </summary>
        private void btnCalculateTaxExp_Click(object sender, RoutedEventArgs e)
        {
            decimal totalAmount;
            if (!decimal.TryParse(txtTotalAmount.Text, out totalAmount) || !DatePickerExp.SelectedDate.HasValue)
                return;
            domainContext.EffectiveTaxExpenses.Clear();

            batchLoader = new BatchLoader(domainContext);

            batchLoader.Add(domainContext.GetExpenseTaxLinesCanadaQuery(taxCodeId,DatePickerExp.SelectedDate.Value,totalAmount,MainPage.Instance.CurrentCompany.CompID));
            batchLoader.Execute(CalculateTaxExpenses_Completed);

        }

        private void CalculateTaxExpenses_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op != null)
                RIAHelper.CheckError(op, false);
        }
        #endregion



        /// <summary>
        /// The grids exist only after InitializeComponent, so ItemsSource binding and the
        /// LoadingRow hook must follow it.
        /// </summary>
        public ExceptionAndSpecialTaxControlCanada()
        {
            batchLoader = new BatchLoader(domainContext);

            InitializeComponent();

            grdTaxRateCanada.ItemsSource = domainContext.SalesTaxCodeRates;
            grdActivityTaxExceptionCanada.ItemsSource = domainContext.SalesTaxCodeActivities;
            grdCalculatedTaxCanada.ItemsSource = domainContext.SalesTaxLinesAdvances;
            grdCalculatedTaxExp.ItemsSource = domainContext.EffectiveTaxExpenses;

            grdCalculatedTaxCanada.LoadingRow += new EventHandler<DataGridRowEventArgs>(grdCalculatedTaxCanada_LoadingRow);
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }

        /// <summary>
        /// Rows whose TaxCodeId is -1 are drawn bold; every other SalesTaxLinesAdvance row keeps
        /// the default weight.
        /// </summary>
        void grdCalculatedTaxCanada_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            if (e.Row.DataContext is SalesTaxLinesAdvance)
            {
                SalesTaxLinesAdvance row = e.Row.DataContext as SalesTaxLinesAdvance;
                if (row == null)
                    return;

                if (row.TaxCodeId != -1)
                    return;

                e.Row.FontWeight = FontWeights.Bold;
            }
        }

        #region Events




        /// <summary>
        /// IsBusy is true while the context loads or submits. The edit, delete and insert paths all
        /// test it before submitting, so a change made while busy stays pending in the context
        /// without being sent.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }


        /// <summary>
        /// Commits the grid edit first so the value reaches the entity, then submits every pending
        /// change in the context, not just this rate, but only when none of them has a validation
        /// error.
        /// </summary>
        private void OngrdTaxRateCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as CustomDataGrid).CommitEdit();

            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        /// <summary>
        /// Same as the rate grid handler except that it does not check RIAHelper.HasValidationError
        /// before submitting.
        /// </summary>
        private void OngrdActivityTaxExceptionCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as CustomDataGrid).CommitEdit();

            if (domainContext.HasChanges && !IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }
        #endregion

        #region Context Menu Button
        /// <summary>
        /// Remembers the selected exception, asks for confirmation and hands over to
        /// OnActivityExceptionDeleteConfirmBoxClosed; with no selection it only shows a prompt.
        /// </summary>
        private void OnActivityExceptionDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            grdActivityTaxExceptionCanada.CancelEdit();
            exceptionToDelete = grdActivityTaxExceptionCanada.SelectedItem as SalesTaxCodeActivity;
            if (exceptionToDelete != null)
            {
                WorkBookMessageInputBox window =
              new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61981, new string[] { "the selected activity" }),
                            MessageBoxButtons.OKCancel, MessageBoxType.Question);
                window.Show();
                window.Closed += new EventHandler(OnActivityExceptionDeleteConfirmBoxClosed);
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row");
            }
        }

        /// <summary>
        /// Only OK removes the remembered entity and submits; any other result leaves both the
        /// context and the grid unchanged.
        /// </summary>
        private void OnActivityExceptionDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                domainContext.SalesTaxCodeActivities.Remove(exceptionToDelete);
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges().Completed += new EventHandler(OnDeleteActivityExceptionCompleted);
                }
            }
        }
        /// <summary>
        /// On a reported error nothing is reloaded; on success, or when the sender is not an
        /// OperationBase, the exception tab is fetched again.
        /// </summary>
        private void OnDeleteActivityExceptionCompleted(object sender, EventArgs e)
        {
            if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false))
            {
            }
            else
            {
                LoadActivityExceptionRateTab();
            }
        }

        /// <summary>
        /// Mirrors the activity-exception delete flow for the selected tax rate.
        /// </summary>
        private void OnTaxRateDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            grdTaxRateCanada.CancelEdit();
            taxRateToDelete = grdTaxRateCanada.SelectedItem as SalesTaxCodeRate;
            if (taxRateToDelete != null)
            {
                WorkBookMessageInputBox window =
              new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61981, new string[] { "the selected tax rate" }),
                            MessageBoxButtons.OKCancel, MessageBoxType.Question);
                window.Show();
                window.Closed += new EventHandler(OnTaxRateDeleteConfirmBoxClosed);
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row");
            }
        }
        /// <summary>
        /// Only OK removes the remembered rate and submits; any other result changes nothing.
        /// </summary>
        private void OnTaxRateDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                domainContext.SalesTaxCodeRates.Remove(taxRateToDelete);
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges().Completed += new EventHandler(OnDeleteTaxRateCompleted);
                }
            }
        }
        /// <summary>
        /// On a reported error nothing is reloaded; otherwise the rate tab is fetched again.
        /// </summary>
        private void OnDeleteTaxRateCompleted(object sender, EventArgs e)
        {
            if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false))
            {
            }
            else
            {
                LoadTaxRateTab();
            }
        }
        #endregion

        #region Control Button
        /// <summary>
        /// The Closed handler does the work, so nothing happens until the dialog is dismissed.
        /// </summary>
        private void TaxRateInsertButton_Click(object sender, RoutedEventArgs e)
        {
            NewTaxRateCreationInputBox newView = new NewTaxRateCreationInputBox();
            newView.Closed += new EventHandler(OnNewTaxRateBoxClosed);
            newView.Show();

        }

        /// <summary>
        /// Adds a rate only when the dialog returned true, the rate text is not empty and a
        /// valid-from date is picked. The rate is entered as a percentage, so "7.5" is stored as
        /// 0.075.
        /// </summary>
        private void OnNewTaxRateBoxClosed(object sender, EventArgs e)
        {
            NewTaxRateCreationInputBox newView = sender as NewTaxRateCreationInputBox;
            if (newView.DialogResult ?? false)
            {
                string taxRate = newView.TaxRateTextBox.Text;
                string maximumAmount = newView.MaximumAmountTextBox.Text;
                string minimumAmount = newView.MinimumAmountTextBox.Text;

                if (!string.IsNullOrEmpty(taxRate))
                {
                    if (newView.ValidFromDatePicker.SelectedDate != null)
                    {
                        SalesTaxCodeRate item = new SalesTaxCodeRate();
                        item.TaxCodeId = taxCodeId;
                        item.Rate = Convert.ToDecimal(taxRate) / 100;
                        item.ValidFrom = (DateTime)newView.ValidFromDatePicker.SelectedDate;
                        item.MaxAmount = Convert.ToDecimal(maximumAmount);
                        item.MinAmount = Convert.ToDecimal(minimumAmount);

                        domainContext.SalesTaxCodeRates.Add(item);
                        // Assigns the same entity set the constructor already bound.
                        grdTaxRateCanada.ItemsSource = domainContext.SalesTaxCodeRates;

                        if (domainContext.HasChanges && !IsBusy)
                        {
                            domainContext.SubmitChanges().Completed += new EventHandler(OnInsertTaxRateCompleted);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Reloads the rate tab after a successful insert; on a reported error the new row is
        /// neither reloaded nor rejected.
        /// </summary>
        private void OnInsertTaxRateCompleted(object sender, EventArgs e)
        {
            if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false))
            {
            }
            else
            {
                LoadTaxRateTab();
            }
        }


        /// <summary>
        /// The Closed handler does the work, so nothing happens until the dialog is dismissed.
        /// </summary>
        private void ActivityExceptionInsertButton_Click(object sender, RoutedEventArgs e)
        {
            NewActivityExceptionCreationInputBox newView = new NewActivityExceptionCreationInputBox();
            newView.Closed += new EventHandler(OnNewActivityExceptionBoxClosed);
            newView.Show();

        }

        /// <summary>
        /// Requires a selected Act, non-empty rate text, a picked date and a deductible that
        /// parses. Both percentages are divided by 100, so a rate of 13 and a deductible of 50
        /// become 0.13 and 0.5. UsedOn is always set to "Debit".
        /// </summary>
        private void OnNewActivityExceptionBoxClosed(object sender, EventArgs e)
        {
            NewActivityExceptionCreationInputBox newView = sender as NewActivityExceptionCreationInputBox;
            if (newView.DialogResult ?? false)
            {

                Act selectedAct = newView.ActivityAutoComplete.SelectedItem as Act;
                string activity = selectedAct != null ? selectedAct.AID.ToString() : null;
                string taxRate = newView.TaxRateTextBox.Text;
                string deductible = newView.DeductibleTextBox.Text;
                decimal deductibleValue;

                if (!string.IsNullOrEmpty(activity) && !string.IsNullOrEmpty(taxRate))
                {
                    // Nothing is added unless a valid-from date and a deductible were entered.
                    if (newView.ValidFromDatePicker.SelectedDate != null && decimal.TryParse(deductible, out deductibleValue))
                    {
                        SalesTaxCodeActivity item = new SalesTaxCodeActivity();
                        item.TaxCodeId = taxCodeId;
                        item.ActivityId = Convert.ToInt32(activity);
                        item.TaxRate = Convert.ToDecimal(taxRate) / 100;
                        item.ValidFrom = (DateTime)newView.ValidFromDatePicker.SelectedDate;
                        item.Deductable = deductibleValue / 100;
                        item.UsedOn = "Debit";

                        grdActivityTaxExceptionCanada.CancelEdit();
                        domainContext.SalesTaxCodeActivities.Add(item);
                        grdActivityTaxExceptionCanada.ItemsSource = domainContext.SalesTaxCodeActivities;

                        if (domainContext.HasChanges && !IsBusy)
                        {
                            domainContext.SubmitChanges().Completed += new EventHandler(OnInsertActivityExceptionCompleted);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other completion handlers, a failure here calls RejectChanges, which discards
        /// every pending change in the context and not just the new exception; this also happens
        /// when the sender is not an OperationBase.
        /// </summary>
        private void OnInsertActivityExceptionCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase, false))
            {
                domainContext.RejectChanges();
            }
            else
            {
                LoadActivityExceptionRateTab();
            }
        }

        #endregion

        /// <summary>
        /// Fills the UsedOn combo box from EnumMessageBasicSettingHelper.GetEnumDescr with the code
        /// used here, each time the combo box loads.
        /// </summary>
        private void UsedOnWBAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            var combobox = sender as WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox;
            combobox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(674);

        }
    }
}
