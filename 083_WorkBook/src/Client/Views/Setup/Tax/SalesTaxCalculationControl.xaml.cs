/*
 * Edits and previews sales tax data for the tax code in taxCodeId across a four-tab control:
 * rates, activity exception rates, calculated sales tax and calculated expense tax. One domain
 * context is shared, and its entity sets are the grids' item sources, so clearing or reloading a
 * set is what refreshes a grid. OnLoadData restarts a 100 ms timer whose tick calls Load, which
 * fills the selected tab. Tab changes do the same after resetting the calculation inputs. Cell
 * edits, confirmed deletes and rows from insert dialogs are submitted at once, and a successful
 * submit reloads that tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using WorkBook.Server.Services.Setup.Tax;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class SalesTaxCalculationControl : BaseUserControlView
    {
        /// <summary>
        /// The rate and activity queries read this tax code, and new rows are attached to it. A
        /// value of 0 collapses the activity exception grid in Load.
        /// </summary>
        private int taxCodeId;
        /// <summary>
        /// Activity passed to both calculation queries. It is reset to null on every tab change.
        /// </summary>
        private int? aid;
        int useType;
        /// <summary>
        /// This single context backs all four grids through its entity sets, and its IsLoading and
        /// IsSubmitting flags drive IsBusy.
        /// </summary>
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();
        /// <summary>
        /// A fresh BatchLoader is created before each load or calculation, so each Execute runs
        /// only the query just added to it.
        /// </summary>
        private BatchLoader batchLoader;
        /// <summary>
        /// Holds the selected activity row from the delete click until the confirmation box closes.
        /// The Closed handler removes whatever this field holds at that time.
        /// </summary>
        private SalesTaxCodeActivity exceptionToDelete = null;
        private SalesTaxCodeRate taxRateToDelete = null;
        /// <summary>
        /// Debounces OnLoadData: each call restarts the 100 ms countdown, so a burst of calls
        /// produces one Load.
        /// </summary>
        private DispatcherTimer loadTimer;
        /// <summary>
        /// Inputs to both calculation queries. Each tab change resets them to the current time and
        /// an amount of 100.
        /// </summary>
        DateTime selectedDate;
        decimal taxAmount;
        
        public SalesTaxCalculationControl()
        {
            this.batchLoader = new BatchLoader(this.domainContext);
            InitializeComponent();
            // The grids bind straight to the context's entity collections, so entities loaded or
            // added through the context appear in them without further wiring.
            this.grdTaxRateCanada.ItemsSource = this.domainContext.SalesTaxCodeRates;
            this.grdActivityTaxExceptionCanada.ItemsSource = this.domainContext.SalesTaxCodeActivities;
            this.grdCalculatedTaxSales.ItemsSource = this.domainContext.SalesTaxLinesAdvances;
            this.grdCalculatedTaxExp.ItemsSource = this.domainContext.EffectiveTaxes;
            // The LoadingRow handlers bold result rows whose TaxCodeId is -1.
            this.grdCalculatedTaxSales.LoadingRow += new EventHandler<DataGridRowEventArgs>(grdCalculatedTaxSales_LoadingRow);
            this.grdCalculatedTaxExp.LoadingRow += new EventHandler<DataGridRowEventArgs>(grdCalculatedTaxExp_LoadingRow);
            this.loadTimer = new DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds, milliseconds) gives 100 ms here.
            this.loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            this.loadTimer.Tick += new EventHandler(loadTimer_Tick);
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }

        /// <summary>
        /// Sets bold only for a SalesTaxLinesAdvance row with TaxCodeId -1. A null row, another
        /// type or any other id returns without touching FontWeight.
        /// </summary>
        void grdCalculatedTaxSales_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            if (e.Row.DataContext is SalesTaxLinesAdvance)
            {
                SalesTaxLinesAdvance row = e.Row.DataContext as SalesTaxLinesAdvance;
                if (row == null)
                {
                    return;
                }

                if (row.TaxCodeId != -1)
                {
                    return;
                }
                e.Row.FontWeight = FontWeights.Bold;
            };
        }

        /// <summary>
        /// Same rule as the sales grid, applied to EffectiveTax rows in the expense results grid.
        /// </summary>
        void grdCalculatedTaxExp_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            if (e.Row.DataContext is EffectiveTax)
            {
                EffectiveTax row = e.Row.DataContext as EffectiveTax;
                if (row == null)
                {
                    return;
                }

                if (row.TaxCodeId != -1)
                {
                    return;
                }
                e.Row.FontWeight = FontWeights.Bold;
            };
        }

        /// <summary>
        /// Raises a change notification only when the value actually differs.
        /// </summary>
        public int UseType
        {
            get
            {
                return useType;
            }
            set
            {
                if (useType != value)
                {
                    useType = value;
                    NotifyPropertyChanged("UseType");
                }
            }
        }

        public int? AID
        {
            get
            {
                return aid;
            }
            set
            {
                if (aid != value)
                {
                    aid = value;
                    NotifyPropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// No notification is raised. The value must be set before Load or a calculation runs,
        /// because the queries read the field at call time.
        /// </summary>
        public int TaxCodeId
        {
            get { return taxCodeId; }
            set { taxCodeId = value; }
        }

        /// <summary>
        /// Notifies on every assignment, even when the new date equals the old one.
        /// </summary>
        public DateTime SelectedDate
        {
            get
            {
                return this.selectedDate;
            }

            set
            {
                this.selectedDate = value;
                this.NotifyPropertyChanged("SelectedDate");
            }
        }

        public decimal TaxAmount
        {
            get
            {
                return this.taxAmount;
            }

            set
            {
                this.taxAmount = value;
                this.NotifyPropertyChanged("TaxAmount");
            }
        }

        /// <summary>
        /// Cancels any pending cell edit and empties the rate set before querying. Once the batch
        /// completes, the grid holds only rows for the current taxCodeId.
        /// </summary>
        private void LoadTaxRateTab()
        {
            this.grdTaxRateCanada.CancelEdit();
            domainContext.SalesTaxCodeRates.Clear();
            this.batchLoader = new BatchLoader(this.domainContext);
            if (grdTaxRateCanada != null)
            {
                this.batchLoader.Add<SalesTaxCodeRate>(this.domainContext.GetSalesTaxCodeRatesQuery(taxCodeId));
                this.batchLoader.Execute(this.TaxRateGridBatchLoaderCompleted);
            }
        }

        /// <summary>
        /// No query runs here. This only cancels the grid edit and clears EffectiveTaxes, and
        /// calculated sales results appear only after btnCalculateTax_Click.
        /// </summary>
        private void LoadCalculatedTaxTab()
        {
            grdCalculatedTaxSales.CancelEdit();
            this.domainContext.EffectiveTaxes.Clear();
        }

        /// <summary>
        /// Only cancels the pending edit, and expense results appear only after
        /// btnCalculateTaxExp_Click.
        /// </summary>
        private void LoadCalculatedExpensesTab()
        {            
            grdCalculatedTaxExp.CancelEdit();
        }

        private void LoadActivityExceptionRateTab()
        {
            this.grdActivityTaxExceptionCanada.CancelEdit();
            this.domainContext.SalesTaxCodeActivities.Clear();
            this.batchLoader = new BatchLoader(this.domainContext);
            if (grdActivityTaxExceptionCanada != null)
            {
                this.batchLoader.Add<SalesTaxCodeActivity>(this.domainContext.GetSalesTaxCodeActivitiesQuery(taxCodeId));
                this.batchLoader.Execute(this.ActivityTaxExceptionGridBatchLoaderCompleted);
            }
        }

        /// <summary>
        /// Stopping before starting resets the countdown. The tick then calls Load once, 100 ms
        /// after the last OnLoadData call.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.loadTimer.Stop();
            this.loadTimer.Start();
        }

        private void loadTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per restart instead of repeating every 100
            // ms.
            this.loadTimer.Stop();
            this.Load();
        }

        public void Load()
        {
            // The collapse holds only until the activity tab loads successfully, because
            // ActivityTaxExceptionGridBatchLoaderCompleted sets the grid visible again.
            if (taxCodeId == 0)
            {
                grdActivityTaxExceptionCanada.Visibility = Visibility.Collapsed;
            }
            (Resources["ActivityDataSource"] as WBDomainDataSource).Load();
            // Tab indexes map 0 to rates, 1 to activity exceptions, 2 to calculated sales and 3 to
            // calculated expenses. Any other index loads nothing beyond the ActivityDataSource.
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

        /// <summary>
        /// Shows the grid with a vertical scrollbar when the sender is not an OperationBase or
        /// CheckError returns false. Elsewhere in this class, a false result is treated as no
        /// error.
        /// </summary>
        private void TaxRateGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op == null || RIAHelper.CheckError(op) == false)
            {
                this.grdTaxRateCanada.Visibility = Visibility.Visible;
                this.grdTaxRateCanada.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            }
        }

        private void ActivityTaxExceptionGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op == null || RIAHelper.CheckError(op) == false)
            {
                this.grdActivityTaxExceptionCanada.Visibility = Visibility.Visible;
                this.grdActivityTaxExceptionCanada.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            }
        }

        /// <summary>
        /// tabControlCanada SelectionChanged event.
        /// </summary>
        private void tabControlCanada_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each tab switch resets the calculation inputs to no activity, an amount of 100 and
            // the current time. It also empties both result sets, so earlier calculation results
            // never carry over.
            this.AID = null;
            this.TaxAmount = 100;
            this.SelectedDate = DateTime.Now;

            this.domainContext.EffectiveTaxes.Clear();
            this.domainContext.SalesTaxLinesAdvances.Clear();

            if (tabControlCanada != null)
            {
                // The same index dispatch as Load, run after the reset above.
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

        private void btnCalculateTax_Click(object sender, RoutedEventArgs e)
        {
            // Previous sales results are cleared first. The query then fills SalesTaxLinesAdvances
            // with lines for the tax code, date, activity, amount, use type and the current
            // company's CompID.
            this.domainContext.SalesTaxLinesAdvances.Clear();
            batchLoader = new BatchLoader(domainContext);
            this.batchLoader.Add<SalesTaxLinesAdvance>(this.domainContext.GetSalesTaxLinesAdvanceQuery(taxCodeId, SelectedDate, AID, TaxAmount, UseType, MainPage.Instance.CurrentCompany.CompID));
            this.batchLoader.Execute(this.CalculateTax_Completed);
        }

        /// <summary>
        /// Only reports an error through CheckError. Nothing is reloaded or rolled back.
        /// </summary>
        private void CalculateTax_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op != null)
                RIAHelper.CheckError(op);
        }

        private void btnCalculateTaxExp_Click(object sender, RoutedEventArgs e)
        {
            // The expense query takes no company id and receives the amount before the activity,
            // unlike the sales query. Its results fill EffectiveTaxes, the expense grid's source.
            this.domainContext.EffectiveTaxes.Clear();
            batchLoader = new BatchLoader(domainContext);
            this.batchLoader.Add<EffectiveTax>(this.domainContext.GetExpenseTaxLinesAdvancedQuery(taxCodeId, SelectedDate, TaxAmount, AID, UseType));
            this.batchLoader.Execute(this.CalculateTaxExpenses_Completed);
        }

        private void CalculateTaxExpenses_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (op != null)
                RIAHelper.CheckError(op);
        }

        /// <summary>
        /// domainContext PropertyChanged event.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Handlers below check IsBusy. A change made while a load or submit is running stays
            // pending in the context and is not submitted then.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        #region grdTaxRateCanada events
        private void OngrdTaxRateCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as WBDataGrid).CommitEdit();
            // Committing first puts the new cell value into the bound entity, so the rounding
            // below sees it.
            if (e.Column == (sender as WBDataGrid)["colRate"])
            {
                SalesTaxCodeRate taxRate = (e.Row.DataContext as SalesTaxCodeRate);
                if (taxRate != null)
                {
                    if (taxRate.Rate != null)
                    {
                        // Rounds the rate to 6 decimals, half away from zero. For example,
                        // 0.12345675 × 1,000,000 = 123456.75, plus 0.5 gives 123457.25, which
                        // truncates to 123457 and yields 0.123457. A rate of -0.0000025 becomes
                        // -2.5 - 0.5 = -3, giving -0.000003.
                        decimal value = Convert.ToDecimal(Math.Pow(10, 6));
                        taxRate.Rate = (decimal.Truncate((taxRate.Rate.Value * value) + (0.5m * Math.Sign(taxRate.Rate.Value))) / value);
                    }
                }
            }

            // Submits only when something changed, nothing is loading or submitting, and the
            // context has no validation errors.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
        }
        #endregion

        #region grdActivityTaxExceptionCanada events
        private void OngrdActivityTaxExceptionCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as CustomDataGrid).CommitEdit();            

            // Submits whenever there are changes and no load or submit is running.
            if (domainContext.HasChanges && !IsBusy)
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
        }

        private void OnActivityExceptionDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            // Cancels the edit before reading the selection. The chosen row is stored in
            // exceptionToDelete for the Closed handler.
            this.grdActivityTaxExceptionCanada.CancelEdit();
            this.exceptionToDelete = this.grdActivityTaxExceptionCanada.SelectedItem as SalesTaxCodeActivity;
            if (this.exceptionToDelete != null)
            {
                WorkBookMessageInputBox confirmDelete = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)SYSMessagesEnum.SYS_Confirmation_Delete, "the selected activity"), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                confirmDelete.Show();
                confirmDelete.Closed += OnActivityExceptionDeleteConfirmBoxClosed;
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row");
            }
        }

        private void OnActivityExceptionDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            // Only OK removes the stored row. If the context is busy, the removal stays pending
            // and is not submitted here.
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                domainContext.SalesTaxCodeActivities.Remove(exceptionToDelete);
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges().Completed += OnDeleteActivityExceptionCompleted;
                }
            }
        }

        private void OnDeleteActivityExceptionCompleted(object sender, EventArgs e)
        { 
            // The activity tab reloads only when the sender is not an OperationBase or CheckError
            // reports no error.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                LoadActivityExceptionRateTab();
            }
        }
        #endregion

        #region grdTaxRateCanada events
        private void OnTaxRateDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            // Mirrors the activity delete flow, storing the selected rate in taxRateToDelete for
            // the confirmation handler.
            this.grdTaxRateCanada.CancelEdit();
            this.taxRateToDelete = this.grdTaxRateCanada.SelectedItem as SalesTaxCodeRate;
            if (this.taxRateToDelete != null)
            {
                WorkBookMessageInputBox confirmDelete = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)SYSMessagesEnum.SYS_Confirmation_Delete, "the selected tax rate"), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                confirmDelete.Show();
                confirmDelete.Closed += OnTaxRateDeleteConfirmBoxClosed;
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row");
            }
        }

        private void OnTaxRateDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            // Only OK removes the stored rate, and a busy context leaves the removal pending.
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                domainContext.SalesTaxCodeRates.Remove(taxRateToDelete);
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges().Completed += OnDeleteTaxRateCompleted;
                }
            }
        }

        private void OnDeleteTaxRateCompleted(object sender, EventArgs e)
        {
            // Reloads the rates when the submit reports no error, which brings back the server's
            // view of the tax code.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                LoadTaxRateTab();
            }
        }

        private void TaxRateInsertButton_Click(object sender, RoutedEventArgs e)
        {
            NewTaxRateCreationInputBox taxRateInsertBox = new NewTaxRateCreationInputBox();
            // Closed is hooked before Show, so the dialog's result is always handled.
            taxRateInsertBox.Closed += OnNewTaxRateBoxClosed;
            taxRateInsertBox.Show();
        }

        private void OnNewTaxRateBoxClosed(object sender, EventArgs e)
        {
            NewTaxRateCreationInputBox taxRateInputBox = sender as NewTaxRateCreationInputBox;
            // The checks run in sequence, and after the first failure the remaining ones are
            // skipped. For example, maximum amount "abc" stops the chain before the minimum is
            // parsed, and no row is added or reported.
            if (taxRateInputBox.DialogResult == true && taxRateInputBox.DialogResult != null)
            {
                decimal maximumAmount = 0, minimumAmount = 0;
                bool flag = true;
                flag = flag ? taxRateInputBox.Rate != null : flag;
                flag = flag ? decimal.TryParse(taxRateInputBox.MaximumAmountTextBox.Text, out maximumAmount) : flag;
                flag = flag ? decimal.TryParse(taxRateInputBox.MinimumAmountTextBox.Text, out minimumAmount) : flag;
                flag = flag ? taxRateInputBox.ValidFromDatePicker.SelectedDate.HasValue : flag;
                if (flag)
                {
                    decimal rate = (decimal)(taxRateInputBox.Rate);                    
                    var taxRate = new SalesTaxCodeRate();
                    taxRate.TaxCodeId = taxCodeId;
                    // The dialog takes a percentage: an entry of 7.5 is stored as 0.075.
                    taxRate.Rate = Convert.ToDecimal(rate) / 100;
					taxRate.ValidFrom = taxRateInputBox.ValidFromDatePicker.SelectedDate.Value;
					taxRate.MaxAmount = Convert.ToDecimal(maximumAmount);
					taxRate.MinAmount = Convert.ToDecimal(minimumAmount);
					this.domainContext.SalesTaxCodeRates.Add(taxRate);
					this.grdTaxRateCanada.ItemsSource = this.domainContext.SalesTaxCodeRates;
                    // A successful insert reloads the rate tab through OnInsertTaxRateCompleted.
                    if (domainContext.HasChanges && !IsBusy)
                        domainContext.SubmitChanges().Completed += OnInsertTaxRateCompleted;
                }
            }
        }

        private void OnInsertTaxRateCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                LoadTaxRateTab();
            }
        }
        #endregion

        #region grdActivityTaxExceptionCanada events
        private void ActivityExceptionInsertButton_Click(object sender, RoutedEventArgs e)
        {
            NewActivityExceptionCreationInputBox newActivityInsertBox = new NewActivityExceptionCreationInputBox();
            newActivityInsertBox.Closed += OnNewActivityExceptionBoxClosed;
            newActivityInsertBox.Show();
        }

        private void OnNewActivityExceptionBoxClosed(object sender, EventArgs e)
        {
            NewActivityExceptionCreationInputBox newActivityInsertBox = sender as NewActivityExceptionCreationInputBox;
            if (newActivityInsertBox.DialogResult == true && newActivityInsertBox.DialogResult != null)
            {
                int aid = 0;
                decimal taxRate = 0;
                decimal deductible = 1;
                int usedOn = 0;

                bool flag = true;
                // AID and UsedOn go through ToString and int.TryParse. A value that doesn't print
                // as an integer stops the insert silently, as does unparsable tax rate or
                // deductible text or a missing date.
                flag = flag ? int.TryParse(newActivityInsertBox.AID.ToString(), out aid) : flag;
                flag = flag ? decimal.TryParse(newActivityInsertBox.TaxRateTextBox.Text, out taxRate) : flag;
                flag = flag ? decimal.TryParse(newActivityInsertBox.DeductibleTextBox.Text, out deductible) : flag;
                flag = flag ? newActivityInsertBox.ValidFromDatePicker.SelectedDate.HasValue : flag;
                flag = flag ? int.TryParse(newActivityInsertBox.UsedOn.ToString(), out usedOn) : flag;

                if (flag)
                {
                    var taxCodeActivity = new SalesTaxCodeActivity();
                    taxCodeActivity.TaxCodeId = taxCodeId;
                    taxCodeActivity.ActivityId = Convert.ToInt32(aid);
                    // Both percentages are divided by 100. A tax rate of 15 is stored as 0.15, and
                    // a deductible of 50 as 0.5.
                    taxCodeActivity.TaxRate = Convert.ToDecimal(taxRate) / 100;
					taxCodeActivity.ValidFrom = newActivityInsertBox.ValidFromDatePicker.SelectedDate.Value;
					taxCodeActivity.Deductable = Convert.ToDecimal(deductible) / 100;
					taxCodeActivity.UsedOnEnum = newActivityInsertBox.UsedOn;

					this.grdActivityTaxExceptionCanada.CancelEdit();
					this.domainContext.SalesTaxCodeActivities.Add(taxCodeActivity);
					this.grdActivityTaxExceptionCanada.ItemsSource = this.domainContext.SalesTaxCodeActivities;
                    if (domainContext.HasChanges && !IsBusy)
                        domainContext.SubmitChanges().Completed += OnInsertActivityExceptionCompleted;
                }
            }
        }

        private void OnInsertActivityExceptionCompleted(object sender, EventArgs e)
        {
            // On error, RejectChanges discards every pending change in the shared context,
            // including this insert. The tab reloads only after a successful submit.
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase))
            {
                this.domainContext.RejectChanges();
                return;
            }
            LoadActivityExceptionRateTab();
        }
        #endregion

        /// <summary>
        /// Fills the used-on choices from the enum descriptions registered for
        /// SalesTaxCodeActivity_UsedOn each time the combo box loads.
        /// </summary>
        private void UsedOnWBAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)SYSEnums.SalesTaxCodeActivity_UsedOn);
        }
    }
}
