/*
 * Drives a two-level Canadian sales tax setup screen: a federal tax code grid, a province grid
 * filtered by the chosen federal code, and a rate and exception view for whichever code is picked
 * last. LoadFederalGrid batch-loads federal codes, jurisdictions and financial accounts into one
 * shared domain context, then selects the first federal row. Selection changes go through 100 ms
 * timers before loading provinces or rates, and taxCodeIdSelected holds the most recent pick. Cell
 * edits and checkbox clicks submit through the same context and then reload the affected grid.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Tax;
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class SalesTaxSetupControlCanada : BaseUserControlView
    {
        /// <summary>
        /// One context for the whole control: both grids, the auto-complete lists and every submit
        /// use its entity sets, so clearing a set here empties whatever is bound to it.
        /// </summary>
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();

        /// <summary>
        /// Replaced with a fresh instance on every load, so the one built in the constructor only
        /// matters until the first load.
        /// </summary>
        BatchLoader batchLoader;
        int countryId;
        /// <summary>
        /// Shared by both levels: a federal selection sets it to the federal code's ID, and a later
        /// province selection overwrites it with the province code's ID.
        /// </summary>
        int taxCodeIdSelected;
        /// <summary>
        /// Debounce timers: a selection change restarts one of them, and the load runs only after
        /// 100 ms with no further change.
        /// </summary>
        DispatcherTimer federalGridTimer;
        DispatcherTimer provinceGridTimer;

        public delegate void OnChangedTitleCanada(string title);
        public event OnChangedTitleCanada ChangeTitleCanada;

        private bool hideInactiveTaxCodes;

        public SalesTaxSetupControlCanada()
        {
            batchLoader = new BatchLoader(domainContext);

            InitializeComponent();

            // Create a data source for the Federal Grid
            this.grdFederalTaxCode.ItemsSource = domainContext.FederalSalesTaxes;

            // Create a data source for the Province Grid
            this.grdProvinceTaxCode.ItemsSource = domainContext.ProvinceSalesTaxes;

            // Stays hidden until ProvinceGridBatchLoaderCompleted first shows it.
            grdProvinceTaxCode.Visibility = Visibility.Collapsed;

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.domainContext_PropertyChanged);

            // Initialize timers
            federalGridTimer = new DispatcherTimer();
            provinceGridTimer = new DispatcherTimer();

            // 100 milliseconds, shared by both debounce timers.
            TimeSpan ts = new TimeSpan(0,0,0,0,100);
            federalGridTimer.Interval = ts;
            provinceGridTimer.Interval = ts;

            federalGridTimer.Tick += new EventHandler(federalGridTimer_Tick);
            provinceGridTimer.Tick += new EventHandler(provinceGridTimer_Tick);
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy is also the guard that keeps the cell-edit handlers from starting a second
            // submit.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        public bool HideInactiveTaxCodes
        {
            get { return this.hideInactiveTaxCodes; }
            set
            {
                // A change triggers a full federal reload, and the same flag filters the next
                // province query, so both grids follow it.
                this.hideInactiveTaxCodes = value;
                this.NotifyPropertyChanged("HideInactiveTaxCodes");
                this.LoadFederalGrid();
            }
        }

        /// <summary>
        /// Every query in this control is scoped by this value; until it is set it stays at its
        /// default of 0.
        /// </summary>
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

        /// <summary>
        /// Loads all data for the federal provincial grid from backend.
        /// </summary>
        public void LoadFederalGrid()
        {
            batchLoader = new BatchLoader(domainContext);

            // Pending edits on both grids are dropped before their collections are cleared
            // underneath them.
            grdFederalTaxCode.CancelEdit();
            grdProvinceTaxCode.CancelEdit();

            // Clearing first makes the grids and auto-complete lists show only what this batch
            // returns, not rows left over from an earlier country or filter.
            domainContext.FinAccounts.Clear();
            domainContext.SalesTaxCodeJurisdictions.Clear();
            domainContext.FederalSalesTaxes.Clear();

            // type 1 = Federal Tax Code
            batchLoader.Add(domainContext.GetFederalSalesTaxesQuery(countryId,
                                                                    null,
                                                                    1,
                                                                    MainPage.Instance.CurrentCompany.CompID,
                                                                    HideInactiveTaxCodes));

            batchLoader.Add(domainContext.GetSalesTaxCodeJurisdictionsQuery(countryId));

            // The account list feeds both the debtor and creditor auto-complete boxes.
            batchLoader.Add(domainContext.GetFinAccountsQuery(MainPage.Instance.CurrentCompany.CompID));

            // Execute returns after everything has been loaded.
            batchLoader.Execute(FederalGridBatchLoaderCompleted);
        }

        /// <summary>
        /// Loads all data for the Province grid from backend based on federalTaxCodeId clicked.
        /// </summary>
        public void LoadProvinceGrid(int federalTaxCodeId)
        {
            // Only loads when the grid exists; OnLoadData hides the province caption in the
            // opposite case.
            if (grdProvinceTaxCode != null)
            {
                grdFederalTaxCode.CancelEdit();
                grdProvinceTaxCode.CancelEdit();

                // The caption above the province grid is shown as soon as a province load starts.
                this.txtProvinceGrid.Visibility = Visibility.Visible;

                // Need a new BatchLoader, otherwise, it might reuse already loaded data in the context and ignore the Filter   
                batchLoader = new BatchLoader(domainContext);

                domainContext.ProvinceSalesTaxes.Clear();

                // type 2 = Province Tax Code
                batchLoader.Add(domainContext.GetProvinceSalesTaxesQuery(
                                                                    countryId,
                                                                    federalTaxCodeId,
                                                                    2,
                                                                    MainPage.Instance.CurrentCompany.CompID,
                                                                    HideInactiveTaxCodes));
                batchLoader.Execute(ProvinceGridBatchLoaderCompleted);

            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Covers the case where the province grid is absent, so its caption is not left
            // showing.
            if (grdProvinceTaxCode == null)
            {
                this.txtProvinceGrid.Visibility = Visibility.Collapsed;
            }
            this.LoadFederalGrid();
        }

        private void FederalGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase op = sender as OperationBase;

            // The grid is revealed when the sender is not an operation, or when
            // RIAHelper.CheckError returns false for it.
            if (!(sender is OperationBase) || !(RIAHelper.CheckError(op, false)))
            {
                grdFederalTaxCode.Visibility = Visibility.Visible;
                grdFederalTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                if (domainContext.FederalSalesTaxes.Count > 0)
                {
                    // Selecting the first row is how the province grid gets loaded on startup,
                    // through the federal selection-change path, when the grid's SelectionChanged
                    // is routed to grdFederalTaxCode_SelectionChanged.
                    grdFederalTaxCode.SelectedIndex = 0;
                }
            }
        }

        private void ProvinceGridBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase op = sender as OperationBase;

            if ((op == null) || !(RIAHelper.CheckError(op, false)))
            {
                grdProvinceTaxCode.Visibility = Visibility.Visible;
                grdProvinceTaxCode.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                if (domainContext.ProvinceSalesTaxes.Count > 0)
                {
                    // With no selection, picking row 0 lets the province selection-change path
                    // load rates. A row that is already selected would not change, so the rates
                    // for it are loaded directly instead.
                    if (grdProvinceTaxCode.SelectedItem == null)
                    {
                        grdProvinceTaxCode.SelectedIndex = 0;
                    }
                    else
                    {
                        taxCodeIdSelected = ((ProvinceSalesTax)grdProvinceTaxCode.SelectedItem).ProvinceTaxCodeId;
                        grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                        grdTaxRateAndException.Visibility = Visibility.Visible;
                        grdTaxRateAndException.LoadData();
                    }
                }
                else
                {
                    // A federal code with no province rows still gets a rate view. For example,
                    // federal ID 7 with zero provinces sets taxCodeIdSelected to 7 and loads rates
                    // for 7.
                    if (grdFederalTaxCode.SelectedItem as FederalSalesTax != null)
                    {
                        taxCodeIdSelected = (grdFederalTaxCode.SelectedItem as FederalSalesTax).FederalTaxCodeId;
                        grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                        grdTaxRateAndException.Visibility = Visibility.Visible;
                        grdTaxRateAndException.LoadData();
                    }
                }
            }
        }

        private void StopAllTimers()
        {
            // Both timers stop, so a federal change cancels a pending province tick and the
            // reverse is also true.
            federalGridTimer.Stop();
            provinceGridTimer.Stop();
        }

        private void federalGridTimer_Tick(object sender, EventArgs e)
        {
            // DispatcherTimer repeats until it is stopped, so stopping here makes each debounce
            // fire once.
            StopAllTimers();
            federalGridSelectionChanged();
        }

        private void provinceGridTimer_Tick(object sender, EventArgs e)
        {
            StopAllTimers();
            provinceGridSelectionChanged();
        }
        
        private void grdFederalTaxCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Three changes 40 ms apart keep restarting the timer, so one province load runs 100
            // ms after the last change.
            StopAllTimers();
            federalGridTimer.Start();
        }

        private void grdProvinceTaxCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StopAllTimers();
            provinceGridTimer.Start();
        }

        private void federalGridSelectionChanged()
        {
            grdFederalTaxCode.CancelEdit();

            if (grdFederalTaxCode.SelectedItem != null)
            {
                taxCodeIdSelected = ((FederalSalesTax)grdFederalTaxCode.SelectedItem).FederalTaxCodeId;

                // The federal ID also becomes taxCodeIdSelected, which stays in place until a
                // province row is picked.
                LoadProvinceGrid(taxCodeIdSelected);
            }
        }

        private void provinceGridSelectionChanged()
        {
            grdProvinceTaxCode.CancelEdit();

            if (grdProvinceTaxCode.SelectedItem != null)
            {
                taxCodeIdSelected = ((ProvinceSalesTax)grdProvinceTaxCode.SelectedItem).ProvinceTaxCodeId;
                grdTaxRateAndException.TaxCodeId = taxCodeIdSelected;
                grdTaxRateAndException.Visibility = Visibility.Visible;
                grdTaxRateAndException.LoadData();
                // Raises the title event with the province code's description, so a parent view
                // can show which code is being edited.
                ChangeTitleCanada(((ProvinceSalesTax)(grdProvinceTaxCode.SelectedItem)).TaxCodeDescription);
            }

        }

        private void jurisdictionListAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox control = sender as WBAutoCompleteComboBox;
            if (control != null)
            {
                // Binds to the context's live collection, so items appear when LoadFederalGrid's
                // batch fills it, even if the box loaded first.
                control.ItemsSource = domainContext.SalesTaxCodeJurisdictions;
            }
        }

        private void TaxAccountDebtorAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox control = sender as WBAutoCompleteComboBox;
            if (control != null)
            {
                control.ItemsSource = domainContext.FinAccounts;
            }
        }

        private void TaxAccountCreditorAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox control = sender as WBAutoCompleteComboBox;
            if (control != null)
            {
                control.ItemsSource = domainContext.FinAccounts;
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) 
        { 
            // Same busy calculation as domainContext_PropertyChanged.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting); 
        }

        private void OnFederalGridTaxCodeCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid dataGrid = sender as CustomDataGrid;
            // Commits the row to the entity before HasChanges is checked; without this, the edited
            // value might not be counted as a change yet.
            dataGrid.CommitEdit();

            // While a load or submit is running the change is not sent here. It stays pending in
            // the context and goes out with the next submit.
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges().Completed += new System.EventHandler(this.OnFederalGridTaxCodeCellEditEndedCompleted);
                return;
            }
        }

        private void OnFederalGridTaxCodeCellEditEndedCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Reloads after a successful save, which clears and refills every federal-level
                // set and reselects the first federal row.
                this.LoadFederalGrid();
            }
        }

        private void OnProvinceGridTaxCodeCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid dataGrid = sender as CustomDataGrid;
            dataGrid.CommitEdit();

            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges().Completed += new System.EventHandler(this.OnProvinceGridTaxCodeCellEditEndedCompleted);
                return;
            }
        }

        private void OnProvinceGridTaxCodeCellEditEndedCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The province list is refreshed for the federal code still selected, so the
                // edited row comes back as the server saved it.
                if (grdFederalTaxCode.SelectedItem as FederalSalesTax != null)
                {
                    taxCodeIdSelected = (grdFederalTaxCode.SelectedItem as FederalSalesTax).FederalTaxCodeId;
                    LoadProvinceGrid(taxCodeIdSelected);
                }
            }
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox)
            {
                // The checkbox's DataContext decides which entity is updated, so the same handler
                // serves checkbox columns in both grids.
                if ((sender as CheckBox).DataContext is FederalSalesTax)
                {
                    FederalSalesTax salesTaxData = (sender as CheckBox).DataContext as FederalSalesTax;
                    if (salesTaxData != null)
                    {
                        salesTaxData.IsActive =
                            (sender as CheckBox).IsChecked.Value;

                        // Each click submits at once unless a submit is already running; the
                        // change then goes out with the next submit, which a running checkbox
                        // submit starts itself when it completes.
                        this.SubmitCheckBoxChanges();
                    }
                }

                if ((sender as CheckBox).DataContext is ProvinceSalesTax)
                {
                    ProvinceSalesTax salesTaxData = (sender as CheckBox).DataContext as ProvinceSalesTax;
                    if (salesTaxData != null)
                    {
                        // Province checkboxes are told apart by control name. A name that matches
                        // no case changes no field, but a submit is still attempted.
                        switch ((sender as CheckBox).Name)
                        {
                            case "isActive":
                                salesTaxData.IsActive = (sender as CheckBox).IsChecked.Value;
                                break;
                            case "totalTaxType":
                                salesTaxData.TotalTaxType = (sender as CheckBox).IsChecked.Value;
                                break;
                            case "taxOnTax":
                                salesTaxData.TaxOnTax = (sender as CheckBox).IsChecked.Value;
                                break;
                        }

                        this.SubmitCheckBoxChanges();
                    }
                }
            }
        } 

        private void SubmitCheckBoxChanges()
        {
            // While a submit is running a click only changes the entity, and the completion
            // callback below picks that change up.
            if (this.domainContext.IsSubmitting)
            {
                return;
            }

            this.domainContext.SubmitChanges().Completed += (s, args) =>
            {
                OperationBase op = s as OperationBase;
                // Submits again only after success with changes still pending. For example, click
                // A submits, click B arrives mid-submit, and A's completion sends B. After an
                // error the chain stops and the changes stay pending.
                if (op != null && !op.HasError && this.domainContext.HasChanges)
                {
                    this.SubmitCheckBoxChanges();
                }
            };
        }

        private void WBCheckBoxColumn_ChangeCurrentCellValue(object sender, WBCheckBoxColumnEventArgs e)
        {
        }
    }
}
