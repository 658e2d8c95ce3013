/*
 * Edits a company's VAT setup on one page: two lists of VAT codes (ActVat and ArpVat), VAT
 * combinations with a subgrid of dated rates for each, and VAT return codes. The grids are bound
 * once to the entity sets of a single shared domain context. OnLoadData clears those sets and
 * queues their queries in a reusable BatchLoader, so the grids refill as the loads complete. Cell
 * edits are checked in CellEditEnded handlers and submitted at once, and a failed submit rolls
 * back through RejectChanges. Deleting a code runs a server check, then a replacement pick, then
 * VatReplace, then a reload. The standard-setup wizard chains six account popups, submits them,
 * replaces each code whose code starts with "OLD" one at a time, and then runs a second server
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter.Setup;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Setup.FinanceSettings;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Server.Shared;
// using WorkBook.Client.Converter.ValueConverter; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.Views.Setup.FinanceSettings.Subgrids; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/VAT")]
    public partial class VatSettings : BasePageView
    {
        /// <summary>
        /// Placeholder written into both the code and the name of a new ActVat or ArpVat row. The
        /// CellEditEnded handlers treat a row that still has it in both fields as unfinished: they
        /// show a message and neither submit nor reject.
        /// </summary>
        private const string DEFAULTTEXT = "<new>";
        /// <summary>
        /// The one domain context behind every grid, load, submit and invoke on the page. Its
        /// entity sets are the grids' item sources, so clearing, loading or refreshing a set
        /// changes the matching grid directly.
        /// </summary>
        private VATSettingDomainContext domainContext;
        /// <summary>
        /// Shared loader. OnLoadData and OnVatImplementStandardCompleted both queue queries on it
        /// and call Execute.
        /// </summary>
        private BatchLoader loader;
        
        /// <summary>
        /// Combination selected in dgVatCombination. Its VatHdrId keys the rate subgrid load and is
        /// copied into each new VatRate.
        /// </summary>
        private VatCombination currentVatCbtList;
        /// <summary>
        /// Set from the ActVat grid's SelectionChanged, so it becomes null whenever that grid's
        /// selection is cleared. The delete flow reads it to decide between ActVat and ArpVat.
        /// </summary>
        private ActVat currentActVat;
        /// <summary>
        /// Set from the ArpVat grid's SelectionChanged. The delete flow reads its id when
        /// currentActVat is null.
        /// </summary>
        private ArpVat currentArpVat;
        private VatRate currentVatRate;

        private DataGridRow currentDataGridRow;

        /// <summary>
        /// Account types requested from the server for the company's accounts (0 and 1).
        /// GetFinAccount later offers only type 1 in the wizard.
        /// </summary>
        private List<int> accTypes;

        /// <summary>
        /// Replacement choices offered during the standard setup: ActVat id to name, covering every
        /// code that does not contain "OLD".
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> dicCurrentActVat;
        /// <summary>
        /// Queue of ActVat codes still to be replaced in the standard setup. ReplaceNextOldVat
        /// takes items off it one at a time.
        /// </summary>
        private IList<ActVat> oldActVats;

        /// <summary>
        /// Replacement choices for ArpVat codes, built the same way as dicCurrentActVat.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> dicCurrentArpVat;
        /// <summary>
        /// Queue of ArpVat codes still to be replaced. It is handled only after oldActVats is
        /// empty.
        /// </summary>
        private IList<ArpVat> oldArpVats;

        private int companyId;
        /// <summary>
        /// Set when a new ActVat or ArpVat row is added. After the next successful code submit,
        /// OnUpdateArpActVatCompleted clears it and reloads the combinations.
        /// </summary>
        private bool isAddNew;

        /// <summary>
        /// Set in SetColumnVisibility from the per-company resource setting. It controls whether
        /// the colUseOnVendInvVat column is shown and can be customized.
        /// </summary>
        private bool showVendInvVatLine;

        /// <summary>
        /// Item sources are bound here once. Later loads clear and refill the same entity sets, so
        /// the bindings stay valid across reloads and company changes.
        /// </summary>
        public VatSettings()
        {
            InitializeComponent();

            this.domainContext = new VATSettingDomainContext();
            
            //add event to VatReturnCodeTab
            VATReturnCodeTab.VATReturnCodesChanged += new VATReturnCodeSetup.VATReturnCodesUpdatedDelegate(VATReturnCodeTab_VATReturnCodesChanged);
            
            //loads 'financial accounts', 'avt vat', 'arp vat' and 'vat combination'
            this.loader = new BatchLoader(this.domainContext);
            // Types 0 and 1 are passed to GetFinAccountByCompanyIdQuery on every load.
            accTypes = new List<int>();
            accTypes.Add(0);
            accTypes.Add(1);
            

            // Both code grids show the context's live entity sets, so adding an entity to a set
            // puts a row in the grid.
            this.dgActVatCode.ItemsSource = this.domainContext.ActVats;
            this.dgArpVatCode.ItemsSource = this.domainContext.ArpVats;

            // The rate subgrid shows whatever LoadDataForSubGrid last loaded, which is the rates
            // of one VAT header.
            this.dgVatRate.ItemsSource = this.domainContext.VatRates;


            // Keeps the page's busy indicator in line with the context's loading and submitting
            // state.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

            // The selection handlers clear the selection in the other main grids, so
            // GetActiveDataGrid normally sees a single selected grid.
            this.dgActVatCode.SelectionChanged += new SelectionChangedEventHandler(ActVatCode_SelectionChanged);
            this.dgArpVatCode.SelectionChanged += new SelectionChangedEventHandler(ArpVatCode_SelectionChanged);

            // Each handler creates a new entity with placeholder values. It is saved only when a
            // later cell edit passes validation.
            this.dgActVatCode.AddingNewRow += new WBDataGrid.AddingRowDelegate(ActVatCode_AddingNewRow);
            this.dgArpVatCode.AddingNewRow += new WBDataGrid.AddingRowDelegate(dgArpVatCode_AddingNewRow);

            // Every finished cell edit is checked and, if valid, submitted straight away; there is
            // no separate save step.
            this.dgActVatCode.CellEditEnded += new EventHandler<System.Windows.Controls.DataGridCellEditEndedEventArgs>(ActVatCode_CellEditEnded);
            this.dgArpVatCode.CellEditEnded += new EventHandler<System.Windows.Controls.DataGridCellEditEndedEventArgs>(ArpVatCode_CellEditEnded);

            // Unlike the code grids, a new rate is submitted as soon as it is added.
            this.dgVatRate.AddingNewRow += new WBDataGrid.AddingRowDelegate(AddNewVatRate);

            dgVatCombination.ItemsSource = this.domainContext.VatCombinations;

            //Set item source for vat return combobox columns
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnNet"]).ItemsSource = this.domainContext.VATReturnCodes;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnVat"]).ItemsSource = this.domainContext.VATReturnCodes;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnVatExport"]).ItemsSource = this.domainContext.VATReturnCodes;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnCreditNet"]).ItemsSource = this.domainContext.VATReturnCodes;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnCreditVat"]).ItemsSource = this.domainContext.VATReturnCodes;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnCreditVatExport"]).ItemsSource = this.domainContext.VATReturnCodes;

        }

        /// <summary>
        /// Sets the column visibility for the Vat settings.
        /// Vat return codes.
        /// </summary>
        private void SetColumnVisibility()
        {
            //set the visibility for VAT return code columns and vat return code tab
            Visibility vatReturnCodeVisibility = Visibility.Collapsed;
            // Only the value "1" shows the VAT return code columns and tab; any other value,
            // including an empty one, hides them.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(BasicSetting.ShowVatReturnCode) == "1")
            {
                vatReturnCodeVisibility = Visibility.Visible;
            }

            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnNet"]).Visibility = vatReturnCodeVisibility;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnVat"]).Visibility = vatReturnCodeVisibility;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnVatExport"]).Visibility = vatReturnCodeVisibility;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnCreditNet"]).Visibility = vatReturnCodeVisibility;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnCreditVat"]).Visibility = vatReturnCodeVisibility;
            ((WBAutoCompleteColumn)this.dgVatCombination["cmbVatReturnCreditVatExport"]).Visibility = vatReturnCodeVisibility;
            // The VAT return code tab follows the same setting as the six return code columns.
            this.VATReturnCodeTabItem.Visibility = vatReturnCodeVisibility;

            // Read from the current company on each call, so switching company and reloading
            // updates the column.
            this.showVendInvVatLine = EnumMessageBasicSettingHelper.GetRessSetting(MainPage.Instance.CurrentCompany.CompID, RessourceEnum.VendorInvoice) == "1";
            // The vendor-invoice column can be customized only when it is shown.
            DataGridColumnProperties.SetAllowCustomization((WBCheckBoxColumn)this.dgArpVatCode["colUseOnVendInvVat"], this.showVendInvVatLine);
            ((WBCheckBoxColumn)this.dgArpVatCode["colUseOnVendInvVat"]).Visibility = this.showVendInvVatLine ? Visibility.Visible : Visibility.Collapsed;
            // These two manual-use columns can never be customized; whether they are shown depends
            // on ShowUseOnMan below.
            DataGridColumnProperties.SetAllowCustomization((WBCheckBoxColumn)this.dgArpVatCode["colUseOnManually"], false);
            DataGridColumnProperties.SetAllowCustomization((WBCheckBoxColumn)this.dgActVatCode["ActUseOnManCheck"], false);

            //Vat - Column visibility for useonman checkboxes in datagrid
            if (EnumMessageBasicSettingHelper.GetBasicSetting(BasicSetting.ShowUseOnMan) != "1")
            {
                ((WBCheckBoxColumn)this.dgArpVatCode["colUseOnManually"]).Visibility = System.Windows.Visibility.Collapsed;
                ((WBCheckBoxColumn)this.dgActVatCode["ActUseOnManCheck"]).Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        
        /// <summary>
        /// Update Vat return code changes.
        /// </summary>
        private void VATReturnCodeTab_VATReturnCodesChanged()
        {
            //Because of an invalidated query (becauses its triggers an extra query) a reload of VATReturnCodes is necessary
            this.domainContext.DoWhenReady(
            () =>
            {
                //Gets all the VAT return codes again
                this.domainContext.Refresh(this.domainContext.GetVATReturnCodesQuery());
            });
        }
        
        /// <summary>
        /// The setter assigns only when the value differs, which has the same effect as a plain
        /// assignment.
        /// </summary>
        private int CompanyId
        {
            get
            {
                return this.companyId;
            }
            set
            {
                if (this.companyId != value)
                {
                    this.companyId = value;
                }
            }
        }

        /// <summary>
        /// Account ids chosen in the standard-setup wizard, one per step. All six are sent together
        /// to VatImplementStandard after the last step.
        /// </summary>
        private int PurchaseVatAccId { get; set; }

        private int SalesVatAccId { get; set; }

        private int EUVatDebitAccId { get; set; }

        private int EUVatCreditAccId { get; set; }

        private int ForeignVatDebitAccId { get; set; }

        private int ForeignVatCreditAccId { get; set; }

        /// <summary>
        /// True when the server's initial check returned 0 or less.
        /// StandardSettingConfirmBox_Closed starts the wizard only when this is true.
        /// </summary>
        private bool IsStandard { get; set; }

        /// <summary>
        /// Runs on every (re)load. The order is: visibility first, then company id, then clearing
        /// the sets, then queuing the queries, then one Execute.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Visibility depends on basic settings and on the current company, so it is recomputed
            // on each load.
            this.SetColumnVisibility();
            // All queries below and all later submits and invokes use this company id.
            this.CompanyId = MainPage.Instance.CurrentCompany.CompID;
            // Clearing before the load keeps rows from the previous company or load from staying
            // in the grids.
            this.domainContext.FinAccounts.Clear();
            this.domainContext.ActVats.Clear();
            this.domainContext.ArpVats.Clear();
            this.domainContext.VatCombinations.Clear();
            this.domainContext.VATReturnCodes.Clear();

            //to load for standard settings
            loader.Add(this.domainContext.VatImplementStandardInitialCheck(this.CompanyId), OnVatImplementStandardInitialCheckCompleted, false);

            loader.Add(this.domainContext.GetFinAccountByCompanyIdQuery(this.CompanyId, this.accTypes));
            loader.Add(this.domainContext.GetActVatByCompanyIdQuery(this.CompanyId));
            loader.Add(this.domainContext.GetArpVatByCompanyIdQuery(this.CompanyId));
            loader.Add(this.domainContext.GetVatCombinationByCompanyIdQuery(this.CompanyId));
            loader.Add(this.domainContext.GetVATReturnCodesQuery());

            // No batch-level callback is passed; each query updates its entity set and its grid on
            // its own.
            this.loader.Execute(null);
        }
        
        /// <summary>
        /// Cancelling the edit before clearing keeps the grid from holding an edit on a row that
        /// was just removed. The load then fills VatRates with the rates of the given header only.
        /// </summary>
        private void LoadDataForSubGrid(int vatHdrId)
        {
            dgVatRate.CancelEdit();
            this.domainContext.VatRates.Clear();

            var loadOp = this.domainContext.Load(this.domainContext.GetVatRatesByHdrIdQuery(vatHdrId));
            // Load errors are only reported; the cleared rate list stays empty.
            loadOp.Completed += new EventHandler(OnGetVatRateCompleted);
        }

        private void OnGetVatRateCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        /// <summary>
        /// Checked in a fixed order: ActVat, then ArpVat, then combinations. If two grids had a
        /// selection, the earlier one in this order wins. Returns null when nothing is selected.
        /// </summary>
        private DataGrid GetActiveDataGrid()
        {
            if (this.dgActVatCode.SelectedItem != null)
            {
                return this.dgActVatCode;
            }

            if (this.dgArpVatCode.SelectedItem != null)
            {
                return this.dgArpVatCode;
            }

            if (this.dgVatCombination.SelectedItem != null)
            {
                return this.dgVatCombination;
            }

            return null;
        }

        /// <summary>
        /// Setting SelectedIndex to -1 raises each grid's SelectionChanged, so the matching
        /// current* field becomes null.
        /// </summary>
        private void ResetSeletedItemDataGrids(DataGrid dg1, DataGrid dg2)
        {
            dg1.SelectedIndex = -1;
            dg2.SelectedIndex = -1;
        }
        #region VatRate Subgrid
        private void dgVatRateAdd_Clicked(object sender, RoutedEventArgs e)
        {
            // The AddingNewRow event this raises calls AddNewVatRate, which submits right away.
            dgVatRate.AddNewRow();
        }
        private void dgVatRateDelete_Clicked(object sender, RoutedEventArgs e)
        {
            if (this.dgVatRate.SelectedItem != null)
            {
                // Shows a confirmation; the actual removal happens in DeleteVatRateComfirm_Closed.
                DeleteVatRate(this.dgVatRate.SelectedItem as VatRate);
            }
        }
        #endregion
        #region VatCombination DataGrid
        private void VatCombination_LoadDataForSubgrid()
        {
            // Reloads the rate subgrid for the combination that is currently selected.
            LoadDataForSubGrid(currentVatCbtList.VatHdrId);
        }
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy is also the guard that the submit paths check before sending changes.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        #endregion
        #region FinAcc Combobox in VatCombination
        /// <summary>
        /// The ComboBox's Tag holds the path of the entity property to bind. SelectedValue is bound
        /// two-way to that property and matched against AccId, so picking an account writes its
        /// AccId into the row.
        /// </summary>
        private void FinAcc_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox finAccCombobox = sender as ComboBox;
            finAccCombobox.ItemsSource = this.domainContext.FinAccounts;
            finAccCombobox.SelectedValuePath = "AccId";
            Binding selectedFinAccBind = new Binding(finAccCombobox.Tag.ToString());
            selectedFinAccBind.Mode = BindingMode.TwoWay;
            finAccCombobox.SetBinding(ComboBox.SelectedValueProperty, selectedFinAccBind);
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBlock tblock = sender as TextBlock;
            BindingForTextBlock(tblock);
        }

        private void BindingForTextBlock(System.Windows.Controls.TextBlock tblock)
        {
            // As in FinAcc_Loaded, the Tag names the bound property. The converter turns the
            // stored account id into display text.
            Binding b = new Binding(tblock.Tag.ToString());
            b.Mode = BindingMode.TwoWay;
            b.Converter = new FinAccountConverter();
            // The converter parameter is a copy of FinAccounts taken when the binding is made, so
            // accounts loaded after that are not in it.
            b.ConverterParameter = new List<FinAccount>(domainContext.FinAccounts);
            tblock.SetBinding(TextBlock.TextProperty, b);
        }
        #endregion

        /// <summary>
        /// When a combination row's details open, the rate subgrid's first column is sized to the
        /// parent grid's first column so the two line up.
        /// </summary>
        private void VatCombination_RowDetailsVisibilityChanged(object sender, DataGridRowDetailsEventArgs e)
        {
            if (e.Row.DetailsVisibility == Visibility.Visible)
            {
                Grid subGridParent = e.DetailsElement.FindName("grdVatRate") as Grid;
                if (subGridParent != null)
                {
                    // The width is the parent's first-column ActualWidth minus 5 for the grid
                    // border; for example, a 120 wide column gives 115.
                    WBDataGrid currentGrid = sender as Controls.WBDataGrid;
                    //minus 5 for the border of the data grid
                    subGridParent.ColumnDefinitions[0].Width = new GridLength(currentGrid.Columns[0].ActualWidth - 5);
                }
            }
        }

        /// <summary>
        /// Stores the selected combination and its row, then loads that combination's rates into
        /// the subgrid.
        /// </summary>
        private void VatCombination_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            currentVatCbtList = this.dgVatCombination.SelectedItem as VatCombination;
            currentDataGridRow = this.dgVatCombination.GetSelectedRow();

            // When the selection is cleared, SelectedIndex is -1 and nothing is loaded, so a null
            // currentVatCbtList is never read here.
            if ((sender as WBDataGrid).SelectedIndex > -1)
            {
                LoadDataForSubGrid(currentVatCbtList.VatHdrId);
                // Clears the code grids' selections, which also sets currentActVat and
                // currentArpVat to null.
                ResetSeletedItemDataGrids(this.dgArpVatCode, this.dgActVatCode);
            }
        }

        #region New and Delete button
        /// <summary>
        /// Adds a row to whichever code grid has a selection. Combinations cannot be added from
        /// this button: the click is ignored without a message.
        /// </summary>
        private void New_Click(object sender, RoutedEventArgs e)
        {
            DataGrid activeDg = GetActiveDataGrid();

            if (activeDg != null)
            {
                if (activeDg.Name.Equals("dgVatCombination"))
                {
                    return;
                }
                else
                {
                    // Only a WBDataGrid has AddNewRow, which raises the AddingNewRow handlers
                    // wired in the constructor.
                    if (activeDg is WBDataGrid)
                    {
                        ((WBDataGrid)activeDg).AddNewRow();
                    }
                }
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a datagrid");
            }
        }

        /// <summary>
        /// Deletes from the selected code grid. As with New_Click, a selected combination makes the
        /// button do nothing.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            DataGrid activeDg = GetActiveDataGrid();

            if (activeDg != null)
            {
                if (activeDg.Name.Equals("dgVatCombination"))
                {
                    return;
                }
                else
                {
                    this.DeleteActVatOrArpVat(activeDg);
                }
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a datagrid");
            }
        }
        #endregion

        #region DataGrid CellEditEnded, AddingNewRow and etc
        /// <summary>
        /// Records the selected ArpVat. When a row is selected, it clears the ActVat and
        /// combination selections so that only one main grid stays active.
        /// </summary>
        private void ArpVatCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            currentArpVat = (sender as WBDataGrid).SelectedItem as ArpVat;

            if ((sender as WBDataGrid).SelectedIndex > -1)
            {
                ResetSeletedItemDataGrids(this.dgActVatCode, this.dgVatCombination);
            }
        }

        /// <summary>
        /// The ActVat counterpart of ArpVatCode_SelectionChanged.
        /// </summary>
        private void ActVatCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            currentActVat = (sender as WBDataGrid).SelectedItem as ActVat;

            if ((sender as WBDataGrid).SelectedIndex > -1)
            {
                ResetSeletedItemDataGrids(this.dgArpVatCode, this.dgVatCombination);
            }
            
        }

        private void VatRate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.currentVatRate = (sender as WBDataGrid).SelectedItem as VatRate;
        }

        /// <summary>
        /// Validates an edited ActVat row: a non-blank code and name, not both still the
        /// placeholder, and a code not used by another row. It then submits all pending changes at
        /// once.
        /// </summary>
        private void ActVatCode_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            ActVat modifiedActVat = e.Row.DataContext as ActVat;
            if (modifiedActVat != null)
            {
                IEditableObject o = modifiedActVat;
                // EndEdit commits the row's edit, so the checks below see the new cell values and
                // HasChanges includes them.
                o.EndEdit();

                // IsNullOrWhiteSpace also covers null and empty. RejectChanges reverts every
                // pending change in the shared context, not only this row; for example, a newly
                // added unsaved row is removed too.
                if (string.IsNullOrEmpty(modifiedActVat.ActVatCd) || string.IsNullOrWhiteSpace(modifiedActVat.ActVatCd))
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, "Code"));
                    return;
                }

                if (string.IsNullOrEmpty(modifiedActVat.ActVatName) || string.IsNullOrWhiteSpace(modifiedActVat.ActVatName))
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, "Description"));
                    return;
                }
                
                // A row with both fields still set to "<new>" is left pending without a submit, so
                // the user can go on filling it in.
                if (DEFAULTTEXT.Equals(modifiedActVat.ActVatName) && DEFAULTTEXT.Equals(modifiedActVat.ActVatCd))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, DEFAULTTEXT.Equals(modifiedActVat.ActVatCd) ? "Code" : "Description"));
                    return;
                }

                var actVats = this.domainContext.ActVats;
                // The duplicate check ignores case and skips the row being edited by its id. For
                // example, editing a row to "a1" while another row has "A1" counts as a duplicate.
                var acc = actVats.Where(a => a.ActVatCd.ToLower() == modifiedActVat.ActVatCd.ToLower() && a.ActVatId != modifiedActVat.ActVatId).SingleOrDefault();
                if (acc != null)
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show("Vat Code already existed");
                }
                else
                {
                    // The submit is skipped while anything is loading or submitting; the edit
                    // stays pending in the context until a later submit.
                    if (this.domainContext.HasChanges && !this.IsBusy)
                    {
                        this.domainContext.SubmitChanges().Completed += new EventHandler(OnUpdateArpActVatCompleted);
                    }
                }
            }
        }

        /// <summary>
        /// Same checks and order as ActVatCode_CellEditEnded, applied to ArpVat fields.
        /// </summary>
        private void ArpVatCode_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            ArpVat modifiedArpVat = e.Row.DataContext as ArpVat;
            if (modifiedArpVat != null)
            {
                IEditableObject o = modifiedArpVat;
                o.EndEdit();

                if (string.IsNullOrEmpty(modifiedArpVat.ArpVatCd) || string.IsNullOrWhiteSpace(modifiedArpVat.ArpVatCd))
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, "Code"));
                    return;
                }

                if (string.IsNullOrEmpty(modifiedArpVat.ArpVatName) || string.IsNullOrWhiteSpace(modifiedArpVat.ArpVatName))
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, "Description"));
                    return;
                }
                
                if (DEFAULTTEXT.Equals(modifiedArpVat.ArpVatName) && DEFAULTTEXT.Equals(modifiedArpVat.ArpVatCd))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, DEFAULTTEXT.Equals(modifiedArpVat.ArpVatCd) ? "Code" : "Description"));
                    return;
                }
                
                var arpVats = this.domainContext.ArpVats;
                var acc = arpVats.Where(a => a.ArpVatCd.ToLower() == modifiedArpVat.ArpVatCd.ToLower() && a.ArpVatId != modifiedArpVat.ArpVatId).SingleOrDefault();
                if (acc != null)
                {
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show("Vat Code already existed");
                }
                else
                {
                    // This guard checks only IsSubmitting, so a submit can start while a load is
                    // still running.
                    if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting)
                    {
                        this.domainContext.SubmitChanges().Completed += new EventHandler(OnUpdateArpActVatCompleted);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before the standard setup. The handler attached after Show
        /// continues the flow when the dialog closes.
        /// </summary>
        private void StandardSetting_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox wm = new WorkBookMessageInputBox(
                "WorkBook",
                EnumMessageBasicSettingHelper.GetMessage(63206),
                MessageBoxButtons.OKCancel,
                MessageBoxType.Question);

            wm.Show();
            wm.Closed += new EventHandler(StandardSettingConfirmBox_Closed);
        }

        /// <summary>
        /// Shared completion for code submits. On error all pending changes are rolled back. After
        /// a successful submit that followed an add, the combinations are reloaded from the server.
        /// </summary>
        private void OnUpdateArpActVatCompleted(object sender, EventArgs e)
        {
            if (((OperationBase)sender).HasError)
            {
                this.domainContext.RejectChanges();
            }
            else
            {
                if (this.isAddNew)
                {
                    this.isAddNew = false;
                    this.domainContext.Refresh(this.domainContext.GetVatCombinationByCompanyIdQuery(this.CompanyId));

                }
            }
        }
        /// <summary>
        /// Commits the row edit, submits, and then reloads the combinations whether or not the
        /// submit succeeded.
        /// </summary>
        private void dgVatCombination_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !this.IsBusy)
            {
                dgVatCombination.CommitEdit();
                SubmitOperation so = this.domainContext.SubmitChanges();
                so.Completed += (s2, e2) =>
                {
                    this.domainContext.Refresh(this.domainContext.GetVatCombinationByCompanyIdQuery(this.CompanyId));
                };

            }
        }

        /// <summary>
        /// Submits any pending change after a rate cell edit. Unlike the other handlers it does not
        /// check IsBusy, and it rolls back only when the submit fails.
        /// </summary>
        private void VatRate_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges)
            {
                dgVatRate.CommitEdit();
                SubmitOperation so = this.domainContext.SubmitChanges();
                so.Completed += (s2, e2) =>
                {
                    if (((OperationBase)s2).HasError)
                    {
                        this.domainContext.RejectChanges();
                    }
                };
            }
        }

        #endregion

        #region Add, Delete methods of Act and Arp

        /// <summary>
        /// Adds an ActVat with the placeholder code and name for the current company and focuses
        /// it. It becomes a pending insert that the next valid cell edit submits.
        /// </summary>
        private void ActVatCode_AddingNewRow()
        {
            var newItem = new ActVat();
            this.isAddNew = true;
            newItem.ActVatCd = DEFAULTTEXT;
            newItem.ActVatName = DEFAULTTEXT;
            newItem.CompId = this.CompanyId;
            this.domainContext.ActVats.Add(newItem);
            dgActVatCode.FocusOnNewRow(0, newItem, true);
        }

        /// <summary>
        /// The ArpVat counterpart of ActVatCode_AddingNewRow.
        /// </summary>
        private void dgArpVatCode_AddingNewRow()
        {
            var newItem = new ArpVat();
            this.isAddNew = true;
            newItem.ArpVatCd = DEFAULTTEXT;
            newItem.ArpVatName = DEFAULTTEXT;
            newItem.CompId = this.CompanyId;
            this.domainContext.ArpVats.Add(newItem);
            dgArpVatCode.FocusOnNewRow(0, newItem, true);
        }
        #endregion

        #region VatRate Sub Grid add, delete
        /// <summary>
        /// Cancels both edits and does nothing while the context is busy. It then adds a rate for
        /// the selected combination and submits it at once.
        /// </summary>
        private void AddNewVatRate()
        {
            dgVatRate.CancelEdit();
            dgVatCombination.CancelEdit();
            if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
                return;
            var newItem = new VatRate();
            newItem.VatHdrId = currentVatCbtList.VatHdrId;

            // A new rate starts today when none exist. Otherwise it starts one day after the
            // latest StartDate; for example, if the latest rate starts on day D, the new one
            // starts on D+1.
            var maxStartDate = DateTime.Now.Date;
            if (this.domainContext.VatRates.Count > 0)
            {
                maxStartDate = this.domainContext.VatRates.Max(v => v.StartDate).AddDays(1);
            }

            newItem.StartDate = maxStartDate.ToUtcKind();
            this.domainContext.VatRates.Add(newItem);

            // Submitting right away gives the row its server values before
            // OnInsertVatRateCompleted focuses it.
            this.domainContext.SubmitChanges().Completed += new EventHandler(OnInsertVatRateCompleted);
        }
        private void OnInsertVatRateCompleted(object sender, EventArgs e)
        {
            if (!((OperationBase)sender).HasError)
            {
                this.isAddNew = true;
                // Focuses column 1 of the rate with the highest RecId.
                this.dgVatRate.FocusOnNewRow(1, this.domainContext.VatRates.OrderByDescending(x => x.RecId).FirstOrDefault(), true);
            }
            else
            {
                this.domainContext.RejectChanges();
            }
        }
        /// <summary>
        /// The argument is not used. The row removed is the grid's selected item at the moment the
        /// confirmation dialog closes.
        /// </summary>
        private void DeleteVatRate(Object entity)
        {

            dgVatRate.CancelEdit();
            WorkBookMessageInputBox wm = new WorkBookMessageInputBox(
                "Delete record",
                "Delete this row?",
                MessageBoxButtons.OKCancel,
                MessageBoxType.Question);

            wm.Show();
            wm.Closed += new EventHandler(DeleteVatRateComfirm_Closed);
        }
        private void DeleteVatRateComfirm_Closed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // Removing the entity from the set marks it for deletion; the submit below sends
                // the delete.
                domainContext.VatRates.Remove(this.dgVatRate.SelectedItem as VatRate);
                // While the page is busy the removal stays pending without a submit.
                if (this.domainContext.HasChanges && !this.IsBusy)
                {
                    this.domainContext.SubmitChanges().Completed += new EventHandler(OnDeleteVatRateCompleted);
                }
            }
        }

        /// <summary>
        /// On success the stored rate selection is cleared; on failure every pending change is
        /// rolled back, which restores the removed rate.
        /// </summary>
        private void OnDeleteVatRateCompleted(object sender, EventArgs e)
        {
            if (!((OperationBase)sender).HasError)
            {
                currentVatRate = null;
            }
            else
            {
                this.domainContext.RejectChanges();
            }
        }
        #endregion
        #region Delete ActVat Or ArpVat
        /// <summary>
        /// Refuses to delete when the grid holds one item or none; for example, a grid with a
        /// single code shows "Cannot delete this record". Otherwise it needs a selected row and a
        /// confirmation.
        /// </summary>
        private void DeleteActVatOrArpVat(DataGrid dg)
        {
            int count = dg.ItemsSource.Cast<object>().Count();
            if (count > 1)
            {
                if (dg.SelectedItem != null)
                {
                    WorkBookMessageInputBox wm = new WorkBookMessageInputBox(
                        "Delete record",
                        EnumMessageBasicSettingHelper.GetMessage(63202),
                        MessageBoxButtons.OKCancel,
                        MessageBoxType.Question);

                    wm.Show();
                    wm.Closed += new EventHandler(DeleteVatCodeComfirmComfirm_Closed);
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please select an item to delete");
                }
            }
            else
            {
                WorkBookMessageInputBox.Show("Cannot delete this record");
            }

        }
        private void DeleteVatCodeComfirmComfirm_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wm = sender as WorkBookMessageInputBox;

            if (wm.MessageBoxResult == MessageBoxResult.OK)
            {
                // The type is chosen from currentActVat alone: null means the ArpVat selection is
                // being deleted.
                bool isArpVat = currentActVat == null ? true : false;
                int selectedItemId = currentActVat == null ? currentArpVat.ArpVatId : currentActVat.ActVatId;
                // Asks the server whether the code can be deleted. On success the user must pick a
                // replacement code.
                InvokeOperation op = this.domainContext.VatCheckDelete(isArpVat, selectedItemId);
                op.Completed += new EventHandler(OnVatCheckDeleteCompleted);
            }
        }
        /// <summary>
        /// Builds the replacement choices from the other codes of the selected kind, leaving out
        /// the code being deleted, and shows them in a pick dialog.
        /// </summary>
        private void OnVatCheckDeleteCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                Dictionary<int, string> dicVat = new Dictionary<int, string>();
                if (currentActVat != null)
                {
                    List<ActVat> acts = this.domainContext.ActVats.Where(a => a.ActVatId != currentActVat.ActVatId).ToList();
                    foreach (ActVat act in acts)
                    {
                        dicVat.Add(act.ActVatId, act.ActVatName);
                    }
                }
                if (currentArpVat != null)
                {
                    List<ArpVat> arps = this.domainContext.ArpVats.Where(a => a.ArpVatId != currentArpVat.ArpVatId).ToList();
                    foreach (ArpVat arp in arps)
                    {
                        dicVat.Add(arp.ArpVatId, arp.ArpVatName);
                    }
                }
                WorkBookMessageInputBox wm = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(63503), dicVat);
                wm.Show();
                wm.Closed += new EventHandler(ReplaceBox_Closed);
            }
        }
        private void ReplaceBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wm = sender as WorkBookMessageInputBox;
            // Proceeds only when the dialog returned true and a key greater than 0 was picked.
            // VatReplace then replaces the selected code with the picked one.
            if (wm.DialogResult.GetValueOrDefault() && wm.DialogResult != null && wm.ResultKey > 0)
            {
                bool isArpVat = currentActVat == null ? true : false;
                int selectedItemId = currentActVat == null ? currentArpVat.ArpVatId : currentActVat.ActVatId;
                InvokeOperation op = this.domainContext.VatReplace(isArpVat, selectedItemId, wm.ResultKey);
                op.Completed += new EventHandler(OnVatReplaceCompleted);
            }
        }
        /// <summary>
        /// After a successful replace both selections are cleared and the whole page is reloaded.
        /// </summary>
        private void OnVatReplaceCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                currentActVat = null;
                currentArpVat = null;
                this.LoadData();
            }
        }
        #endregion

        #region Standard setting vat codes
        private void StandardSettingConfirmBox_Closed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // The wizard starts only when the initial check allowed it; otherwise a message is
                // shown instead.
                if (IsStandard)
                {
                    // The first step asks for the purchase VAT account; OnFinAccountPopupClosed
                    // moves through the remaining steps.
                    this.ShowFinAccountPopup(VatSettingType.PurchaseVat, "Vælg selskabets konto til indgående moms:");
                }
                else
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63297));
                }
            }
        }

        private void OnVatImplementStandardInitialCheckCompleted(object sender, EventArgs e)
        {
            // The server's count decides: a value of 3 gives false and 0 gives true.
            this.IsStandard = (sender as InvokeOperation<int>).Value > 0 ? false : true;
        }

        /// <summary>
        /// Drives the wizard as a chain of popups. The popup's Tag holds the current step. Each
        /// step stores the picked account and opens the next step: Purchase, Sales, EU debit, EU
        /// credit, foreign debit, foreign credit. Cancelling any popup ends the wizard and submits
        /// nothing.
        /// </summary>
        private void OnFinAccountPopupClosed(object sender, EventArgs e)
        {
            FinAccountPopup fap = sender as FinAccountPopup;

            if (fap.DialogResult.HasValue && fap.DialogResult.Value == true)
            {
                VatSettingType vatType = (VatSettingType)fap.Tag;
                string newTitle = string.Empty;
                bool vatEnd = false;

                switch (vatType)
                {
                    case VatSettingType.PurchaseVat:
                        this.PurchaseVatAccId = fap.SelectedId;
                        vatType = VatSettingType.SalesVat;
                        newTitle = "Vælg selskabets konto til udgående moms:";
                        break;
                    case VatSettingType.SalesVat:
                        this.SalesVatAccId = fap.SelectedId;
                        vatType = VatSettingType.EUVatDebit;
                        newTitle = "Vælg selskabets konto til EU-erhvervelsesmoms (debet):";
                        break;
                    case VatSettingType.EUVatDebit:
                        this.EUVatDebitAccId = fap.SelectedId;
                        vatType = VatSettingType.EUVatCredit;
                        newTitle = "Vælg selskabets konto til EU-erhvervelsesmoms (kredit):";
                        break;
                    case VatSettingType.EUVatCredit:
                        this.EUVatCreditAccId = fap.SelectedId;
                        vatType = VatSettingType.ForeignVatDebit;
                        newTitle = "Vælg selskabets konto til udenlandsk erhvervelsesmoms (debet):";
                        break;
                    case VatSettingType.ForeignVatDebit:
                        this.ForeignVatDebitAccId = fap.SelectedId;
                        vatType = VatSettingType.ForeignVatCredit;
                        newTitle = "Vælg selskabets konto til udenlandsk erhvervelsesmoms (kredit):";
                        break;
                    case VatSettingType.ForeignVatCredit:
                        this.ForeignVatCreditAccId = fap.SelectedId;
                        // After the sixth account has been picked, all six ids are submitted
                        // together instead of opening another popup.
                        vatEnd = true;
                        break;
                }

                if (!vatEnd)
                {
                    this.ShowFinAccountPopup(vatType, newTitle);
                }
                else
                {
                    //submit standard vat codes
                    InvokeOperation op = this.domainContext.VatImplementStandard(this.CompanyId,
                        this.PurchaseVatAccId, this.SalesVatAccId,
                        this.EUVatDebitAccId, this.EUVatCreditAccId,
                        this.ForeignVatDebitAccId, this.ForeignVatCreditAccId);
                    op.Completed += new EventHandler(OnVatImplementStandardCompleted);
                }
            }
        }

        /// <summary>
        /// After the standard codes have been created, both code lists are reloaded and
        /// OnGetActAndArpDone starts the replacement of the old codes.
        /// </summary>
        private void OnVatImplementStandardCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.domainContext.ActVats.Clear();
                this.domainContext.ArpVats.Clear();
                // These two queries are queued on the same loader that OnLoadData uses.
                this.loader.Add<ActVat>(this.domainContext.GetActVatByCompanyIdQuery(this.CompanyId));
                this.loader.Add<ArpVat>(this.domainContext.GetArpVatByCompanyIdQuery(this.CompanyId));
                this.loader.Execute(OnGetActAndArpDone);
            }
        }

        private void OnGetActAndArpDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The shared loader raises Completed again on every later reload, so this runs once.
            this.loader.Completed -= OnGetActAndArpDone;

            // Codes without "OLD" anywhere in them become the replacement choices. Codes that
            // start with "OLD" are queued for replacement. For example, "OLD25" is queued, while
            // "XOLD" is in neither list. Contains guarantees at least three characters, so
            // Substring(0, 3) cannot run out of range.
            dicCurrentActVat = this.domainContext.ActVats.Where(a => !a.ActVatCd.Contains("OLD")).ToDictionary(a => a.ActVatId, a => a.ActVatName);
            oldActVats = this.domainContext.ActVats.Where(a => a.ActVatCd.Contains("OLD") && a.ActVatCd.Substring(0, 3) == "OLD").ToList();

            dicCurrentArpVat = this.domainContext.ArpVats.Where(a => !a.ArpVatCd.Contains("OLD")).ToDictionary(a => a.ArpVatId, a => a.ArpVatName);
            oldArpVats = this.domainContext.ArpVats.Where(a => a.ArpVatCd.Contains("OLD") && a.ArpVatCd.Substring(0, 3) == "OLD").ToList();

            // Starts the chain that runs one popup at a time.
            this.ReplaceNextOldVat();
        }

        /// <summary>
        /// Offers the next old code for replacement, activity codes before customer/vendor codes,
        /// and submits part 2 of the standard setup once both lists are empty. Runs after the codes
        /// are loaded and again after each replace that succeeded, so a failed replace stops the
        /// chain there.
        /// </summary>
        private void ReplaceNextOldVat()
        {
            if (oldActVats.Count > 0)
            {
                ActVat act = oldActVats.First();
                // The code is removed from the queue before its popup opens, so each old code is
                // offered only once even if the popup is cancelled.
                oldActVats.Remove(act);

                this.ShowVatReplacePopup(dicCurrentActVat, "Vælg en aktivitetsmomskode til at erstatte momskoden '{0}':", act.ActVatId, act.ActVatName, false);
            }
            else if (oldArpVats.Count > 0)
            {
                ArpVat arp = oldArpVats.First();
                oldArpVats.Remove(arp);

                // ArpVat codes are offered from the ArpVat choices, and the popup is marked as
                // ArpVat so that the replace call targets the right list.
                this.ShowVatReplacePopup(this.dicCurrentArpVat, "Vælg en aktivitetsmomskode til at erstatte momskoden '{0}':", arp.ArpVatId, arp.ArpVatName, true);
            }
            else
            {
                // Runs only after both queues are empty, that is, after every old code was
                // replaced.
                InvokeOperation op = this.domainContext.VatImplementStandardPart2(this.CompanyId);
                op.Completed += new EventHandler(OnVatImplementStandardPart2Completed);
            }
        }

        /// <summary>
        /// Reuses FinAccountPopup as a picker over VAT codes. The title's {0} is replaced with the
        /// old code's name, and the old code's id travels in Tag.
        /// </summary>
        private void ShowVatReplacePopup(Dictionary<int, string> dicCurrentVat, string title, int vatId, string vatName, bool isArpVat)
        {
            FinAccountPopup fap = new FinAccountPopup();
            fap.Width = 400;
            fap.Height = MainPage.Instance.LayoutRoot.ActualHeight / 2;
            fap.lstFinAcc.ItemsSource = dicCurrentVat;
            fap.TitleTB.Text = string.Format(title, vatName);
            fap.Tag = vatId;
            fap.IsArpVat = isArpVat;
            fap.Show();
            fap.Closed += new EventHandler(OnVatReplacePopuClosed);
        }

        /// <summary>
        /// Reads the old id back from Tag and replaces it with the picked code. Cancelling stops
        /// the chain, so part 2 is not submitted.
        /// </summary>
        private void OnVatReplacePopuClosed(object sender, EventArgs e)
        {
            FinAccountPopup fap = sender as FinAccountPopup;
            if (fap.DialogResult.HasValue && fap.DialogResult.Value == true)
            {
                int oldVatId = int.Parse(fap.Tag.ToString());
                InvokeOperation op = this.domainContext.VatReplace(fap.IsArpVat, oldVatId, fap.SelectedId);
                op.Completed += new EventHandler(OnStandardVatReplaceCompleted);
            }
        }

        private void OnStandardVatReplaceCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Only a successful replace moves on to the next old code.
                this.ReplaceNextOldVat();
            }
        }

        private void OnVatImplementStandardPart2Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // When part 2 succeeds, a completion message is shown and the page is reloaded.
                WorkBookMessageInputBox.Show("Guiden er gennemført.");
                this.LoadData();
            }
        }

        /// <summary>
        /// Opens one wizard step. The step goes in Tag so OnFinAccountPopupClosed knows which
        /// account was picked.
        /// </summary>
        private void ShowFinAccountPopup(VatSettingType vatType, string title)
        {
            FinAccountPopup fap = new FinAccountPopup();
            fap.Width = 400;
            fap.Height = MainPage.Instance.LayoutRoot.ActualHeight / 2;
            fap.Tag = vatType;
            fap.lstFinAcc.ItemsSource = this.GetFinAccount();
            fap.TitleTB.Text = title;
            fap.Show();
            fap.Closed += new EventHandler(OnFinAccountPopupClosed);
        }

        /// <summary>
        /// Lists only type-1 accounts, each labelled "AccNo - AccDesc"; for example, AccNo 1000
        /// with AccDesc "Bank" becomes "1000 - Bank".
        /// </summary>
        private Dictionary<int, string> GetFinAccount()
        {
            Dictionary<int, string> dicFinAccount = new Dictionary<int, string>();

            foreach (FinAccount f in this.domainContext.FinAccounts.Where(f => f.AccType == 1))
            {
                dicFinAccount.Add(f.AccId, f.AccNo + " - " + f.AccDesc);
            }
            return dicFinAccount;
        }
        #endregion

        /// <summary>
        /// Set SelectedItemTemplate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbVatAcc_Loaded(object sender, RoutedEventArgs e)
        {
            // The type check means a sender that is not a WBAutoCompleteColumn is left unchanged.
            if (sender is WBAutoCompleteColumn)
            {
                ((WBAutoCompleteColumn)sender).ItemsSource = this.domainContext.FinAccounts;
            }
        }

        /// <summary>
        /// Set SelectedItemTemplate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDebitAcc_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is WBAutoCompleteColumn)
            {
                ((WBAutoCompleteColumn)sender).ItemsSource = this.domainContext.FinAccounts;
            }
        }

        /// <summary>
        /// Set SelectedItemTemplate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCreditAcc_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is WBAutoCompleteColumn)
            {
                ((WBAutoCompleteColumn)sender).ItemsSource = this.domainContext.FinAccounts;
            }
        }

        /// <summary>
        /// ReverseCharge checked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkRevChange_Checked(object sender, EventArgs e)
        {
            // The sender is a Button whose DataContext is the row's combination. The flag is
            // flipped by hand and the grid edit is then committed.
            VatCombination vcb = ((Button)sender).DataContext as VatCombination;
            
            if (vcb != null)
            {
                //Toggle the checkbox.
                vcb.ReverseCharge = !vcb.ReverseCharge;
                dgVatCombination.CommitEdit();
            }
        }

        /// <summary>
        /// GoodsOrServicesRequired checked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkGoodsOrServicesRequired_Checked(object sender, EventArgs e)
        {
            // Same toggle-and-commit pattern as chkRevChange_Checked, applied to
            // GoodsOrServicesRequired.
            VatCombination vcb = ((Button)sender).DataContext as VatCombination;

            if (vcb != null)
            {
                //Toggle the checkbox.
                vcb.GoodsOrServicesRequired = !vcb.GoodsOrServicesRequired;
                dgVatCombination.CommitEdit();
            }
        }

        /// <summary>
        /// IsExport checked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            //toggle the IsExport property of the selected Vat Combination model
            VatCombination vcb = ((Button)sender).DataContext as VatCombination;

            // A sender whose DataContext is not a VatCombination is ignored.
            if (vcb != null)
            {
                vcb.IsExport = !vcb.IsExport;
                dgVatCombination.CommitEdit();
            }
        }

    }
}
