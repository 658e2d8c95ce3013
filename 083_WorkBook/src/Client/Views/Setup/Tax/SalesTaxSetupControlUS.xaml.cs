/*
 * Shows US sales tax codes as a three-level cascade of state, county and special codes, all over
 * one shared domain context, and points a rate-and-exception detail grid at the selected code.
 * Each level's load clears its collection and runs a query. Its completion handler then either
 * selects the first row, or, with a row already selected, loads the next level (when that level's
 * flag is set) or hands the selected id to the detail grid. Row selections pass through three 100
 * ms timers that cancel one another, so only the selection that stays in place triggers a load.
 * Cell edits and the active checkboxes save through the context. A cell edit then reloads the
 * level that was edited, and a dialog adds special codes under the selected county.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
// using Workbook.SharedResources; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.Tax;
using WorkBook.UI.Controls.CustomControls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Views.Setup.Tax;
using System;
using System.Windows.Threading;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class SalesTaxSetupControlUS : BaseUserControlView
    {
        /// <summary>
        /// Raised with the selected state row's TaxCodeDescription once a state selection settles;
        /// county and special selections don't raise it.
        /// </summary>
        public delegate void OnChangedTitleUS(string title);
        public event OnChangedTitleUS ChangeTitleUS;

        /// <summary>
        /// One context serves the three grids, the autocompletes and every submit, so a
        /// SubmitChanges from any handler sends the pending edits of all levels together.
        /// </summary>
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();
        /// <summary>
        /// Each load method replaces this with a fresh loader, so the field only refers to the
        /// loader of the most recent load.
        /// </summary>
        private BatchLoader batchLoader;

        /// <summary>
        /// Passed to every tax query and to the jurisdiction query; its setter doesn't reload, so
        /// it has to be set before the first load.
        /// </summary>
        private int countryId;
        private bool hideInactiveTaxCodes = false;
        /// <summary>
        /// Holds the id of whichever level last drove a load or the detail grid: a state, county or
        /// special code id, depending on which handler ran last.
        /// </summary>
        private int taxCodeIdSelected;

        /// <summary>
        /// When false, the cascade stops at that level and its selected id goes straight to
        /// grdTaxRateAndException instead of loading the next grid; these flags are only set
        /// through their properties.
        /// </summary>
        private bool isCountyGridChecked;
        private bool isSpecialGridChecked;
        /// <summary>
        /// Updated only when a state load returns at least one row; an empty result leaves the
        /// previous count in place.
        /// </summary>
        private int recordsInStateGrid;

        /// <summary>
        /// One timer per grid, used to delay selection handling until the selection has stopped
        /// changing.
        /// </summary>
        private DispatcherTimer stateGridTimer;
        private DispatcherTimer countyGridTimer;
        private DispatcherTimer specialGridTimer;

        /// <summary>
        /// Builds the loader before InitializeComponent, then binds each grid to its context
        /// collection so later loads fill the grids in place, hides the county and special grids,
        /// and sets up the selection timers.
        /// </summary>
        public SalesTaxSetupControlUS()
        {
            this.batchLoader = new BatchLoader(domainContext);

            InitializeComponent();
            grdStateTaxCode.ItemsSource = domainContext.StateSalesTaxes;
            grdCountyTaxCode.ItemsSource = domainContext.CountySalesTaxes;
            grdSpecialTaxCode.ItemsSource = domainContext.SpecialSalesTaxes;
            grdCountyTaxCode.Visibility = System.Windows.Visibility.Collapsed;
            grdSpecialTaxCode.Visibility = System.Windows.Visibility.Collapsed;

            // create busy indicator
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Create Timers
            stateGridTimer = new DispatcherTimer();
            countyGridTimer = new DispatcherTimer();
            specialGridTimer = new DispatcherTimer();

            // Configure Timer Intervals
            TimeSpan stateInterval = new TimeSpan();
            TimeSpan countyInterval = new TimeSpan();
            TimeSpan specialInterval = new TimeSpan();

            // 100 ms each, read as days, hours, minutes, seconds and milliseconds.
            stateInterval = new TimeSpan(0, 0, 0, 0, 100);
            countyInterval = new TimeSpan(0, 0, 0, 0, 100);
            specialInterval = new TimeSpan(0, 0, 0, 0, 100);
            stateGridTimer.Interval = stateInterval;
            countyGridTimer.Interval = countyInterval;
            specialGridTimer.Interval = specialInterval;

            // Configure Timer Events
            stateGridTimer.Tick += new EventHandler(stateGridTimer_Tick);
            countyGridTimer.Tick += new EventHandler(countyGridTimer_Tick);
            specialGridTimer.Tick += new EventHandler(specialGridTimer_Tick);
        }

        /// <summary>
        /// Recomputed on every context property change, so IsBusy is true while a load or a submit
        /// runs and drops back once both have finished.
        /// </summary>
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        public bool HideInactiveTaxCodes
        {
            get { return hideInactiveTaxCodes; }
            // Only the state level reloads here; the county and special levels follow from the
            // state completion handler when their flags are set.
            set
            {
                hideInactiveTaxCodes = value;
                NotifyPropertyChanged("HideInactiveTaxCodes");
                LoadStateGrid(); // reload data
            }
        }

        public int CountryID
        {
            get { return countryId; }
            set { countryId = value; }
        }

        public int TaxCodeIdSelected
        {
            get { return taxCodeIdSelected; }
            set { taxCodeIdSelected = value; }
        }

        public bool IsCountyGridChecked
        {
            get { return isCountyGridChecked; }
            set { isCountyGridChecked = value; }
        }

        public bool IsSpecialGridChecked
        {
            get { return isSpecialGridChecked; }
            set { isSpecialGridChecked = value; }
        }

        public int RecordsInStateGrid
        {
            get { return recordsInStateGrid; }
            set { recordsInStateGrid = value; }
        }

        #region Loading
        /// <summary>
        /// Batches the state codes with the jurisdictions and financial accounts that the
        /// autocomplete editors bind to, and leaves the follow-up to StateGridBatchLoaderCompleted.
        /// </summary>
        public void LoadStateGrid()
        {
            this.batchLoader = new BatchLoader(domainContext);

            // Ends any open cell edit on all three grids before the collection they show is
            // emptied.
            this.grdStateTaxCode.CancelEdit();
            this.grdCountyTaxCode.CancelEdit();
            this.grdSpecialTaxCode.CancelEdit();

            // Loaded entities are added to the existing set, so without this clear, rows the new
            // query no longer returns (such as ones now hidden as inactive) could stay in the
            // grid.
            domainContext.StateSalesTaxes.Clear();

            // Passes a null parent and 1, where the county load passes the state id with 2 and the
            // special load passes the county id with 3.
            batchLoader.Add(domainContext.GetStateSalesTaxesQuery(this.countryId, null, 1, MainPage.Instance.CurrentCompany.CompID, this.HideInactiveTaxCodes));
            batchLoader.Add(domainContext.GetSalesTaxCodeJurisdictionsQuery(countryId));
            batchLoader.Add(domainContext.GetFinAccountsQuery(MainPage.Instance.CurrentCompany.CompID));

            batchLoader.Execute(StateGridBatchLoaderCompleted);
        }

        /// <summary>
        /// Loads the counties under one state code; the id is widened to int? because the query's
        /// parent parameter is nullable, and the state load passes null there.
        /// </summary>
        public void LoadCountyGrid(int stateTaxCodeId)
        {
            int? parentTaxCodeId = stateTaxCodeId;

            // Skips the load if the grid hasn't been created yet by InitializeComponent.
            if (grdCountyTaxCode != null)
            {
                this.grdStateTaxCode.CancelEdit();
                this.grdCountyTaxCode.CancelEdit();
                this.grdSpecialTaxCode.CancelEdit();

                this.batchLoader = new BatchLoader(domainContext);

                domainContext.CountySalesTaxes.Clear();

                this.batchLoader.Add(domainContext.GetCountySalesTaxesQuery(this.countryId, parentTaxCodeId, 2, MainPage.Instance.CurrentCompany.CompID, this.HideInactiveTaxCodes));

                batchLoader.Execute(CountyGridBatchLoaderCompleted);
            }
        }

        /// <summary>
        /// Same pattern as LoadCountyGrid one level down, with the county id as parent.
        /// </summary>
        public void LoadSpecialTaxGrid(int countyTaxCodeId)
        {
            int? parentTaxCodeId = countyTaxCodeId;

            if (grdSpecialTaxCode != null)
            {
                this.grdStateTaxCode.CancelEdit();
                this.grdCountyTaxCode.CancelEdit();
                this.grdSpecialTaxCode.CancelEdit();

                this.batchLoader = new BatchLoader(domainContext);

                domainContext.SpecialSalesTaxes.Clear();

                this.batchLoader.Add(domainContext.GetSpecialSalesTaxesQuery(this.countryId, parentTaxCodeId, 3, MainPage.Instance.CurrentCompany.CompID, this.HideInactiveTaxCodes));

                batchLoader.Execute(SpecialTaxGridBatchLoaderCompleted);
            }
        }

        /// <summary>
        /// Both the first load and a reload start at the state level; the lower levels load through
        /// the completion chain.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            LoadStateGrid();
        }

        /// <summary>
        /// Runs once the whole batch has finished and goes on only when the sender isn't an
        /// OperationBase or RIAHelper.CheckError finds no error. With rows but no selection, it
        /// selects row 0 and returns, leaving the rest to the selection path that this new
        /// selection starts. With a selection still in place, it goes on at once.
        /// </summary>
        private void StateGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                grdStateTaxCode.Visibility = Visibility.Visible;
                grdStateTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                // An empty result leaves the county and detail grids as they were.
                if (domainContext.StateSalesTaxes.Count > 0)
                {
                    recordsInStateGrid = domainContext.StateSalesTaxes.Count;
                    if (grdStateTaxCode.SelectedItem == null)
                    {
                        grdStateTaxCode.SelectedIndex = 0;
                        return;
                    }
                    else
                        taxCodeIdSelected = ((StateSalesTax)grdStateTaxCode.SelectedItem).StateTaxCodeId;

                    // For example, with the county flag set and state id 12 selected,
                    // LoadCountyGrid(12) runs and the county completion later decides what the
                    // detail grid shows.
                    if (isCountyGridChecked)
                    {
                        txtCountyGrid.Visibility = Visibility.Visible;
                        grdCountyTaxCode.Visibility = Visibility.Visible;
                        grdCountyTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
                        LoadCountyGrid(taxCodeIdSelected);
                    }
                    else
                    {
                        txtCountyGrid.Visibility = Visibility.Collapsed;
                        grdCountyTaxCode.Visibility = Visibility.Collapsed;
                        grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                        grdTaxRateAndException.LoadData();
                        grdTaxRateAndException.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the state completion one level down: it selects row 0 if needed, then loads the
        /// special grid or shows the county's rates.
        /// </summary>
        private void CountyGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                grdCountyTaxCode.Visibility = Visibility.Visible;
                grdCountyTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                if (domainContext.CountySalesTaxes.Count > 0)
                {
                    if (grdCountyTaxCode.SelectedItem == null)
                    {
                        grdCountyTaxCode.SelectedIndex = 0;
                        return;
                    }

                    taxCodeIdSelected = ((CountySalesTax)grdCountyTaxCode.SelectedItem).CountyTaxCodeId;

                    // With the special level on, the special completion sets the detail grid
                    // later; otherwise the special toolbar, panel and grid are hidden and the
                    // county's rates show.
                    if (isSpecialGridChecked)
                    {
                        toolbarSpecialTax.Visibility = Visibility.Visible;
                        stackpanelSpecialTaxGrid.Visibility = Visibility.Visible;
                        grdSpecialTaxCode.Visibility = Visibility.Visible;
                        grdSpecialTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                        LoadSpecialTaxGrid(taxCodeIdSelected);
                    }
                    else
                    {
                        toolbarSpecialTax.Visibility = Visibility.Collapsed;
                        stackpanelSpecialTaxGrid.Visibility = Visibility.Collapsed;
                        grdSpecialTaxCode.Visibility = Visibility.Collapsed;

                        taxCodeIdSelected = ((CountySalesTax)grdCountyTaxCode.SelectedItem).CountyTaxCodeId;
                        grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                        grdTaxRateAndException.LoadData();
                        grdTaxRateAndException.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    // A state without counties still gets a detail grid, filled with the selected
                    // state's id.
                    if (grdStateTaxCode.SelectedItem as StateSalesTax != null)
                    {
                        taxCodeIdSelected = ((StateSalesTax)grdStateTaxCode.SelectedItem).StateTaxCodeId;
                        grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                        grdTaxRateAndException.LoadData();
                        grdTaxRateAndException.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the selected special code's rates. When the county has no special codes, it falls
        /// back to the selected county's id.
        /// </summary>
        private void SpecialTaxGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                grdSpecialTaxCode.Visibility = Visibility.Visible;
                grdSpecialTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                if (domainContext.SpecialSalesTaxes.Count > 0)
                {
                    if (grdSpecialTaxCode.SelectedItem == null)
                    {
                        grdSpecialTaxCode.SelectedIndex = 0;
                        return;
                    }

                    taxCodeIdSelected = ((SpecialSalesTax)grdSpecialTaxCode.SelectedItem).SpecialTaxCodeId;
                    grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                    grdTaxRateAndException.LoadData();
                    grdTaxRateAndException.Visibility = Visibility.Visible;
                }
                else
                {
                    if (grdCountyTaxCode.SelectedItem as CountySalesTax != null)
                    {
                        taxCodeIdSelected = ((CountySalesTax)grdCountyTaxCode.SelectedItem).CountyTaxCodeId;
                        grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                        grdTaxRateAndException.LoadData();
                        grdTaxRateAndException.Visibility = Visibility.Visible;
                    }
                }
            }
        }
        #endregion

        #region Selection Timers
        /// <summary>
        /// Stops All Timers
        /// </summary>
        private void StopAllTimers()
        {
            // Stopping every timer, not just one, drops any pending tick of another level whenever
            // a new selection or tick comes in.
            stateGridTimer.Stop();
            countyGridTimer.Stop();
            specialGridTimer.Stop();
        }

        /// <summary>
        /// Begins ticking events on the State Grid Timer
        /// </summary>
        private void stateGridTimer_Tick(object sender, System.EventArgs e)
        {
            // Stops before handling because a DispatcherTimer repeats; without this, the same
            // selection would be handled again every 100 ms.
            StopAllTimers();
            stateGridSelectionChanged();
        }

        /// <summary>
        /// Begins ticking events on the County Grid Timer
        /// </summary>
        private void countyGridTimer_Tick(object sender, System.EventArgs e)
        {
            StopAllTimers();
            countyGridSelectionChanged();
        }

        /// <summary>
        /// Begins ticking events on the Special Tax Grid Timer
        /// </summary>
        private void specialGridTimer_Tick(object sender, System.EventArgs e)
        {
            StopAllTimers();
            SpecialGridSelectionChanged();
        }

        /// <summary>
        /// Stops ticking on all other timers and starts ticking event on the state grid timer.
        /// </summary>
        private void grdStateTaxCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Stop then Start restarts the 100 ms wait, so rows passed 50 ms apart with the arrow
            // keys keep resetting it, and only the row that stays selected triggers a load.
            StopAllTimers();
            stateGridTimer.Start();
        }

        /// <summary>
        /// Stops ticking on all other timers and starts ticking event on the county grid timer.
        /// </summary>
        private void grdCountyTaxCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StopAllTimers();
            countyGridTimer.Start();
        }

        /// <summary>
        /// Stops ticking on all other timers and starts ticking event on the special grid timer.
        /// </summary>
        private void grdSpecialTaxCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StopAllTimers();
            specialGridTimer.Start();
        }

        /// <summary>
        /// Reached only from the state timer tick. With the county flag set, it only starts the
        /// county load; CountyGridBatchLoaderCompleted makes the county grid visible.
        /// </summary>
        private void stateGridSelectionChanged()
        {
            // Drops any unfinished cell edit in the state grid before the selection moves on.
            grdStateTaxCode.CancelEdit();
            if (grdStateTaxCode.SelectedItem as StateSalesTax != null)
            {
                taxCodeIdSelected = ((StateSalesTax)grdStateTaxCode.SelectedItem).StateTaxCodeId;

                if (isCountyGridChecked)
                {
                    LoadCountyGrid(taxCodeIdSelected);
                }
                else
                {
                    txtCountyGrid.Visibility = Visibility.Collapsed;
                    grdCountyTaxCode.Visibility = Visibility.Collapsed;

                    grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                    grdTaxRateAndException.LoadData();
                    grdTaxRateAndException.Visibility = Visibility.Visible;
                }

                // The title is updated for any selected state row, whichever branch ran above.
                ChangeTitleUS(((StateSalesTax)grdStateTaxCode.SelectedItem).TaxCodeDescription);
            }
        }

        /// <summary>
        /// Same pattern one level down. Here the special level takes the place of the county level,
        /// and no title event is raised.
        /// </summary>
        private void countyGridSelectionChanged()
        {
            grdCountyTaxCode.CancelEdit();
            if (grdCountyTaxCode.SelectedItem as CountySalesTax != null)
            {
                taxCodeIdSelected = ((CountySalesTax)grdCountyTaxCode.SelectedItem).CountyTaxCodeId;

                if (isSpecialGridChecked)
                {
                    LoadSpecialTaxGrid(taxCodeIdSelected);
                }
                else
                {
                    toolbarSpecialTax.Visibility = Visibility.Collapsed;
                    grdSpecialTaxCode.Visibility = Visibility.Collapsed;

                    grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                    grdTaxRateAndException.LoadData();
                    grdTaxRateAndException.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// The deepest level: a selected special row always ends in the detail grid, with no
        /// further load.
        /// </summary>
        private void SpecialGridSelectionChanged()
        {
            grdSpecialTaxCode.CancelEdit();
            if (grdSpecialTaxCode.SelectedItem as SpecialSalesTax != null)
            {
                taxCodeIdSelected = ((SpecialSalesTax)grdSpecialTaxCode.SelectedItem).SpecialTaxCodeId;

                grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                grdTaxRateAndException.LoadData();
                grdTaxRateAndException.Visibility = Visibility.Visible;
            }
        }
        #endregion

        #region Autocompletes Loaded
        /// <summary>
        /// Binds to the jurisdiction collection filled by the state batch load, then calls
        /// PopulateComplete on the control; the account autocompletes below don't make that call.
        /// </summary>
        private void jurisdictionListAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox wbAutoComplete = (WBAutoCompleteComboBox)sender;

            if (wbAutoComplete != null)
            {
                wbAutoComplete.ItemsSource = this.domainContext.SalesTaxCodeJurisdictions;
                wbAutoComplete.PopulateComplete();
            }
        }

        /// <summary>
        /// Both account autocompletes share the FinAccounts collection loaded together with the
        /// state grid.
        /// </summary>
        private void TaxAccountDebtorAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox wbAutoComplete = (WBAutoCompleteComboBox)sender;

            if (wbAutoComplete != null)
            {
                wbAutoComplete.ItemsSource = domainContext.FinAccounts;
            }
        }

        private void TaxAccountCreditorAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox wbAutoComplete = (WBAutoCompleteComboBox)sender;

            if (wbAutoComplete != null)
            {
                wbAutoComplete.ItemsSource = domainContext.FinAccounts;
            }
        }
        #endregion

        #region Cell Edit Ended
        /// <summary>
        /// Commits the cell edit into its entity, then submits the whole change set, but only when
        /// there are changes and no load or submit is running. Otherwise the change stays pending
        /// in the context and goes out with a later submit.
        /// </summary>
        private void OnStateGridTaxCodeCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid senderDataGrid = sender as CustomDataGrid;
            senderDataGrid.CommitEdit();

            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.domainContext.SubmitChanges().Completed += OnStateGridTaxCodeCellEditEndedCompleted;
            }
        }

        /// <summary>
        /// A successful save reloads the state level, which cascades down to the lower levels
        /// through the completion handlers.
        /// </summary>
        private void OnStateGridTaxCodeCellEditEndedCompleted(object sender, System.EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError((sender as OperationBase)))
            {
                this.LoadStateGrid();
            }
        }
        private void OnCountyGridTaxCodeCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid senderDataGrid = sender as CustomDataGrid;
            senderDataGrid.CommitEdit();

            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.domainContext.SubmitChanges().Completed += OnCountyGridTaxCodeCellEditEndedCompleted;
            }
        }

        /// <summary>
        /// After a successful save, reloads the counties under the state row that is selected at
        /// that moment.
        /// </summary>
        private void OnCountyGridTaxCodeCellEditEndedCompleted(object sender, System.EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError((sender as OperationBase)))
            {
                taxCodeIdSelected = ((StateSalesTax)grdStateTaxCode.SelectedItem).StateTaxCodeId;
                this.LoadCountyGrid(taxCodeIdSelected);
            }
        }

        private void OnSpecialTaxGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid senderDataGrid = sender as CustomDataGrid;
            senderDataGrid.CommitEdit();

            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.domainContext.SubmitChanges().Completed += OnSpecialTaxGridCellEditEndedCompleted;
            }
        }

        /// <summary>
        /// After a successful save, reloads the special codes under the county row that is selected
        /// at that moment.
        /// </summary>
        private void OnSpecialTaxGridCellEditEndedCompleted(object sender, System.EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError((sender as OperationBase)))
            {
                taxCodeIdSelected = ((CountySalesTax)grdCountyTaxCode.SelectedItem).CountyTaxCodeId;
                this.LoadSpecialTaxGrid(taxCodeIdSelected);
            }
        }
        #endregion

        /// <summary>
        /// The checkbox sits in a grid row, so its DataContext is that row's entity. The type tests
        /// pick the level, copy the check state into IsActive and submit without reloading any
        /// grid.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox)
            {
                if ((sender as CheckBox).DataContext is StateSalesTax)
                {
                    StateSalesTax ss = (sender as CheckBox).DataContext as StateSalesTax;
                    if (ss != null)
                    {
                        ss.IsActive = (sender as CheckBox).IsChecked.Value;
                        this.SubmitWhenIdle();
                    }
                }

                if ((sender as CheckBox).DataContext is CountySalesTax)
                {
                    CountySalesTax cs = (sender as CheckBox).DataContext as CountySalesTax;
                    if (cs != null)
                    {
                        cs.IsActive = (sender as CheckBox).IsChecked.Value;
                        this.SubmitWhenIdle();
                    }
                }

                if ((sender as CheckBox).DataContext is SpecialSalesTax)
                {
                    SpecialSalesTax sts = (sender as CheckBox).DataContext as SpecialSalesTax;
                    if (sts != null)
                    {
                        sts.IsActive = (sender as CheckBox).IsChecked.Value;
                        this.SubmitWhenIdle();
                    }
                }
            }
        }

        /// <summary>
        /// Submits now, or as soon as the submit already running has finished.
        /// </summary>
        private void SubmitWhenIdle()
        {
            // Only IsSubmitting is checked here, so a running load doesn't delay this submit.
            if (!this.domainContext.IsSubmitting)
            {
                this.domainContext.SubmitChanges();
                return;
            }

            // Declared as null first so the lambda can refer to itself. It waits for the
            // PropertyChanged on which IsSubmitting has gone false, then detaches itself before
            // submitting, so it submits only once.
            System.ComponentModel.PropertyChangedEventHandler handler = null;
            handler = (s, args) =>
            {
                if (!this.domainContext.IsSubmitting)
                {
                    this.domainContext.PropertyChanged -= handler;
                    this.domainContext.SubmitChanges();
                }
            };
            this.domainContext.PropertyChanged += handler;
        }

        /// <summary>
        /// Adds a special code under the selected county row. A null SelectedItem gets through the
        /// cast but fails the is test, so with no county selected the else branch shows message
        /// 60896.
        /// </summary>
        private void SpecialTaxCodeInsertButton_Click(object sender, RoutedEventArgs e)
        {
            CountySalesTax parentRecord = (CountySalesTax)grdCountyTaxCode.SelectedItem;
            if (parentRecord is CountySalesTax)
            {
                int parentTaxCodeId = parentRecord.CountyTaxCodeId;

                SpecialTaxCodeInsertInputBox dlg = new SpecialTaxCodeInsertInputBox(parentTaxCodeId);

                dlg.Closed += (ss, ee) =>
                {
                    // Goes on only when the dialog closed with a true result; a false or null
                    // result ends here.
                    if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                    {
                        string taxCode = dlg.TaxCode;
                        string taxName = dlg.TaxName;

                        // The new code is tied to the county through parentTaxCodeId and to the
                        // current company; the third argument is passed as null.
                        InvokeOperation newSpecialOp = domainContext.SalesTaxCreateSpecialTax(taxCode, taxName, null, parentTaxCodeId, MainPage.Instance.CurrentCompany.CompID);
                        newSpecialOp.Completed += (s3, e3) =>
                        {
                            // Re-runs the special-tax query for the same county through
                            // domainContext.Refresh rather than LoadSpecialTaxGrid. This code
                            // therefore doesn't clear the special collection or reselect row 0.
                            domainContext.Refresh(domainContext.GetSpecialSalesTaxesQuery(this.countryId, parentTaxCodeId, 3, MainPage.Instance.CurrentCompany.CompID, this.HideInactiveTaxCodes));
                        };
                    }
                };
                // All follow-up work is in the Closed handler attached above, which runs once the
                // dialog is closed.
                dlg.Show();
            }
            else
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60896));
        }
    }
}
