/*
 * Shows and edits the detail lines of one creditor invoice in a data grid backed by a domain
 * context that the page owns; the invoice is chosen by setting SelectedParentRow. Setting the
 * parent row starts a load. When the company changes or a full load is requested, the company
 * lookups and dimension columns are fetched in a parallel batch, then the lines are refreshed and
 * the balance against the invoice total is recomputed. Cell edits are submitted one at a time in
 * CellEditEnded, while adds, deletes, copies and manual VAT changes go through their own server
 * calls, each followed by a reload. BeginningEdit decides which cells are editable from the
 * invoice status, voucher type, line type and the company's sales tax method, and filtered
 * PagedCollectionViews feed the grid's drop-down columns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using System.ServiceModel.DomainServices.Client;
// using System.Windows.Controls.Data.Input; (namespace held by no part)
// using System.Windows.Controls.Input; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Dimensions;
// using WorkBook.Client.Helper.ModalWindows; (namespace held by no part)
using DimensionsHelper = WorkBook.Client.Helper.DimensionsHelper;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Server.Services.Configuration; (namespace held by no part)
// using WorkBook.Server.Services.Framework; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls.Finance;
using System.Windows;
using WorkBook.Server.Services.FinanceAdministrator.SalesTax;
using WorkBook.Server.Services;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Data;

using WorkBook.Client.Views.FinanceAdministration.Daily;
using System.Windows.Media;
using System.Collections;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;
using CountryCounty = WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.CountryCounty;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    public partial class VendIndDetailsSubPage : Infrastructure.View.BaseUserControlView
    {


        /// <summary>
        /// Raised after a cell edit has been submitted and the lines re-read, provided a parent
        /// invoice is still selected at that point.
        /// </summary>
        public delegate void SetApproverSubPageDirtyDelegate();
        public event SetApproverSubPageDirtyDelegate SetApproverSubPageDirty;

        /// <summary>
        /// Raised with a voucher number after a line delete or a line update has been submitted
        /// without error.
        /// </summary>
        public delegate void UpdateMainInvoiceDelegate(string vouchNo);
        public event UpdateMainInvoiceDelegate UpdateMainInvoice;

        /// <summary>
        /// Holds the invoice whose lines are shown. The change callback enables the add-line button
        /// only when a row is set, updates the manual-adjust button and calls LoadData, so the host
        /// drives the whole page just by setting this property.
        /// </summary>
        public static readonly DependencyProperty SelectedParentRowProperty =
            DependencyProperty.Register("SelectedParentRowProperty", typeof(VendInv), typeof(VendIndDetailsSubPage),
            new PropertyMetadata(((ss, ee) =>
            {
                VendIndDetailsSubPage thisPage = ss as VendIndDetailsSubPage;
                if (thisPage == null)
                    return;
                if (ee.NewValue == null)
                    thisPage.AddVoucherLine.IsEnabled = false;
      
                else
                thisPage.AddVoucherLine.IsEnabled = true;

                thisPage.ManuallyAdjustVisibility();
                thisPage.LoadData();
            })));

        /// <summary>
        /// Owned by this page alone. The grid's ItemsSource is its VendInvDtls set, so clearing or
        /// refreshing that set changes the grid directly, and its HasChanges flag blocks both loads
        /// and adds.
        /// </summary>
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();


        /// <summary>
        /// Filtered views over the context's lookup sets, used as the ItemsSource of the drop-down
        /// columns. Their filters read the selected line or page state, so each view is refreshed
        /// when its column begins editing.
        /// </summary>
        private PagedCollectionView AccountList;
        private PagedCollectionView ActivityVatList;
        private PagedCollectionView ArpVatList;
        private PagedCollectionView CountryList;
        private PagedCollectionView SalesTaxCodeList;

        /// <summary>
        /// Shows the manual VAT adjustment button only when the sales tax method is 3, the invoice
        /// has status 40 and voucher type 1, and setting 967 is "1". Any other combination, or no
        /// parent row, collapses the button. The check reads salesTaxMethodId, which stays at its
        /// default of 3 until the company's value has loaded.
        /// </summary>
        public void ManuallyAdjustVisibility()
        {
            if (SelectedParentRow != null)
            {
                if (salesTaxMethodId == 3 && SelectedParentRow.VouchStat == 40 && SelectedParentRow.VouchType == 1)
                {
                    if (sysVar967 == "1")
                    {
                        ManuallyAdjustBtn.Visibility = System.Windows.Visibility.Visible;
                        return;
                    }
                }

                ManuallyAdjustBtn.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
                ManuallyAdjustBtn.Visibility = System.Windows.Visibility.Collapsed;
        }


        /// <summary>
        /// Totals shown next to the grid, each raising change notification for its binding;
        /// CalculateBalance is the only code here that sets them and Currency.
        /// </summary>
        private decimal balancSum;
        public decimal BalancSum
        {
            get { return balancSum; }
            set
            {
                balancSum = value;
                NotifyPropertyChanged("BalancSum");
            }
        }

        private decimal netSum;
        public decimal NetSum
        {
            get { return netSum; }
            set
            {
                netSum = value;
                NotifyPropertyChanged("NetSum");
            }
        }

        private decimal vatSum;
        public decimal VatSum
        {
            get { return vatSum; }
            set
            {
                vatSum = value;
                NotifyPropertyChanged("VatSum");
            }
        }

        private decimal totalSum;
        public decimal TotalSum
        {
            get { return totalSum; }
            set
            {
                totalSum = value;
                NotifyPropertyChanged("TotalSum");
            }
        }
        
        private string currency;

        public string Currency
        {
            get { return currency; }
            set
            {
                currency = value;
                NotifyPropertyChanged("Currency");
            }
        }

        private string creditorInfo;

        /// <summary>
        /// Header text above the grid: the voucher number and vendor name after a load, or "No
        /// selection" when no invoice is set.
        /// </summary>
        public string CreditorInfo
        {
            get { return creditorInfo; }
            set
            {
                creditorInfo = value;
                NotifyPropertyChanged("CreditorInfo");
            }
        }

        private decimal jobSaleAmount;

        public decimal JobSaleAmount
        {
            get { return jobSaleAmount; }
            set
            {
                jobSaleAmount = value;
                NotifyPropertyChanged("JobSaleAmount");
            }
        }

        private bool exportVAT;

        /// <summary>
        /// Read by the line type and creditor VAT filters and by BeginningEdit. When true, line
        /// type 3 is hidden and the creditor VAT and total columns start out read-only. When false,
        /// export creditor VAT codes are filtered out.
        /// </summary>
        public bool ExportVAT
        {
            get { return exportVAT; }
            set
            {
                exportVAT = value;
                NotifyPropertyChanged("ExportVAT");

            }
        }

        public VendInv SelectedParentRow
        {
            get { return (VendInv)GetValue(SelectedParentRowProperty); }
            set { SetValue(SelectedParentRowProperty, value); }
        }

        /// <summary>
        /// Handler passed to DimensionsHelper.GetDimensions, kept in a field so the same handler is
        /// reused on every company change.
        /// </summary>
        System.EventHandler dimensionEventHandler;

        /// <summary>
        /// RecId of the line to select after the next reload. It is set from the result of an add
        /// or copy, and the load-completion handler consumes it and resets it to 0.
        /// </summary>
        private int jump;

        /// <summary>
        /// Margin factor warning state. The warning level comes from basic setting 202,
        /// newMarginFactor is parsed from the edited text box, and marginFactorChecked lets one
        /// edit through after the user confirms the warning.
        /// </summary>
        private decimal marginWarningLevel;
        private decimal newMarginFactor;
        private decimal? oldMarginFactor = 0;

        /// <summary>
        /// Company of the last lookup load. It starts at 0, so the first invoice with a nonzero
        /// company fetches dimensions and lookups.
        /// </summary>
        private int oldCompId;
        /// <summary>
        /// Starts as the current company's country, or 0 if it has none. The lookup batch replaces
        /// it with the parent company's country, which then filters the state column's source.
        /// </summary>
        private int defaultCountryId = MainPage.Instance.CurrentCompany.CountryId.HasValue ? MainPage.Instance.CurrentCompany.CountryId.Value : 0;

        /// <summary>
        /// True while an add-line call is outstanding. It blocks a second add and counts toward
        /// IsBusy.
        /// </summary>
        private bool isInvoking;
        private bool marginFactorChecked;

        /// <summary>
        /// Number of dimension columns appended to the end of the grid, so they can be removed from
        /// the end before another company's dimensions are added.
        /// </summary>
        private int dimColumnCount;

        /// <summary>
        /// doaddedithack makes the next successful line update start a new row. colFinAccOpen
        /// switches the account filter to its strict mode while that cell is edited.
        /// showVATLineType comes from company setting 18. dimensionsDrawed lets the grid restore
        /// its saved state only once dimension columns exist.
        /// </summary>
        private bool doaddedithack;
        private bool colFinAccOpen;
        private bool showVATLineType;
        private bool dimensionsDrawed;

        /// <summary>
        /// A single warning box reused for every margin factor check; its Closed handler either
        /// applies or rejects the edit.
        /// </summary>
        private WorkBookMessageInputBox msgBox;

        private bool AllowEditArpAndAct = true;

        /// <summary>
        /// Company sales tax method, 3 until GetSalesTaxMethodId returns. Methods 1 and 2 show the
        /// sales tax, state and county columns; any other value shows the VAT columns.
        /// </summary>
        private int salesTaxMethodId = 3;
   
        //Sysvar 967 - Tillad manuel korrigering
        private string sysVar967;
         
        //sysVar 970 - Opdater Beløb inklusiv moms med faktura brutto
        private string sysVar970;

        /// <summary>
        /// Basic setting 970, read once when the page is created. sysVar970 above is re-read on
        /// every load, but the add-row guard and the last branch of the status-40 edit rules use
        /// this copy.
        /// </summary>
        private string sysvar = EnumMessageBasicSettingHelper.GetBasicSetting(970);



        public VendIndDetailsSubPage()
        {
            // Each change in the context's loading or submitting state recomputes IsBusy.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            NewLoadDataMethod = true;

            InitializeComponent();
            CreditorInvoiceEntryDetailDataGrid.IgnoreParentIsBusy = true;
            CreditorInvoiceEntryDetailDataGrid.AddingNewRow += CreditorInvoiceEntryDetailDataGrid_AddingNewRow;
            CreditorInvoiceEntryDetailDataGrid.RemovingSelectedRows += CreditorInvoiceEntryDetailDataGrid_RemovingSelectedRows;
            CreditorInvoiceEntryDetailDataGrid.ItemsSource = domainContext.VendInvDtls;
            CreditorInvoiceEntryDetailDataGrid.IgnoreParentIsBusy = true;
            PressHotKeys += VendInvDtl_PressHotKeys;
            msgBox = new WorkBookMessageInputBox("Margin Factor is over " + marginWarningLevel, "Are you sure?",
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            msgBox.Closed += MarginFactorWarning_MsgBox_Closed;

            // Applies the column layout for the default method 3 before any company is known.
            HideCountySalesColumn();

            this.AllowEditArpAndAct = EnumMessageBasicSettingHelper.GetBasicSetting(657) == "1";


            #region ComboBox insertion on different columns


            // Each view gets its filter before it is assigned to its column, so the very first
            // drop-down already shows filtered items.
            AccountList = new PagedCollectionView(domainContext.VendInvDtlAccountLists);
            AccountList.Filter = new Predicate<object>(AccountComboBox_Filter);
            ActivityVatList = new PagedCollectionView(domainContext.ActVats);
            ActivityVatList.Filter = new Predicate<object>(ActivityVatList_Filter);

            ArpVatList = new PagedCollectionView(domainContext.ArpVats);
            ArpVatList.Filter = new Predicate<object>(ArpVatList_Filter);

            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["ActivityVatColumn"]).ItemsSource = ActivityVatList;
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["CreditorVatColumn"]).ItemsSource = ArpVatList;
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["ColFinAcc"]).ItemsSource = AccountList;

            CountryList = new PagedCollectionView(domainContext.CountryCounties);
            CountryList.Filter = new Predicate<object>(CountyComboBox_Filter);
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["CountyVatColumn"]).ItemsSource = CountryList;

            SalesTaxCodeList = new PagedCollectionView(domainContext.SalesTaxCodes);
            SalesTaxCodeList.Filter = new Predicate<object>(TaxCodeComboBox_Filter);
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["SalesTaxColumn"]).ItemsSource = SalesTaxCodeList;


            ((WBEnumDataSource)Resources["enum371DataSource"]).PCV.Filter = new Predicate<object>(LineType_Filter);
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["PONumberColumn"]).ItemsSource = domainContext.JobReqLists;
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["JobIdColumn"]).ItemsSource = domainContext.JobNameLists;
            ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["AIdColumn"]).ItemsSource = domainContext.JobGetActivityExternalPurchaseLists;

            #endregion

            // Saved column state is restored here only after dimension columns exist. Before that,
            // the dimension handler restores the state itself when it adds them.
            this.CreditorInvoiceEntryDetailDataGrid.Loaded += (s, e) =>
            {
                if (dimensionsDrawed) { 
                    this.CreditorInvoiceEntryDetailDataGrid.LoadState();
                }
            };

            // Builds the company's dimension columns and appends them after the fixed columns.
            // Columns.Count + 1 is read on each pass, so with 20 columns the first dimension gets
            // display index 21, the next 22, and so on. dimColumnCount records how many columns to
            // remove on the next company change.
            this.dimensionEventHandler = (s, e) =>
            {
                var tmpColumns = DimensionsHelper.GenerateColumns(((DimensionsHelperItemClass)s).Dimensions, "CreditorInvoiceEntry", false, false);
                this.dimColumnCount = tmpColumns.Count;
                foreach (var item in tmpColumns)
                {
                    item.SetValue(WBDataGrid.OrginalDisplayIndexProperty, CreditorInvoiceEntryDetailDataGrid.Columns.Count + 1);
                    this.CreditorInvoiceEntryDetailDataGrid.Columns.Add(item);
                }

                dimensionsDrawed = true;
                this.CreditorInvoiceEntryDetailDataGrid.LoadState();
            };
        }



        #region filter och lineTypes, ArpVatFilter, ActVatFilter, TaxCodeCBoxFilter

        /// <summary>
        /// Hides line type 3 unless the method is 3, company setting 18 is "1" and ExportVAT is
        /// off; every other line type passes. Objects that are not EnumDescr never pass.
        /// </summary>
        private bool LineType_Filter(object obj)
        {
            EnumDescr f = obj as EnumDescr;
            if (f != null)
                if ((salesTaxMethodId == 3 && showVATLineType && !ExportVAT) || f.EnumVal != 3)
                    return true;
            return false;
        }

        /// <summary>
        /// Creditor VAT codes for the selected line. On a type 3 line only codes flagged
        /// UseOnVendInvVatLine pass; on any other line only unflagged codes pass. For example, a
        /// type 1 line hides a code whose UseOnVendInvVatLine is true. Manual correction codes
        /// never pass with a line selected, and export codes pass only when ExportVAT is set.
        /// </summary>
        private bool ArpVatList_Filter(object obj)
        {
            ArpVat a = obj as ArpVat;
            if (a == null)
                return false;
            VendInvDtl sub = SelectedSubRow();

            if (sub != null)
                if (((sub.LineType == 3) != a.UseOnVendInvVatLine) || a.UseOnManualllyCorrection)
                    return false;
            if (!ExportVAT && a.IsExport)
                return false;

            return true;   
                
        }
        /// <summary>
        /// Activity VAT codes flagged for manual correction are never offered.
        /// </summary>
        private bool ActivityVatList_Filter(object obj)
        {
            ActVat a = obj as ActVat;
            if (a == null)
                return false;
            
            if(a.ManuallyCorrectionCode)
                return false;

            return true;
        }

        /// <summary>
        /// Offers sales tax codes only under methods 1 and 2, and only while a line is selected.
        /// Method 1 needs an active method-1 code whose county equals the line's county; method 2
        /// needs any active method-2 code. Under method 3 the list is always empty.
        /// </summary>
        private bool TaxCodeComboBox_Filter(object obj)
        {
            if (salesTaxMethodId != 1 && salesTaxMethodId != 2)
                return false;

            SalesTaxCode s = obj as SalesTaxCode;
            if (s != null && SelectedSubRow() != null)
            {
                if (salesTaxMethodId == 1 && 
                    ((s.SalesTaxMethodId == 1 && s.SalesTaxMethodId != null) &&  (s.IsActive) &&
                    (s.CountyId == SelectedSubRow().CountyId)))
                    return true;

                if (salesTaxMethodId == 2 && 
                    ((s.SalesTaxMethodId == 2 && s.SalesTaxMethodId != null) &&  (s.IsActive)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps counties whose state matches the selected line's state; with no line selected
        /// every county passes.
        /// </summary>
        private bool CountyComboBox_Filter(object obj)
        {
            CountryCounty c = obj as CountryCounty;
            if (c != null && SelectedSubRow() != null)
            {
                if (c.CountryStateId != SelectedSubRow().StateId)
                    return false;
            }
            return true;
        }
        #endregion



        /// <summary>
        /// While the account cell is being edited, blocked accounts and accounts not allowed on
        /// vendor invoices are hidden. At all other times every account passes, so lines that
        /// already hold such an account can still show it in the column.
        /// </summary>
        private bool AccountComboBox_Filter(object obj)
        {
            VendInvDtlAccountList a = obj as VendInvDtlAccountList;
            if (a == null) return false;
            if (colFinAccOpen)
            {
                if (a.IsBlocked || !a.AllowVendInv)
                    return false;
                else return true;
            }
            else
                return true;
        }



        /// <summary>
        /// Deletes lines on the server. Pending edits are cancelled first, the rows are copied to
        /// an array and removed from the entity set, and the change is submitted. An error rejects
        /// all pending changes; success notifies the host with the voucher number and reloads the
        /// lines internally.
        /// </summary>
        private void CreditorInvoiceEntryDetailDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            CreditorInvoiceEntryDetailDataGrid.CancelEdit();
            foreach (VendInvDtl vid in entities.Cast<object>().ToArray())
            {
                domainContext.VendInvDtls.Remove(vid);
            }

            domainContext.SubmitChanges().Completed += (s, e) =>
            {
                if (((SubmitOperation)s).HasError)
                {
                    domainContext.RejectChanges();
                    return;
                }
                if (UpdateMainInvoice != null && SelectedParentRow != null)
                    UpdateMainInvoice(SelectedParentRow.VouchNo);

                OnLoadData(LoadDataOperationArgs.Internal);
            };

        }

        /// <summary>
        /// Creates a line through a server call. It does nothing while no invoice is selected or
        /// another add is running. It also refuses invoices above status 20, except status 40 with
        /// voucher type 1 when the sysvar copy of setting 970 is "1". For example, status 10 adds a
        /// line, status 30 does not, and status 40 type 1 with "1" does.
        /// </summary>
        void CreditorInvoiceEntryDetailDataGrid_AddingNewRow()
        {
            if (SelectedParentRow == null || isInvoking) return;


            if (!(sysvar == "1" && SelectedParentRow.VouchStat == 40 && SelectedParentRow.VouchType == 1) && SelectedParentRow.VouchStat > 20) return;

            isInvoking = true;

            // If committing leaves unsaved changes, the add is postponed: doaddedithack makes the
            // update completion call AddNewRow again once those changes are saved.
            CreditorInvoiceEntryDetailDataGrid.CommitEdit();

            // Recomputes IsBusy now that isInvoking is set, since that flag raises no event of its
            // own.
            OnDomainContextPropertyChanged(this, null);


            if (domainContext.HasChanges)
            {
                this.doaddedithack = true;
                this.isInvoking = false;
            }
            else  
            {
                // The add runs through the context's DoWhenReady helper. Its completion handler
                // clears isInvoking and uses the returned id as the jump target.
                domainContext.DoWhenReady(() =>
             {
                 domainContext.CustomAddVendInvDtl(SelectedParentRow.CompId, SelectedParentRow.VouchNo).Completed += VendIndDetailsAdd_Completed;
             }, null, 30);
            }
        }


        /// <summary>
        /// Busy while the context loads or submits, or while an add call is pending. It is also
        /// called directly with null after isInvoking changes.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || isInvoking;
        }

        /// <summary>
        /// Load path. Settings are re-read first, the grid commits its edit, and the method stops
        /// while the context holds unsaved changes, so a load never overwrites pending edits.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            this.UpdateSystemVars();

            CreditorInvoiceEntryDetailDataGrid.CommitEdit();

            if (domainContext.HasChanges)
                return;


            // Without a parent row the lines are cleared and the totals are reset to 0. An
            // External load still fetches the company-independent lists below.
            if (SelectedParentRow == null)
            {
                domainContext.VendInvDtls.Clear();
                CreditorInfo = "No selection";
                CalculateBalance();
            }

            // Sales tax codes, counties and states are loaded without a company filter, and only
            // on an External load.
            if (arg == LoadDataOperationArgs.External)
            {
                domainContext.Load(domainContext.GetSalesTaxCodeQuery());
                domainContext.Load(domainContext.GetCountryCountyQuery());
                domainContext.Load(domainContext.GetCountryStateQuery());
            }

            if (SelectedParentRow != null)
            {
                var batchLoader = new BatchLoaderV2(domainContext);
                batchLoader.Completed += BatchLoadingComplete;
                var dimensionRefreshed = false;

                // On a company change, the previous company's dimension columns are removed from
                // the end of the grid and the new company's are requested. The handler appends
                // them when they arrive.
                if (oldCompId != SelectedParentRow.CompId)
                {
                    while (dimColumnCount > 0)
                    {
                        this.CreditorInvoiceEntryDetailDataGrid.Columns.RemoveAt(this.CreditorInvoiceEntryDetailDataGrid.Columns.Count - 1);
                        dimColumnCount--;
                    }
                    DimensionsHelper.GetDimensions(this.dimensionEventHandler, "CreditorInvoiceEntry", SelectedParentRow.CompId, true);
                }

                // Lookup lists are cleared and reloaded on External or ForceLoad loads and on a
                // company change. oldCompId is updated here, so later Internal loads for the same
                // company skip the batch.
                if (arg == LoadDataOperationArgs.External || arg == LoadDataOperationArgs.ForceLoad || oldCompId != SelectedParentRow.CompId)
                {
                    dimensionRefreshed = true;

                    domainContext.JobReqLists.Clear();
                    domainContext.JobNameLists.Clear();
                    domainContext.VendInvDtlAccountLists.Clear();
                    domainContext.ActVats.Clear();
                    domainContext.ArpVats.Clear();
                    domainContext.VatHdrs.Clear();
                    oldCompId = SelectedParentRow.CompId;

                    batchLoader.Add(domainContext.GetJobReqListQuery(SelectedParentRow.CompId));
                    batchLoader.Add(domainContext.GetJobNameListQuery(SelectedParentRow.CompId));
                    batchLoader.Add(domainContext.GetVendInvDtlAccountListQuery(SelectedParentRow.CompId));
                    batchLoader.Add(domainContext.GetJobGetActivityExternalPurchaseListQuery());
                    batchLoader.Add(domainContext.GetActVatQuery(SelectedParentRow.CompId));
                    batchLoader.Add(domainContext.GetArpVatQuery(SelectedParentRow.CompId));
                    batchLoader.Add(domainContext.GetVatHeadersQuery(SelectedParentRow.CompId));
                    batchLoader.Add(domainContext.GetArpAccountQuery(SelectedParentRow.CompId, false, -1));
                    batchLoader.Add(domainContext.CurrencyIsoCodeListQuery(SelectedParentRow.CompId));

                    // Stores the company's sales tax method and re-applies the column layout for
                    // it.
                    batchLoader.Add(domainContext.GetSalesTaxMethodId(SelectedParentRow.CompId), (s, e) =>
                    {
                        this.salesTaxMethodId = ((InvokeOperation<int>)e.Operation).Value;
                        HideCountySalesColumn();
                    });

                    // Stores the company's country and limits the state column to that country's
                    // states.
                    batchLoader.Add(domainContext.GetCompanyCountry(SelectedParentRow.CompId), (s, e) =>
                    {
                        this.defaultCountryId = ((InvokeOperation<int>)e.Operation).Value;
                        ((WBDataGridColumns.WBAutoCompleteColumn)CreditorInvoiceEntryDetailDataGrid["StateVatColumn"]).ItemsSource =
                            domainContext.CountryStates.Where(x => x.CountryId == defaultCountryId);
                    });
                }

                // With a batch, the lines are refreshed in BatchLoadingComplete after all queued
                // lookups finish. Otherwise only the lines are refreshed.
                if (dimensionRefreshed)
                    batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
                else
                    domainContext.Refresh(domainContext.GetVendInvDtlQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo, null)).Completed += VendIndDetailsSubPage_Completed;


            }
        }


        /// <summary>
        /// Finishes a line load. Totals are recomputed first in every case. An error rejects all
        /// changes and starts a new load, and a parent cleared in the meantime empties the grid.
        /// Otherwise it sets the header, shows the error fields if any line has an ErrorNo, selects
        /// the jump line or the first line, and refreshes the account view.
        /// </summary>
        void VendIndDetailsSubPage_Completed(object sender, EventArgs e)
        {
            CalculateBalance();
            if (((LoadOperation)sender).HasError)
            {
                domainContext.RejectChanges();
                LoadData();
                return;
            }
            if (SelectedParentRow == null)
            {
                CreditorInvoiceEntryDetailDataGrid.CancelEdit();
                domainContext.VendInvDtls.Clear();
                CreditorInfo = "No selection";
                return;
            }
            string name = "";
            // The vendor name stays empty when the account is not in the loaded ArpAccounts list.
            var vra = domainContext.ArpAccounts.Where(x => x.ArpAccId == SelectedParentRow.VendId).FirstOrDefault();
            if (vra != null)
                name = vra.ArpAccName;

            CreditorInfo = SelectedParentRow.VouchNo + " / " + name;

            // A single line with an ErrorNo is enough to show both error fields.
            if(domainContext.VendInvDtls.Any(x => x.ErrorNo != null))
            {
                ErrorMsg.Visibility = System.Windows.Visibility.Visible;
                ErrorNo.Visibility = System.Windows.Visibility.Visible;

            }
            else
            {
                ErrorMsg.Visibility = System.Windows.Visibility.Collapsed;
                ErrorNo.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (jump != 0)
            {
                JumpToVendInvDtl();
                jump = 0;
            }
            else
            {
                if (CreditorInvoiceEntryDetailDataGrid.ItemsSource.Cast<VendInvDtl>().Any() == true)
                    CreditorInvoiceEntryDetailDataGrid.SelectedIndex = 0;
            }
            AccountList.Refresh();
        }

        private void UpdateSystemVars()
        {
            // When setting 202 is not a number, TryParse leaves marginWarningLevel at 0, and any
            // positive margin factor then triggers the warning.
            decimal.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(202), out this.marginWarningLevel);

            // Company setting 18 is read only when there is a parent row; without one the VAT line
            // type is hidden.
            this.showVATLineType = SelectedParentRow != null && EnumMessageBasicSettingHelper.GetRessSetting(SelectedParentRow.CompId, 18) == "1";
            
            this.sysVar967 = EnumMessageBasicSettingHelper.GetBasicSetting(967);
            this.sysVar970 = EnumMessageBasicSettingHelper.GetBasicSetting(970);
        }

        /// <summary>
        /// Runs after the parallel lookup batch. It loads the lines of the invoice that is still
        /// selected, or clears them if the selection has gone.
        /// </summary>
        void BatchLoadingComplete(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            if (SelectedParentRow == null)
            {
                domainContext.VendInvDtls.Clear();
                return;
            }

            domainContext.Refresh(domainContext.GetVendInvDtlQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo, null)).Completed += VendIndDetailsSubPage_Completed;
        }

        private void JumpToVendInvDtl()
        {
            // Selects the line whose RecId equals jump and focuses the first column. Nothing
            // happens if that line was not loaded.
            VendInvDtl selectVendInv = domainContext.VendInvDtls.FirstOrDefault(x => x.RecId == jump);
            if (selectVendInv != null)
            {
                this.CreditorInvoiceEntryDetailDataGrid.FocusOnNewRow(0, selectVendInv, true);
                if (CreditorInvoiceEntryDetailDataGrid.SelectedItem != null)
                    CreditorInvoiceEntryDetailDataGrid.CurrentColumn = CreditorInvoiceEntryDetailDataGrid.Columns[0];
            }
        }



        /// <summary>
        /// Sums the amounts of all grid lines, counting nulls as 0, and sets the totals. BalancSum
        /// is the sum of line totals minus the invoice total. For example, lines of 100 and 25
        /// against an invoice of 125 give 0 and a white box; against 120 they give 5 and a yellow
        /// box. With no parent row every total is 0.
        /// </summary>
        public void CalculateBalance()
        {
            decimal temp = 0;
            decimal tempNet = 0;
            decimal tempVat = 0;
            decimal tempTotal = 0;

            if (SelectedParentRow != null)
            {

                foreach (VendInvDtl a in CreditorInvoiceEntryDetailDataGrid.ItemsSource)
                {
                    temp += a.AmtTotCurr.HasValue ? a.AmtTotCurr.Value : 0;
                    tempTotal += a.AmtTotCurr.HasValue ? a.AmtTotCurr.Value : 0;
                    tempNet += a.AmtNetCurr.HasValue ? a.AmtNetCurr.Value : 0;
                    tempVat += a.AmtVatCurr.HasValue ? a.AmtVatCurr.Value : 0;
                }


                // The currency is matched with null ids treated as 0. If nothing matches, Currency
                // keeps its previous value.
                var x = domainContext.CurrencyCodeLists.FirstOrDefault(c => (c.CurrencyId ?? 0) == (SelectedParentRow.CurrencyId ?? 0));
                if (x != null)
                    Currency = x.CurrencyCode;

                temp -= SelectedParentRow.AmtTotCurr.HasValue ? SelectedParentRow.AmtTotCurr.Value : 0;

            }

            #region Clear and Re-set totals next to grid

            TotalSum = tempTotal;
            BalancSum = temp;
            NetSum = tempNet;
            VatSum = tempVat;

            if (temp == 0)
            {
                balanceSumTextBox.Background = new SolidColorBrush(Colors.White);

            }
            else
            {
                balanceSumTextBox.Background = new SolidColorBrush(Colors.Yellow);
            }
            #endregion
        }


        /// <summary>
        /// Decides whether a cell may be edited. Checks run in order, and later assignments to
        /// e.Cancel override earlier ones. Some checks return early: rejected dimension cells,
        /// dimension cells at status 40, and JobId or AId cells that already hold a value.
        /// Refreshes of the filtered drop-down views also happen here, so they reflect the selected
        /// line.
        /// </summary>
        private void CreditorInvoiceEntryDetailDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (SelectedParentRow == null) return;

            if (e.Column is WBDataGridColumns.WBAutoCompleteColumn && (e.Column as WBDataGridColumns.WBAutoCompleteColumn).Tag is Dimension)

            {
                var dimension = (e.Column as WBDataGridColumns.WBAutoCompleteColumn).Tag as Dimension;

                // Dimension cells are locked on type 3 lines. Otherwise they are allowed only when
                // the dimension parameter is 3 or equals the line type. For example, parameter 2
                // on a type 1 line is cancelled, while parameter 3 is open on types 1 and 2. At
                // status 40 an allowed dimension cell is editable at once.
                if ((e.Row.DataContext as VendInvDtl).LineType == 3
                    || (dimension.Parameter != (e.Row.DataContext as VendInvDtl).LineType && dimension.Parameter != 3))
                {
                    e.Cancel = true;
                    return;
                }

                if (SelectedParentRow.VouchStat == 40)
                {
                    e.Cancel = false;
                    return;
                }
            }

            // On export VAT invoices these two columns start out read-only; later rules may still
            // change that.
            if (CreditorInvoiceEntryDetailDataGrid["CreditorVatColumn"] == e.Column || CreditorInvoiceEntryDetailDataGrid["TotalAmountColumn"] == e.Column)
                e.Cancel = ExportVAT;

            // Counties and tax codes are filtered by the selected line, so their views are
            // re-filtered before the drop-down opens.
            if (CreditorInvoiceEntryDetailDataGrid["CountyVatColumn"] == e.Column)
            {
                domainContext.DoWhenReadyReadOnly(CountryList, () =>
                {
                    CountryList.Refresh();
                });
            }

            if (CreditorInvoiceEntryDetailDataGrid["SalesTaxColumn"] == e.Column)
            {
                domainContext.DoWhenReadyReadOnly(SalesTaxCodeList, () =>
                {
                    SalesTaxCodeList.Refresh();
                });
            }

            // Below status 50, the filtered view of the column about to open is refreshed. The
            // account column also switches its filter to the strict editing mode.
            if (SelectedParentRow.VouchStat < 50)
            {
                if (e.Column == CreditorInvoiceEntryDetailDataGrid["ColFinAcc"])
                {
                    colFinAccOpen = true;
                    AccountList.Refresh();
                }

                if (e.Column == CreditorInvoiceEntryDetailDataGrid["ActivityVatColumn"])
                {
                    domainContext.DoWhenReadyReadOnly(ActivityVatList, () =>
                    {
                        ActivityVatList.Refresh();
                    });                    
                }

                if (e.Column == CreditorInvoiceEntryDetailDataGrid["CreditorVatColumn"])
                {
                    domainContext.DoWhenReadyReadOnly(ArpVatList, () =>
                    {
                        ArpVatList.Refresh();
                    });
                }


                if (e.Column == CreditorInvoiceEntryDetailDataGrid["LineTypeColumn"])
                {
                    domainContext.DoWhenReadyReadOnly(((WBEnumDataSource)Resources["enum371DataSource"]).PCV, () =>
                    {
                        ((WBEnumDataSource)Resources["enum371DataSource"]).PCV.Refresh();
                    });
                }
            }
            // From status 40 up, journaled invoices and voucher type 2 are locked. At exactly
            // status 40, however, the branch below sets e.Cancel again for every column and so
            // decides the result.
            if (SelectedParentRow.VouchStat >= 40)
            {
                if (SelectedParentRow.JournNo != 0 || SelectedParentRow.VouchType == 2)
                {
                    e.Cancel = true;
                }
                if (SelectedParentRow.VouchStat == 40)
                //Only let them edit on confirmed status - we can always edit on open - else why the hell would
                //we be able to add stuff.
                {
                    // VAT code columns at status 40 are locked unless method 3 applies. Even under
                    // method 3 they are locked when setting 967 is "0" on a type 1 voucher, or
                    // when the line was already corrected manually.
                    if ((e.Column == CreditorInvoiceEntryDetailDataGrid["CreditorVatColumn"]) || e.Column == CreditorInvoiceEntryDetailDataGrid["ActivityVatColumn"])
                    {
                        if ((salesTaxMethodId != 3) || 
                            ((sysVar967 == "0" && SelectedParentRow.VouchType == 1) || SelectedSubRow().VatManuallyCorrection))
                            e.Cancel = true;
                    }
                    else
                        //Sysvar 970 - Update InclVat amount according to invoice gross
                        if (sysVar970 == "0" && e.Column == CreditorInvoiceEntryDetailDataGrid["TotalAmountColumn"] && SelectedParentRow.VouchType == 1)
                           e.Cancel = true;
                        else
                            if (e.Column == CreditorInvoiceEntryDetailDataGrid["TaxAmountColumn"] || e.Column == CreditorInvoiceEntryDetailDataGrid["EffectiveTaxRatedColumn"])
                                e.Cancel = false;
                            else if (e.Column == CreditorInvoiceEntryDetailDataGrid["AmtNetCurrColumn"])
                                    e.Cancel = true;
                                else if (e.Column == CreditorInvoiceEntryDetailDataGrid["AIdColumn"] || e.Column == CreditorInvoiceEntryDetailDataGrid["ColFinAcc"] || e.Column == CreditorInvoiceEntryDetailDataGrid["SalesTaxColumn"])
                                {
                                    e.Cancel = false;
                                }
                                else if (e.Column == CreditorInvoiceEntryDetailDataGrid["DescriptionColumn"])
                                {
                                    e.Cancel = false;
                                }
                                else if ((sysvar == "1" && SelectedParentRow.VouchType == 1))
                                {
                                    e.Cancel = false;

                                }
                                else
                                {
                                    e.Cancel = true;
                                }

                }
            }

            // Status 50 and above is read-only whatever the rules above decided.
            if (SelectedParentRow.VouchStat >= 50)
            {
                e.Cancel = true;
            }

            // A JobId or AId cell that already has a value skips the line-type rules below and
            // keeps the decision made so far.
            if (e.Column == this.CreditorInvoiceEntryDetailDataGrid["JobIdColumn"])
            {
                if (SelectedSubRow().JobId != null)
                {
                    return;
                }
            }

            if (e.Column == this.CreditorInvoiceEntryDetailDataGrid["AIdColumn"])
            {
                if (SelectedSubRow().AId != null)
                {
                    return;
                }
            }          

            // Type 2 lines lock the columns at positions 1 to 3 and the price factor column. These
            // columns are matched by position, not by name.
            if (SelectedSubRow().LineType == 2)
            {
                if (CreditorInvoiceEntryDetailDataGrid.Columns[1] == e.Column || CreditorInvoiceEntryDetailDataGrid.Columns[2] == e.Column || CreditorInvoiceEntryDetailDataGrid.Columns[3] == e.Column || CreditorInvoiceEntryDetailDataGrid["PriceFactColumn"] == e.Column)
                    e.Cancel = true;
            }
            // Type 3 lines allow editing only in the VAT code, line type, description and
            // goods-or-services columns.
            if (SelectedSubRow().LineType == 3
                        && e.Column != CreditorInvoiceEntryDetailDataGrid["CreditorVatColumn"]
                        && e.Column != CreditorInvoiceEntryDetailDataGrid["ActivityVatColumn"]
                        && e.Column != CreditorInvoiceEntryDetailDataGrid["LineTypeColumn"]
                        && e.Column != CreditorInvoiceEntryDetailDataGrid["DescriptionColumn"]
                        && e.Column != CreditorInvoiceEntryDetailDataGrid["GoodsOrServicesColumn"])
            {
                e.Cancel = true;
            }


        }

        /// <summary>
        /// Clears the strict account filter when the account cell closes. For a text box with any
        /// Tag, it stores the row's current price factor and parses the new text into
        /// newMarginFactor, which becomes 0 if the text is not a number.
        /// </summary>
        private void CreditorInvoiceEntryDetailDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (e.Column == CreditorInvoiceEntryDetailDataGrid["ColFinAcc"])
            {
                this.colFinAccOpen = false;
            }

            if (!(e.EditingElement is TextBox))
                return;

            if (this.CreditorInvoiceEntryDetailDataGrid.SelectedItem == null)
                return;

            TextBox editingElement = (TextBox)e.EditingElement;
            if (editingElement.Tag == null && typeof(string) != editingElement.Tag && (string)editingElement.Tag != "MarginFactor")
                return;

            this.oldMarginFactor = ((VendInvDtl)this.CreditorInvoiceEntryDetailDataGrid.SelectedItem).PriceFct;
            decimal.TryParse(editingElement.Text, out this.newMarginFactor);
        }


        /// <summary>
        /// Handles the answer to the warning. OK writes the parsed factor to the selected line,
        /// commits, and marks the factor as checked so the next CellEditEnded pass submits. Cancel
        /// rejects every pending change in the context, not only the factor.
        /// </summary>
        private void MarginFactorWarning_MsgBox_Closed(object sender, EventArgs e)
        {
            IsBusy = false;
            WorkBookMessageInputBox box = sender as WorkBookMessageInputBox;
            if (box.MessageBoxResult == MessageBoxResult.OK)
            {
                ((VendInvDtl)this.CreditorInvoiceEntryDetailDataGrid.SelectedItem).PriceFct = this.newMarginFactor;
                this.newMarginFactor = 0;
                this.CreditorInvoiceEntryDetailDataGrid.CommitEdit();
                this.marginFactorChecked = true;

            }
            else
            {
                this.domainContext.RejectChanges();
            }
        }

        /// <summary>
        /// Returns false and opens the warning when the new factor exceeds the warning level,
        /// unless the user has already confirmed it. For example, with a level of 2.5 a factor of 3
        /// shows the box, while 2.5 passes.
        /// </summary>
        private bool CheckMarginFactor()
        {
            if (this.marginFactorChecked)
                return true;
            if (this.newMarginFactor > this.marginWarningLevel)
            {
                IsBusy = true;
                msgBox.Show();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Submits an edited line. It stops while the margin warning is pending; otherwise the
        /// confirmation flag is reset for the next edit. The server-side update is queued and
        /// submitted only when the page is not busy and the context has changes.
        /// </summary>
        private void CreditorInvoiceEntryDetailDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (!CheckMarginFactor())
                return;

            marginFactorChecked = false;

            if (CreditorInvoiceEntryDetailDataGrid.SelectedItem == null)
                return;

            if (!IsBusy)
            {
                if (domainContext.HasChanges)
                {
                    domainContext.CustomUpdateVendInvDtlList((VendInvDtl)CreditorInvoiceEntryDetailDataGrid.SelectedItem, MainPage.Instance.CurrentAccount.UserID);

                    CreditorInvoiceEntryDetailDataGrid.CommitEdit();

                    // On success the lines are re-read, the totals recomputed and the approver
                    // page flagged. If the activity column is current, its edit is restarted. An
                    // error rejects all changes.
                    domainContext.SubmitChanges((submitOperation) =>
                    {
                        if (submitOperation.HasError)
                        {
                            domainContext.RejectChanges();
                            return;

                        }
                        if (SelectedParentRow != null)
                            domainContext.Refresh(domainContext.GetVendInvDtlQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo, null)).Completed += (s2, e2) =>
                                {
                                    CalculateBalance();
                                    if (SetApproverSubPageDirty != null && SelectedParentRow != null)
                                        SetApproverSubPageDirty();

                                    if (CreditorInvoiceEntryDetailDataGrid.CurrentColumn == CreditorInvoiceEntryDetailDataGrid["AIdColumn"])
                                    {
                                        this.CreditorInvoiceEntryDetailDataGrid.CancelEdit();
                                        this.CreditorInvoiceEntryDetailDataGrid.BeginEdit();
                                    }
                                };
                    }, null).Completed += CreditorInvoiceEntryUpdate_Completed;
                }
            }
        }
        /// <summary>
        /// Second completion handler of the same submit. An error rejects the changes. Otherwise
        /// the host gets the voucher number of the first changed entity, and an add that was
        /// postponed is carried out now.
        /// </summary>
        private void CreditorInvoiceEntryUpdate_Completed(object sender, EventArgs e)
        {
            SubmitOperation so = sender as SubmitOperation;
            if (so.CheckError(false))
            {
                this.domainContext.RejectChanges();
                return;
            }

            VendInvDtl vid = so.ChangeSet.FirstOrDefault() as VendInvDtl;
            if (vid != null && this.UpdateMainInvoice != null)
                this.UpdateMainInvoice(vid.VouchNo);

            // Set by the add handler when unsaved changes blocked an add. The new row is requested
            // only after those changes have been saved.
            if (doaddedithack)
            {
                doaddedithack = false;
                this.CreditorInvoiceEntryDetailDataGrid.AddNewRow();
            }
        }

        /// <summary>
        /// The add hot key follows the same path as the add button. The delete hot key cancels the
        /// edit and deletes only the single selected line.
        /// </summary>
        void VendInvDtl_PressHotKeys(HotKeyEventArgs e)
        {
            switch (e.HotKeys)
            {
                case HotKeyEventArgs.HotKeyTypes.AddLine:
                    AdddVoucherLine_Click(this, new RoutedEventArgs());
                    e.Handled = true;
                    break;
                case HotKeyEventArgs.HotKeyTypes.DeleteLine:
                CreditorInvoiceEntryDetailDataGrid.CancelEdit();
                    if (SelectedSubRow() != null)
                    {
                        CreditorInvoiceEntryDetailDataGrid_RemovingSelectedRows(new[] { SelectedSubRow() });

                    }
                    break;
            }
        }

        private void DeleteSelectedVoucherLine_Click(object sender, RoutedEventArgs e)
        {
            CreditorInvoiceEntryDetailDataGrid.RemoveSelectedRows();
        }

        /// <summary>
        /// Completion handler that rejects changes on error and reloads internally in either case.
        /// </summary>
        private void CreditorInvoiceEntry_Completed(object sender, EventArgs e)
        {
            if ((sender as OperationBase).CheckError(false))
            {
                domainContext.RejectChanges();
            }
            OnLoadData(LoadDataOperationArgs.Internal);
        }

        private void AdddVoucherLine_Click(object sender, RoutedEventArgs e)
        {
            CreditorInvoiceEntryDetailDataGrid.AddNewRow();
        }

        /// <summary>
        /// Handles the end of an add. It clears the pending flag and the busy state; on success the
        /// new line's id becomes the jump target and the lines reload so that line is selected.
        /// </summary>
        private void VendIndDetailsAdd_Completed(object sender, EventArgs e)
        {
            this.isInvoking = false;
            OnDomainContextPropertyChanged(this, null);
            if (!(sender as InvokeOperation).HasError)
            {
                jump = (int)(sender as InvokeOperation).Value;
                OnLoadData(LoadDataOperationArgs.Internal);
            }
            else
                domainContext.RejectChanges();
        }

        private void CreditorInvoiceDetailsEntry_Completed(object sender, EventArgs e)
        {

            (sender as OperationBase).CheckError(false);
        }


        private VendInvDtl SelectedSubRow()
        {
            return (VendInvDtl)CreditorInvoiceEntryDetailDataGrid.SelectedItem;
        }

        #region GridVendInvDtl Loaded Textboxes, LineType, GoodsOrServICE dropdown boxes


        /// <summary>
        /// The display cells for PO number, job, activity, account and line type all work the same
        /// way. Each binds its text two-way to one id of the line through a converter, passing a
        /// list copied from the lookup set at the moment the cell loads.
        /// </summary>
        private void PONumber_Loaded(object sender, RoutedEventArgs e)
        {
            var block = (TextBlock)sender;
            if (block != null)
            {
                var b = new Binding("ReqId");
                b.Converter = new ReqIdForTextBlock();
                b.ConverterParameter = domainContext.JobReqLists.ToList();
                b.Mode = BindingMode.TwoWay;

                block.SetBinding(TextBlock.TextProperty, b);
            }
        }

        private void JobDetailsTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var block = (TextBlock)sender;
            if (block != null)
            {
                var b = new Binding("JobId");
                b.Converter = new JobIdForTextBlock();
                b.ConverterParameter = domainContext.JobNameLists.ToList();
                b.Mode = BindingMode.TwoWay;

                block.SetBinding(TextBlock.TextProperty, b);
            }
        }

        private void ActivityBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var block = (TextBlock)sender;
            if (block != null)
            {
                var b = new Binding("AId");
                b.Converter = new AidForTextBlock();
                b.ConverterParameter = domainContext.JobGetActivityExternalPurchaseLists.ToList();
                b.Mode = BindingMode.TwoWay;

                block.SetBinding(TextBlock.TextProperty, b);
            }
        }

        private void AccountBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var block = (TextBlock)sender;
            if (block != null)
            {
                var b = new Binding("AccId");
                b.Converter = new AccIdrForTextBlock();
                b.ConverterParameter = domainContext.VendInvDtlAccountLists.ToList();
                b.Mode = BindingMode.TwoWay;

                block.SetBinding(TextBlock.TextProperty, b);
            }
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var block = (TextBlock)sender;
            if (block != null)
            {
                var b = new Binding("LineType");
                b.Converter = new LineTypeForTextBlock();
                b.ConverterParameter = EnumMessageBasicSettingHelper.GetEnumDescr(371);
                b.Mode = BindingMode.TwoWay;

                block.SetBinding(TextBlock.TextProperty, b);
            }
        }

        /// <summary>
        /// The line type and goods-or-services editors get their items from enum lists 371 and 572
        /// each time they load.
        /// </summary>
        private void LineTypeCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender.GetType() != typeof(WBAutoCompleteComboBox)) return;
            var autoComplete = (WBAutoCompleteComboBox)sender;

            autoComplete.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(371);
        }

        private void GoodsOrServiceComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender.GetType() != typeof(WBAutoCompleteComboBox)) return;
            var autoComplete = (WBAutoCompleteComboBox)sender;

            autoComplete.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(572);
        }
        #endregion

        #region EffectiveTaxRate,
        /// <summary>
        /// Shows the sales tax columns for methods 1 and 2 and the VAT columns for any other
        /// method; method 2 differs from method 1 only by hiding the county column. Each column is
        /// looked up by its Name.
        /// </summary>
        private void HideCountySalesColumn()
        {
            var colSalesTaxCode = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "SalesTaxColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colCounty = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "CountyVatColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colState = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "StateVatColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colAB = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "CreditorVatColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colAH = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "ActivityVatColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colAJ = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "VatRateDataGridColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colVATTaxCode = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "EffectiveTaxRatedColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            var colAO = CreditorInvoiceEntryDetailDataGrid.Columns.Where(c => "DeductableShareColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();

            if (salesTaxMethodId == 1)
            {
                colSalesTaxCode.Visibility = System.Windows.Visibility.Visible;
                colCounty.Visibility = System.Windows.Visibility.Visible;
                colState.Visibility = System.Windows.Visibility.Visible;
                colVATTaxCode.Visibility = System.Windows.Visibility.Visible;
                colAB.Visibility = System.Windows.Visibility.Collapsed;
                colAH.Visibility = System.Windows.Visibility.Collapsed;
                colAJ.Visibility = System.Windows.Visibility.Collapsed;
                colAO.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (salesTaxMethodId == 2)
            {
                colVATTaxCode.Visibility = System.Windows.Visibility.Visible;
                colSalesTaxCode.Visibility = System.Windows.Visibility.Visible;
                colCounty.Visibility = System.Windows.Visibility.Collapsed;
                colState.Visibility = System.Windows.Visibility.Visible;
                colAB.Visibility = System.Windows.Visibility.Collapsed;
                colAH.Visibility = System.Windows.Visibility.Collapsed;
                colAJ.Visibility = System.Windows.Visibility.Collapsed;
                colAO.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                colVATTaxCode.Visibility = System.Windows.Visibility.Collapsed;
                colSalesTaxCode.Visibility = System.Windows.Visibility.Collapsed;
                colCounty.Visibility = System.Windows.Visibility.Collapsed;
                colState.Visibility = System.Windows.Visibility.Collapsed;
                colAB.Visibility = System.Windows.Visibility.Visible;
                colAH.Visibility = System.Windows.Visibility.Visible;
                colAJ.Visibility = System.Windows.Visibility.Visible;
                colAO.Visibility = System.Windows.Visibility.Visible;
            }

        }

        /// <summary>
        /// Opens the sales tax dialog for the id held in the button's Tag and the invoice's
        /// company. A button without a Tag does nothing.
        /// </summary>
        private void EffectiveTaxRated_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as System.Windows.Controls.Button).Tag == null)
                return;
            VendInvDetailsSalesTaxDlg pDlg = new VendInvDetailsSalesTaxDlg((int)((sender as System.Windows.Controls.Button).Tag), this.SelectedParentRow.CompId);
            pDlg.Show();
        }


        #region Local SalesTax tab

        /// <summary>
        /// Copies the loaded sales tax rows into the dialog's line type, one item per row.
        /// </summary>
        private List<SalesTaxLine> ConvertToSalesTaxLines()
        {
            List<SalesTaxLine> list = new List<SalesTaxLine>();

            foreach (VendInvDtlSalesTax item in domainContext.VendInvDtlSalesTaxes)
            {
                list.Add(new SalesTaxLine { RecordId = item.RecId, SaleTaxCountryID = item.SaleTaxCountryID, LevelNumber = item.LevelNumber, JuristdictionId = item.JuristdictionId, TaxcodeId = item.TaxcodeId, TaxCode = item.TaxCode, TaxName = item.TaxName, TaxRate = item.TaxRate, TaxAmount = item.TaxAmount, TaxDate = item.TaxDate, TaxAccId = item.TaxAccId, Deductable = item.Deductable, TaxAmountEdited = item.TaxAmountEdited.Value, tmpamt = item.tmpamt, tmpdeductableamount = item.tmpdeductableamount, taxamount = item.taxamount });
            }

            return list;
        }

        /// <summary>
        /// Writes edited dialog values back to the entities with matching RecId. Lines without a
        /// match are skipped, so rows are never added or removed here.
        /// </summary>
        private void ConvertFromSalesTaxLines(List<SalesTaxLine> lines)
        {
            foreach (var item in lines)
            {
                VendInvDtlSalesTax result = domainContext.VendInvDtlSalesTaxes.FirstOrDefault(x => x.RecId == item.RecordId);

                if (result != null)
                {
                    result.SaleTaxCountryID = item.SaleTaxCountryID;
                    result.LevelNumber = item.LevelNumber;
                    result.JuristdictionId = item.JuristdictionId;
                    result.TaxcodeId = item.TaxcodeId;
                    result.TaxCode = item.TaxCode;
                    result.TaxName = item.TaxName;
                    result.TaxRate = item.TaxRate;
                    result.TaxAmount = item.TaxAmount;
                    result.TaxDate = item.TaxDate;
                    result.TaxAccId = item.TaxAccId;
                    result.Deductable = item.Deductable;
                    result.TaxAmountEdited = item.TaxAmountEdited;
                    result.tmpdeductableamount = item.tmpdeductableamount;
                    result.tmpamt = item.tmpamt; 
                    result.taxamount = item.taxamount;
                }
            }
        }

        /// <summary>
        /// Loads the sales tax rows of the selected line and opens the edit dialog. The amount
        /// basis is the line's stored BasedOnAmount; without one, voucher types 1, 3 and 5 use the
        /// net amount and all others the total.
        /// </summary>
        private void EditSalesTax_Click(object sender, RoutedEventArgs e)
        {
            VendInvDtl DtlVoucher = CreditorInvoiceEntryDetailDataGrid.SelectedItem as VendInvDtl;
            if (DtlVoucher == null || SelectedParentRow == null)
                return;
            domainContext.VendInvDtlSalesTaxes.Clear();

            domainContext.Load(domainContext.GetSalesTaxForVendInvDtlQuery(DtlVoucher.CompId, DtlVoucher.VouchNo, DtlVoucher.RecId)).Completed += (s2, e2) =>
            {
                BasedOnAmountEnum amtType = BasedOnAmountEnum.AmtTot;
                if (DtlVoucher.BasedOnAmount != null)
                {
                    amtType = (BasedOnAmountEnum)DtlVoucher.BasedOnAmount.Value;
                }
                else
                {
                    List<int> invoceTypes = new List<int>() { 1, 3, 5 };
                    if (invoceTypes.Contains(SelectedParentRow.VouchType))
                    {
                        amtType = BasedOnAmountEnum.AmtNet;
                    }
                }

                Client.Controls.Finance.SalesTaxEditDlg SalesTaxEditDialog = new Client.Controls.Finance.SalesTaxEditDlg(ConvertToSalesTaxLines(), DtlVoucher.AmtNetCurr, DtlVoucher.AmtTotCurr, amtType);
                SalesTaxEditDialog.SubmitAndReloadEvent += delegate
                {
                    ConvertFromSalesTaxLines(SalesTaxEditDialog.SalesTaxLines);
                    // Saving writes the dialog's lines back, submits them, and reloads the rows
                    // with RefreshCurrent so the dialog receives server values. On error the
                    // dialog grid is made editable again, and the reload still runs.
                    domainContext.SubmitChanges(delegate(SubmitOperation submitOperation)
                    {
                        if (submitOperation.HasError)
                        {
                            SalesTaxEditDialog.SetGridReadOnly(false);
                        }

                        domainContext.Load(domainContext.GetSalesTaxForVendInvDtlQuery(DtlVoucher.CompId, DtlVoucher.VouchNo, DtlVoucher.RecId), LoadBehavior.RefreshCurrent, true).Completed += (s4, e4) =>
                        {
                            SalesTaxEditDialog.SubmitAndReloadEventCompleted(ConvertToSalesTaxLines());
                        };
                    }, null);
                };
                SalesTaxEditDialog.ResetEvent += delegate
                {
                    // Asks the server to reset the line's sales tax, then closes the dialog as
                    // accepted, which forces a full reload.
                    domainContext.ResetSalesTaxForVendInvDtl(DtlVoucher.RecId, DtlVoucher.CompId).Completed += (s5, e5) =>
                    {
                        SalesTaxEditDialog.DialogResult = true;
                    };
                };
                SalesTaxEditDialog.Closed += (s6, e6) =>
                {
                    // Only an accepted dialog triggers the ForceLoad, which also reloads the
                    // company lookups.
                    if (SalesTaxEditDialog.DialogResult == true)
                    {
                        this.LoadData(LoadDataOperationArgs.ForceLoad);
                    }
                };
                SalesTaxEditDialog.Show();
            };
        }

        #endregion

        #region copy + Accural knapper

        /// <summary>
        /// Duplicates every selected line on the server. On success the returned id becomes the
        /// jump target and the lines reload; on error nothing reloads.
        /// </summary>
        private void CopyVoucherLine_Click(object sender, RoutedEventArgs e)
        {
            var selectedRecIds = new List<int>();
            var selectVendInvDtls = CreditorInvoiceEntryDetailDataGrid.SelectedItems.Cast<VendInvDtl>();
            foreach (var item in selectVendInvDtls)
            {
                selectedRecIds.Add(item.RecId);
            }
            domainContext.VendInvDtlDuplicateLineSP(selectedRecIds).Completed += (s2, e2) =>
            {
                if (!(s2 as OperationBase).CheckError(false))
                {
                    InvokeOperation<int> op = s2 as InvokeOperation<int>;
                    jump = op.Value;
                    OnLoadData(LoadDataOperationArgs.Internal);
                }
            };
        }

        private void AccrualBtn_Click(object sender, RoutedEventArgs e)
        {
            var DtlVoucher = CreditorInvoiceEntryDetailDataGrid.SelectedItem as VendInvDtl;
            if (DtlVoucher == null || SelectedParentRow == null)
                return;

            // Accruals are allowed only on type 2 lines; other line types raise message 64847.
            if (DtlVoucher.LineType != 2)
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64847), 64847);

            // The dialog gets a closed flag when the invoice is above status 20 or has a journal
            // number.
            var Closed = SelectedParentRow.VouchStat > 20 || SelectedParentRow.JournNo != 0;
            var Frm = new WorkBook.Client.Views.FinanceAdministration.Daily.AccrualDlg(DtlVoucher.RecId, SelectedParentRow.VendId, SelectedParentRow.CompId, Closed);
            Frm.AccrualClosedEvent += () =>
                {
                    // When the accrual dialog closes, that one line is re-read with RefreshCurrent
                    // and its icon is reset to 0.
                    domainContext.Load(domainContext.GetVendInvDtlQuery(DtlVoucher.CompId, DtlVoucher.VouchNo, DtlVoucher.RecId), LoadBehavior.RefreshCurrent, false).Completed += (s3, e3) =>
                        {
                            DtlVoucher.LineTypeIcon = 0;
                        };
                };
            Frm.Show(false);
        }

        #endregion



        /// <summary>
        /// Opens the manual VAT dialog with the line's VAT amount. On OK the server applies the
        /// entered amount to the record the dialog returns, and the lines reload.
        /// </summary>
        private void ManuallyAdjustVatOnStatus_Click(object sender, RoutedEventArgs e)
        {

            var DtlVoucher = CreditorInvoiceEntryDetailDataGrid.SelectedItem as VendInvDtl;
            if (DtlVoucher == null || SelectedParentRow == null)
                return;
            VendInvDtlManuallyEditVatDlg dlg = new VendInvDtlManuallyEditVatDlg((decimal)DtlVoucher.AmtVatCurr, DtlVoucher.RecId);
            dlg.Closed += (ss, ee) =>
            {
                if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
                {
                    this.domainContext.VendInvDtlManuallyEditVat(dlg.Recid, dlg.Amount).Completed += (s2, e2) =>
                        {
                            OnLoadData(LoadDataOperationArgs.Internal);
                        };
                }
            };
            dlg.Show();
        }

        #endregion
    }
}
