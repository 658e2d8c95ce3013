/*
 * Maintains currencies, currency rate tables and per-company currency settings on one page, with
 * three editable grids that share a single domain context. Data is loaded in one batch, and each
 * finished cell edit can submit pending changes. The kind of change decides which completion
 * handler refreshes the grids or the dependent combo box lists. A rate table's base currency, or
 * its deletion, is applied only after a server query reports that the table has no uses. Company
 * currency and rate table changes go through a yes/no confirmation once a value already exists.
 * Fields hold the combo boxes and flags that must survive between these asynchronous calls and
 * dialog callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Controls.HelpLink; (namespace held by no part)
// using WorkBook.UI.Infrastructure.Globalization.EnumResource.BasicSetting; (namespace held by no part)
using WorkBook.UI.Infrastructure.View.HotKeys;
// using WorkBook.SharedResources.Resurces; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/CurrencyDefinitions")]
    public partial class CurrencyDefinitions : BasePageView
    {
        /// <summary>
        /// The one context whose entity sets back every grid and combo box; all loads, submits and
        /// rollbacks on the page go through it, so a RejectChanges discards pending edits from all
        /// three grids at once.
        /// </summary>
        private CurrencyDefinitionsDomainContext domainContext;

        /// <summary>
        /// Last base-currency combo box from the rate grid, stored by its Loaded and
        /// SelectionChanged handlers; GetCountOfUsedCurrencyTable_Completed reads its selection
        /// later, after the server call returns.
        /// </summary>
        private ComboBox updatingRateBaseCurrencyComboBox;

        /// <summary>
        /// Kept so OnConfirmUpdateCurrencyCompanyMsgBoxClosed can read the currency picked before
        /// the confirmation dialog opened.
        /// </summary>
        private ComboBox updatingCompanyBaseCurrencyComboBox;

        /// <summary>
        /// Kept so OnConfirmUpdateRateTableMsgBoxClosed can read the rate table picked before the
        /// confirmation dialog opened.
        /// </summary>
        private ComboBox updatingRateTableComboBox;

        /// <summary>
        /// Tells the shared GetCountOfUsedCurrencyTable_Completed handler why the count was
        /// requested: true when RemoveRateTableItem asked (delete), false when a base-currency
        /// selection changed.
        /// </summary>
        private bool isDeleteRateTable = false;

        /// <summary>
        /// Grid that last got focus or a left click; Ctrl+N uses it to choose what to add. While it
        /// is null, Ctrl+N is only marked handled.
        /// </summary>
        private CustomDataGrid activeGrid;

        /// <summary>
        /// ISO code of a currency just inserted through the detail window; FocusOnCurrency selects
        /// the matching row after the reload and then clears it.
        /// </summary>
        private String isoCodeFocusedItem;

        /// <summary>
        /// True for the initial load and false on reload; BindingSortableItemsource checks it to
        /// decide whether to trigger LoadData.
        /// </summary>
        bool isFirstLoad;

        public CurrencyDefinitions()
        {
            this.InitializeComponent();

            // Created before any grid is bound, because the ItemsSource assignments below point
            // straight at its entity sets.
            this.domainContext = new CurrencyDefinitionsDomainContext();
            RatesCustomDataGrid.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));

            // The currency grid is not bound here; OnGetCurrenciesQueryCompleted gives it an
            // ISO-sorted view once the currency query has returned.
            this.CompanySettingsCustomDataGrid.ItemsSource = domainContext.Comps;
            this.RatesCustomDataGrid.ItemsSource = domainContext.CurrencyTables;
            // Every loading or submitting state change of the context updates IsBusy, which
            // UpdateDomainService checks before it submits.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            // All three grids share one edit-ended handler, so finishing a cell edit in any of
            // them can trigger a submit through UpdateDomainService.
            CurrenciesCustomDataGrid.CellEditEnded += OnCustomDataGridCellEditEnded;
            RatesCustomDataGrid.CellEditEnded += OnCustomDataGridCellEditEnded;
            CompanySettingsCustomDataGrid.CellEditEnded += new EventHandler<DataGridCellEditEndedEventArgs>(OnCustomDataGridCellEditEnded);

            // Page-level hot keys plus per-grid key handlers; the per-grid ones turn the grid's
            // insert and remove keys into page actions.
            this.PressHotKeys += OnCurrencyDefinitionsPressHotKeys;
            this.CurrenciesCustomDataGrid.KeyDown += OnCurrenciesCustomDataGridKeyDown;
            this.RatesCustomDataGrid.KeyDown += OnRatesCustomDataGridKeyDown;
            this.CompanySettingsCustomDataGrid.KeyDown += OnCompanySettingsCustomDataGridKeyDown;

            // Focus and mouse clicks both record the active grid, so Ctrl+N acts on the grid the
            // user last touched.
            this.CurrenciesCustomDataGrid.GotFocus += OnCustomDataGridGotFocus;
            this.RatesCustomDataGrid.GotFocus += OnCustomDataGridGotFocus;
            this.CompanySettingsCustomDataGrid.GotFocus += new RoutedEventHandler(OnCustomDataGridGotFocus);

            this.CurrenciesCustomDataGrid.MouseLeftButtonDown += OnCustomDataGridMouseLeftButtonDown;
            this.RatesCustomDataGrid.MouseLeftButtonDown += OnCustomDataGridMouseLeftButtonDown;
            this.CompanySettingsCustomDataGrid.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(OnCustomDataGridMouseLeftButtonDown);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected override void OnLoadData(Boolean isReload)
        {
            isFirstLoad = !isReload;
            
            // The four sets are emptied before the queries are queued, so a reload shows only what
            // the new queries return. Only the currency query has a completion callback; it gives
            // the currency grid its sorted source.
            BatchLoader bl = new BatchLoader(domainContext);
            this.domainContext.Currencies.Clear();
            this.domainContext.CurrencyTables.Clear();
            this.domainContext.RateTables.Clear();
            this.domainContext.Comps.Clear();
            bl.Add<Currency>(domainContext.GetCurrenciesQuery(), new EventHandler(OnGetCurrenciesQueryCompleted), false);
            bl.Add<CurrencyTable>(domainContext.GetCurrencyTablesQuery());
            bl.Add<RateTable>(domainContext.GetRateTablesQuery());
            bl.Add<Comp>(domainContext.GetCompsQuery());
            // Currency rates are loaded so OnRateTableComboBoxSelectionChanged can check locally
            // that a rate table covers every unblocked currency.
            bl.Add<CurrencyRate>(domainContext.GetAllCurrencyRatesQuery());

            IsDirty = true;
        }

        //
        // Events of DataGrid CellEditEnded
        //
        private void OnCustomDataGridCellEditEnded(Object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid grid = sender as CustomDataGrid;
            // Only CustomDataGrid senders are handled; UpdateDomainService dispatches on the
            // grid's Name.
            if (grid != null)
            {
                this.UpdateDomainService(grid);
            }
        }

        //
        // Events of HotKey
        //
        private void OnCurrencyDefinitionsPressHotKeys(HotKeyEventArgs e)
        {
            // Ctrl+N compares the active grid's Name: the currency grid opens the add-currency
            // window and the rate grid opens the rate-table dialog. Any other grid gets no add,
            // but the key is still handled. Ctrl+D removes the selected rate table whichever grid
            // is active.
            switch (e.HotKeys)
            {
                case HotKeyEventArgs.HotKeyTypes.Ctrl_N:
                    if (activeGrid != null)
                    {
                        if (activeGrid.Name.Equals("CurrenciesCustomDataGrid"))
                        {
                            this.AddNewCurrency();
                        }
                        else if (activeGrid.Name.Equals("RatesCustomDataGrid"))
                        {
                            this.AddNewRateTable();
                        }
                    }
                    e.Handled = true;
                    break;
                case HotKeyEventArgs.HotKeyTypes.Ctrl_D:
                    this.RemoveRateTableItem();
                    e.Handled = true;
                    break;
            }
        }

        private void OnCurrenciesCustomDataGridKeyDown(Object sender, System.Windows.Input.KeyEventArgs e)
        {
            // InsertRecord opens the add-currency window; RemoveRecord is marked handled with no
            // action, so currencies have no keyboard delete.
            switch (this.RatesCustomDataGrid.CheckHotKey(e))
            {
                case CustomDataGrid.ActionType.InsertRecord:
                    this.AddNewCurrency();
                    e.Handled = true;
                    break;
                case CustomDataGrid.ActionType.RemoveRecord:
                    e.Handled = true;
                    break;
            }
        }

        private void OnRatesCustomDataGridKeyDown(Object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (this.RatesCustomDataGrid.CheckHotKey(e))
            {
                case CustomDataGrid.ActionType.InsertRecord:
                    // The current cell edit is committed before the dialog opens, so the edit is
                    // finished before a new table is created.
                    this.RatesCustomDataGrid.CommitEdit();
                    this.AddNewRateTable();
                    e.Handled = true;
                    break;
                case CustomDataGrid.ActionType.RemoveRecord:
                    this.RemoveRateTableItem();
                    e.Handled = true;
                    break;
            }
        }

        private void OnCompanySettingsCustomDataGridKeyDown(Object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Both insert and remove are swallowed, so company rows can be neither added nor
            // deleted from the keyboard.
            switch (this.CompanySettingsCustomDataGrid.CheckHotKey(e))
            {
                case CustomDataGrid.ActionType.InsertRecord:
                    e.Handled = true;
                    break;
                case CustomDataGrid.ActionType.RemoveRecord:
                    e.Handled = true;
                    break;
            }
        }

        //
        // Events of Buttons
        //
        private void OnAddRateTableButtonClick(object sender, RoutedEventArgs e)
        {
            this.AddNewRateTable();
        }

        private void OnDeleteRateTableButtonClick(object sender, RoutedEventArgs e)
        {
            this.RemoveRateTableItem();
        }

        private void OnDetailAddButtonClick(object sender, RoutedEventArgs e)
        {
            // Disabled while the window is being opened; AddNewCurrency turns it back on right
            // after Show returns.
            this.DetailAddCurrencyButton.IsEnabled = false;
            this.AddNewCurrency();
        }

        //
        // Events of Rate DataGrid's controls
        //
        private void OnBaseCurrencyTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = sender as TextBlock;
            if (textBlock != null)
            {
                // Shows the ISO code of the row's related Currency entity rather than the raw
                // BaseCurrencyId.
                var binding = new Binding("Currency.IsoCode") { Mode = BindingMode.TwoWay};
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        private void OnBaseCurrencyComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Stored so UpdateBaseCurrencyComboboxSouce can refresh this combo's list after an
            // edit in the currency grid.
            this.updatingRateBaseCurrencyComboBox = sender as ComboBox;

            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                // Lists only unblocked currencies sorted by ISO code; the value is CurrencyID and
                // the display is IsoCode.
                comboBox.ItemsSource = domainContext.Currencies.Where(c => !c.IsBlocked).OrderBy(c => c.IsoCode);
                comboBox.DisplayMemberPath = "IsoCode";
                comboBox.SelectedValuePath = "CurrencyID";

                // OneWay, so picking an item never writes BaseCurrencyId directly. The write
                // happens only in GetCountOfUsedCurrencyTable_Completed, after the server reports
                // the table unused. A null id maps to an empty value.
                var binding = new Binding("BaseCurrencyId") { Mode = BindingMode.OneWay, TargetNullValue = ""};
                comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);

                // The matching currency is selected explicitly from the grid's selected row. A
                // base currency that is now blocked is not in the list and stays unselected.
                CurrencyTable tableItem = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;
                if (tableItem != null)
                {
                    Currency item = domainContext.Currencies.Where(c => !c.IsBlocked && c.CurrencyID == tableItem.BaseCurrencyId).FirstOrDefault();
                    if (item != null)
                    {
                        comboBox.SelectedItem = item;
                    }
                }
            }
        }

        private void UpdateBaseCurrencyComboboxSouce()
        {
            // Does nothing until a rate-grid base-currency combo has loaded.
            if (this.updatingRateBaseCurrencyComboBox != null)
            {
                // Rebuilt after a currency edit so that blocked, unblocked or renamed currencies
                // show up in the open combo box, then the row's base currency is selected again.
                updatingRateBaseCurrencyComboBox.ItemsSource = domainContext.Currencies.Where(c => !c.IsBlocked).OrderBy(c => c.IsoCode);

                CurrencyTable tableItem = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;
                if (tableItem != null)
                {
                    Currency item = domainContext.Currencies.Where(c => !c.IsBlocked && c.CurrencyID == tableItem.BaseCurrencyId).FirstOrDefault();
                    if (item != null)
                    {
                        updatingRateBaseCurrencyComboBox.SelectedItem = item;
                    }
                }
            }
        }

        private void OnCompanyBaseCurrencyComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                comboBox.ItemsSource = domainContext.Currencies.Where(c => !c.IsBlocked).OrderBy(c => c.IsoCode);
                comboBox.DisplayMemberPath = "IsoCode";
                comboBox.SelectedValuePath = "CurrencyID";

                // OneWay: a company's CurrencyID changes only in
                // OnCompanyBaseCurrencyComboBoxSelectionChanged or after its confirmation.
                var binding = new Binding("CurrencyID") { Mode = BindingMode.OneWay, TargetNullValue = ""};
                comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);

                Comp compItem = this.CompanySettingsCustomDataGrid.SelectedItem as Comp;
                if (compItem != null)
                {
                    Currency currencyItem = domainContext.Currencies.Where(c => !c.IsBlocked && c.CurrencyID == compItem.CurrencyID).FirstOrDefault();
                    if (currencyItem != null)
                    {
                        comboBox.SelectedItem = currencyItem;
                    }
                }
            }
        }

        private void OnRateTableTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = sender as TextBlock;
            if (textBlock != null)
            {
                // The TextBlock's Tag holds the property path, so one handler can serve several
                // columns bound to different fields.
                var binding = new Binding(textBlock.Tag.ToString()) { Mode = BindingMode.TwoWay};
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        private void OnRateTableComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                // Rate tables are ordered by their linked CurrencyTable's Name, and
                // CurrencyTableID is the selected value that is compared with the company row.
                comboBox.ItemsSource = domainContext.RateTables.OrderBy(c => c.CurrencyTable.Name);
                comboBox.SelectedValuePath = "CurrencyTableID";

                // OneWay, so the company's CurrencyTableID changes only through the
                // selection-changed and confirmation handlers.
                var binding = new Binding("CurrencyTableID") { Mode = BindingMode.OneWay, TargetNullValue = ""};
                comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);

                Comp compItem = this.CompanySettingsCustomDataGrid.SelectedItem as Comp;
                if (compItem != null)
                {
                    RateTable rateItem = domainContext.RateTables.Where(c => c.CurrencyTableID == compItem.CurrencyTableID).FirstOrDefault();
                    if (rateItem != null)
                    {
                        comboBox.SelectedItem = rateItem;
                    }
                }
            }
        }

        private void OnRateBaseCurrencyComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CurrencyTable currentTableItem = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;

            this.updatingRateBaseCurrencyComboBox = sender as ComboBox;
            // Acts only when no delete is in progress, a table row is selected and the combo box
            // has a selection. A selection equal to the current base is ignored unless that base
            // is null.
            if (this.isDeleteRateTable == false && currentTableItem != null && this.updatingRateBaseCurrencyComboBox != null &&
                this.updatingRateBaseCurrencyComboBox.SelectedItem != null)
            {
                if (((Currency)this.updatingRateBaseCurrencyComboBox.SelectedItem).CurrencyID != currentTableItem.BaseCurrencyId ||
                    currentTableItem.BaseCurrencyId == null)
                {
                    // Nothing is written here; the server counts the table's uses and the
                    // completion handler applies or refuses the change. Example: base EUR, user
                    // picks USD; a count of 3 shows a message and keeps EUR, while a count of 0
                    // sets USD.
                    domainContext.GetCountOfUsedCurrencyTable(currentTableItem.CurrencyTableId).Completed += GetCountOfUsedCurrencyTable_Completed;
                }
            }
        }

        private void OnCompanyBaseCurrencyComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Comp compItem = this.CompanySettingsCustomDataGrid.SelectedItem as Comp;
            this.updatingCompanyBaseCurrencyComboBox = sender as ComboBox;
            if (compItem != null && this.updatingCompanyBaseCurrencyComboBox != null &&
                this.updatingCompanyBaseCurrencyComboBox.SelectedItem != null)
            {
                if (((Currency)this.updatingCompanyBaseCurrencyComboBox.SelectedItem).CurrencyID != compItem.CurrencyID ||
                    compItem.CurrencyID == null)
                {
                    // A company that already has a currency must confirm the change; a company
                    // with no currency yet gets the picked one immediately.
                    if (compItem.CurrencyID != null)
                    {
                        String message;
                        message = EnumMessageBasicSettingHelper.GetMessage(MessageBasicSetting.CURRENCYDEFINITION_CHANGEBASECURRENCY);

                        // show confirming update currency for Company's settings
                        WorkBookMessageInputBox messageBoxConfirm = new WorkBookMessageInputBox("Workbook", message,
                            MessageBoxButtons.YesNo, MessageBoxType.Question);
                        messageBoxConfirm.Closed += OnConfirmUpdateCurrencyCompanyMsgBoxClosed;
                        messageBoxConfirm.Show();
                    }
                    else
                    {
                        Currency currencyItem = this.updatingCompanyBaseCurrencyComboBox.SelectedItem as Currency;
                        compItem.CurrencyID = currencyItem.CurrencyID;
                    }
                }
            }
        }

        private void OnConfirmUpdateCurrencyCompanyMsgBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmMsg = sender as WorkBookMessageInputBox;
            // Only Yes applies the combo box's current selection; any other answer leaves
            // CurrencyID as it was. Either way focus returns to the company grid in edit mode.
            if (confirmMsg.MessageBoxResult == MessageBoxResult.Yes)
            {
                Comp compItem = this.CompanySettingsCustomDataGrid.SelectedItem as Comp;
                if (compItem != null)
                {
                    Currency currencyItem = this.updatingCompanyBaseCurrencyComboBox.SelectedItem as Currency;
                    if (currencyItem != null)
                    {
                        compItem.CurrencyID = currencyItem.CurrencyID;
                    }
                }
            }

            this.CompanySettingsCustomDataGrid.Focus();
            this.CompanySettingsCustomDataGrid.BeginEdit();
        }

        private void OnRateTableComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Comp compItem = this.CompanySettingsCustomDataGrid.SelectedItem as Comp;
            this.updatingRateTableComboBox = sender as ComboBox;
            if (compItem != null && this.updatingRateTableComboBox != null &&
                this.updatingRateTableComboBox.SelectedItem != null)
            {
                // Runs only for a real change, or when the company has no rate table yet.
                if (((RateTable)this.updatingRateTableComboBox.SelectedItem).CurrencyTableID != compItem.CurrencyTableID ||
                    compItem.CurrencyTableID == null)
                {
                    RateTable item = this.updatingRateTableComboBox.SelectedItem as RateTable;

                    // The chosen table must hold a rate for every unblocked currency. The first
                    // currency with no CurrencyRates row in it aborts with a message and leaves
                    // the company unchanged. Example: rates exist for EUR and USD only while GBP
                    // is unblocked, so GBP counts 0 and the change stops.
                    foreach (Currency currency in domainContext.Currencies.Where(c => !c.IsBlocked))
                    {
                        int count = domainContext.CurrencyRates.Where(cr => cr.CurrencyID == currency.CurrencyID &&
                            cr.CurrencyTableId == item.CurrencyTableID).Count();

                        if (count == 0)
                        {
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageBasicSetting.CURRENCYDEFINITION_CHANGERATETABLE));
                            return;
                        }
                    }

                    // As with the currency, replacing an existing rate table needs confirmation;
                    // the first assignment is applied directly. The confirmation uses the same
                    // message key as the base-currency change.
                    if (compItem.CurrencyTableID != null)
                    {
                        String message;
                        message = EnumMessageBasicSettingHelper.GetMessage(MessageBasicSetting.CURRENCYDEFINITION_CHANGEBASECURRENCY);

                        // show confirming update rate table for Company's settings
                        WorkBookMessageInputBox messageBoxConfirm = new WorkBookMessageInputBox("Workbook", message,
                            MessageBoxButtons.YesNo, MessageBoxType.Question);
                        messageBoxConfirm.Closed += OnConfirmUpdateRateTableMsgBoxClosed;
                        messageBoxConfirm.Show();
                    }
                    else
                    {
                        compItem.CurrencyTableID = item.CurrencyTableID;
                    }
                }
            }
        }

        private void OnConfirmUpdateRateTableMsgBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmMsg = sender as WorkBookMessageInputBox;
            // On Yes the table picked in the stored combo box is assigned; afterwards the company
            // grid gets focus and edit mode back in every case.
            if (confirmMsg.MessageBoxResult == MessageBoxResult.Yes)
            {
                Comp compItem = this.CompanySettingsCustomDataGrid.SelectedItem as Comp;
                if (compItem != null)
                {
                    RateTable item = this.updatingRateTableComboBox.SelectedItem as RateTable;
                    if (item != null)
                    {
                        compItem.CurrencyTableID = item.CurrencyTableID;
                    }
                }
            }

            this.CompanySettingsCustomDataGrid.Focus();
            this.CompanySettingsCustomDataGrid.BeginEdit();
        }

        //
        // Events of DataGrid GotFocus
        //
        private void OnCustomDataGridGotFocus(object sender, RoutedEventArgs e)
        {
            SetActiveGrid(sender);
        }

        //
        // Events of DataGrid MouseLeftButtonDown
        //
        private void OnCustomDataGridMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            SetActiveGrid(sender);
        }

        /// <summary>
        /// Returning false vetoes the checkbox change. Only blocking is checked, meaning the item
        /// is currently unblocked: a currency used as any rate table's base or any company's
        /// currency cannot be blocked. Unblocking always passes.
        /// </summary>
        private bool OnCurrenciesCheckBeforeChangeValue(Object sender, DataGridCheckBoxColumnEventArgs e)
        {
            Currency item = e.DataItem as Currency;
            if (item != null && item.IsBlocked == false)
            {
                CurrencyTable table = domainContext.CurrencyTables.Where(c => c.BaseCurrencyId == item.CurrencyID).FirstOrDefault();
                Comp company = domainContext.Comps.Where(t => t.CurrencyID == item.CurrencyID).FirstOrDefault();
                if (table != null || company != null)
                {
                    WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook",
                        EnumMessageBasicSettingHelper.GetMessage(MessageBasicSetting.CURRENCYDEFINITION_CANNOT_BLOCK_BASE_OR_DEFAULT_CURRENCY),
                        MessageBoxButtons.OK,
                        MessageBoxType.Information);
                    messageBox.Show();
                    return (false);
                }
            }

            return (true);
        }

        private void OnGetCurrenciesQueryCompleted(Object sender, EventArgs e)
        {
            // The grid source is replaced only when no error is reported and at least one currency
            // arrived; otherwise the grid keeps its previous source.
            if (!RIAHelper.CheckError(sender as OperationBase, false) && domainContext.Currencies.Count > 0)
            {
                this.CurrenciesCustomDataGrid.ItemsSource = domainContext.Currencies.OrderBy(c => c.IsoCode);
            }
        }

        //
        // Events for Loading and IsBusy
        //
        private void OnDomainContextPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Busy while the context is either loading or submitting.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        //
        // Event on Completed
        //
        private void GetCountOfUsedCurrencyTable_Completed(Object sender, EventArgs e)
        {
            int result;

            // Server count of the uses of the table named in the request, for both the delete and
            // the base-change paths.
            result = ((InvokeOperation<int>)sender).Value;

            // A table in use refuses both the delete and the base change; BaseCurrencyId stays as
            // it was.
            if (result > 0)
            {
                this.isDeleteRateTable = false;
                String message = EnumMessageBasicSettingHelper.GetMessage(MessageBasicSetting.CURRENCYDEFINITION_HAS_TRANSACTIONS);
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("Workbook", message,
                    MessageBoxButtons.OK, MessageBoxType.Information);
                messageBox.Show();
            }
            else
            {
                // The flag is cleared before the confirmation opens, so a later base-currency
                // change is not taken for a delete. A non-zero count clears it as well.
                if (this.isDeleteRateTable)
                {
                    this.isDeleteRateTable = false;
                    // A zero count during a delete leads on to the OK/Cancel confirmation; removal
                    // happens only on OK.
                    RemoveCurrentRateTable();
                }
                else
                {
                    // Base-change path: the selection is read when the response arrives, so it
                    // reflects the combo box as it is then.
                    CurrencyTable currentTableItem = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;
                    if (currentTableItem != null && this.updatingRateBaseCurrencyComboBox != null)
                    {
                        Currency currentCurrencyItem = this.updatingRateBaseCurrencyComboBox.SelectedItem as Currency;
                        if (currentCurrencyItem != null)
                        {
                            currentTableItem.BaseCurrencyId = currentCurrencyItem.CurrencyID;
                        }
                    }
                }
            }
        }

        private void OnCurrencyGriddateCompleted(object sender, EventArgs e)
        {
            // On submit failure every pending change in the context is rolled back. On success the
            // currency grid gets a new ISO-sorted view and the focus logic runs.
            if (sender is SubmitOperation && ((SubmitOperation)sender).HasError)
            {
                this.domainContext.RejectChanges();
            }
            else
            {
                this.CurrenciesCustomDataGrid.ItemsSource = domainContext.Currencies.OrderBy(c => c.IsoCode);
                FocusOnCurrency();
            }
        }

        private void OnRateTableGriddateCompleted(object sender, EventArgs e)
        {
            if (sender is SubmitOperation && ((SubmitOperation)sender).HasError)
            {
                this.domainContext.RejectChanges();
            }
            else
            {
                // refreshing for binding combobox which is in company's settings
                this.domainContext.RateTables.Clear();
                // The RateTables set is reloaded so the company grid's rate-table combo lists
                // match the saved tables.
                this.domainContext.Load(domainContext.GetRateTablesQuery());
            }
        }

        private void RemoveRateTableItem()
        {
            CurrencyTable table = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;

            if (table != null)
            {
                // Set before the query so the shared completion handler treats the result as a
                // delete request.
                this.isDeleteRateTable = true;
                domainContext.GetCountOfUsedCurrencyTable(table.CurrencyTableId).Completed += GetCountOfUsedCurrencyTable_Completed;
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row to delete", "Delete a row", MessageBoxButtons.OK);
            }
        }

        private void FocusOnCurrency()
        {
            this.CurrenciesCustomDataGrid.Focus();
            // Selection is deferred through the dispatcher so it runs after the grid has taken its
            // new items source. The just-inserted ISO code is selected and scrolled into view if
            // present, otherwise the first row.
            this.CurrenciesCustomDataGrid.Dispatcher.BeginInvoke((Action)delegate
            {
                var focusedItem = domainContext.Currencies.Where(a => a.IsoCode == isoCodeFocusedItem).FirstOrDefault();
                if (focusedItem != null)
                {
                    isoCodeFocusedItem = null;
                    this.CurrenciesCustomDataGrid.SelectedItem = focusedItem;
                    this.CurrenciesCustomDataGrid.ScrollIntoView(this.CurrenciesCustomDataGrid.SelectedItem, this.CurrenciesCustomDataGrid.Columns[0]);
                    this.CurrenciesCustomDataGrid.UpdateLayout();
                    return;
                }
                if (domainContext.Currencies.Count > 0)
                {
                    this.CurrenciesCustomDataGrid.SelectedIndex = 0;
                }
            });
        }

        private void AddNewCurrency()
        {
            // The child window raises InsertDefaultRates with the chosen rate tables, ISO code and
            // name; OnDetailAddChildWindowInsertDefaultRates performs the insert.
            DetailAddCurrencyChildWindow wDetailAddCurrency = new DetailAddCurrencyChildWindow();
            wDetailAddCurrency.InsertDefaultRates += OnDetailAddChildWindowInsertDefaultRates;
            wDetailAddCurrency.Show();
            this.DetailAddCurrencyButton.IsEnabled = true;
        }

        private void OnDetailAddChildWindowInsertDefaultRates(List<RateTable> rateList, String isoCode, String currencyName) 
        {
            Currency newCurrency = new Currency() { IsoCode = isoCode, CurrencyName = currencyName };
            // Remembered so FocusOnCurrency can select the new row once the reload completes.
            this.isoCodeFocusedItem = isoCode;
            IsBusy = true;

            // The currency and its rates are inserted in one server call. On error only IsBusy is
            // reset; on success the currencies are cleared, reloaded and rebound sorted by ISO
            // code.
            domainContext.InsertCurrencyAndCurrencyRates(newCurrency, rateList).Completed += (ss, ee) => 
            {
                IsBusy = false;
                var insertedCurrency = ss as InvokeOperation<int>;
                if (insertedCurrency.HasError == true)
                {
                    return;
                }
                else
                {
                    this.domainContext.Currencies.Clear();
                    this.domainContext.Load(domainContext.GetCurrenciesQuery()).Completed += (s3, e3) =>
                    {
                        if (!RIAHelper.CheckError(s3 as OperationBase, false))
                        {
                            this.CurrenciesCustomDataGrid.ItemsSource = domainContext.Currencies.OrderBy(c => c.IsoCode);
                            FocusOnCurrency();
                        }
                    };
                }
            };
        }

        private void AddNewRateTable()
        {
            CurrencyDefinitionsDgl wCurrencyDefinitionsDgl = new CurrencyDefinitionsDgl();
            // After the dialog closes, currency tables are reloaded and the row whose id matches
            // the dialog's currencyTableId gets focus. When nothing matches, no row is focused.
            wCurrencyDefinitionsDgl.Closed += (s2, e2) =>
            {
                CurrencyDefinitionsDgl tmp = s2 as CurrencyDefinitionsDgl;
                this.domainContext.Load(domainContext.GetCurrencyTablesQuery()).Completed += delegate
                {
                    var selectedItem = domainContext.CurrencyTables.FirstOrDefault(x => x.CurrencyTableId == tmp.currencyTableId);
                    if (selectedItem != null)
                    {
                        this.RatesCustomDataGrid.FocusOnNewRow(0, selectedItem, false);
                    }
                };
            };
            wCurrencyDefinitionsDgl.Show();
        }

        private void SetActiveGrid(object sender)
        {
            CustomDataGrid grid = sender as CustomDataGrid;
            if (grid != null)
            {
                activeGrid = grid;
            }
        }

        private void UpdateDomainService(CustomDataGrid grid)
        {
            // Currency-grid edits first refresh the rate grid's base-currency combo list so it
            // reflects the edited currencies.
            if (grid.Name.Equals("CurrenciesCustomDataGrid"))
            {
                UpdateBaseCurrencyComboboxSouce();

                Currency item = grid.SelectedItem as Currency;
                if (domainContext.HasChanges && item != null)
                {
                    // Case-insensitive duplicate check: editing a code to "usd" while "USD" exists
                    // gives a count of 2, shows a message and rolls back all pending changes.
                    if (domainContext.Currencies.Where(a => a.IsoCode.ToLower() == item.IsoCode.ToLower()).Count() > 1)
                    {
                        WorkBookMessageInputBox.Show("This Iso code already exists.");
                        this.domainContext.RejectChanges();
                        return;
                    }
                }
            }

            // Submits only when there are changes, no load or submit is running and the context
            // holds no validation errors.
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                grid.CommitEdit();

                // 0 means a plain submit, 1 means currency changes that need the grid rebound and
                // refocused, and 2 means a rate table that needs the RateTables list reloaded.
                int selected = 0;
                if (grid.Name.Equals("CurrenciesCustomDataGrid") && domainContext.EntityContainer.GetChanges().AddedEntities.Count > 0)
                {
                    selected = 1; // currency grid
                }
                else
                {
                    // A Currency whose IsoCode changed picks 1. A CurrencyTable that already had
                    // both Name and BaseCurrencyId is skipped; one that now has both for the first
                    // time picks 2. Example: original Name null, now "Standard" with a base set,
                    // gives 2.
                    foreach (Entity entity in domainContext.EntityContainer.GetChanges().ModifiedEntities)
                    {
                        if (entity is Currency)
                        {
                            var original = entity.GetOriginal() as Currency;
                            if (original.IsoCode != ((Currency)entity).IsoCode)
                            {
                                selected = 1; // currency grid
                                break;
                            }
                        }
                        else if (entity is CurrencyTable)
                        {
                            CurrencyTable newTable = entity as CurrencyTable;
                            CurrencyTable olgTable = entity.GetOriginal() as CurrencyTable;
                            if (olgTable.Name != null && olgTable.BaseCurrencyId != null)
                            {
                                continue;
                            }

                            if (newTable.Name != null && newTable.BaseCurrencyId != null)
                            {
                                selected = 2; // ratetable grid
                                break;
                            }
                        }
                    }
                }

                if (selected == 1)
                {
                    domainContext.SubmitChanges().Completed += OnCurrencyGriddateCompleted;
                }
                else if (selected == 2)
                {
                    domainContext.SubmitChanges().Completed += OnRateTableGriddateCompleted;
                }
                else
                {
                    // All other edits, such as company settings, use the generic submit helper.
                    RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                }
            }
        }

        private void BindingSortableItemsource(CustomDataGrid grid, String bindingName)
        {
            // Binds the grid's SortableItemsSource to the named domain-context property, two-way
            // with validation errors reported. On the first load it also starts LoadData.
            Binding binding = new Binding(bindingName) { 
                Mode = BindingMode.TwoWay,
                Source = this.domainContext,
                NotifyOnValidationError = true,
                ValidatesOnExceptions = true
            };
            grid.SetBinding(CustomDataGrid.SortableItemsSourceProperty, binding);
            if (isFirstLoad)
            {
                LoadData();                
            }
        }

        private void RemoveCurrentRateTable()
        {
            CurrencyTable currentTable = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;
            if (currentTable == null)
            {
                WorkBookMessageInputBox.Show("Please select a row to delete", "Delete a row", MessageBoxButtons.OK);
                return;
            }

            WorkBookMessageInputBox messageBoxConfirm = new WorkBookMessageInputBox("Delete a row", "Delete this row?",
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // Gives the dialog's first layout row star height.
            messageBoxConfirm.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            messageBoxConfirm.Closed += OnRemoveCurrentRowMsgBoxClosed;
            messageBoxConfirm.Show();
        }

        private void OnRemoveCurrentRowMsgBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmMsg = sender as WorkBookMessageInputBox;
            if (confirmMsg.MessageBoxResult == MessageBoxResult.OK)
            {
                CurrencyTable currentTable = this.RatesCustomDataGrid.SelectedItem as CurrencyTable;
                if ( currentTable != null )
                {
                    // Removes the table and moves the selection to the first remaining row. The
                    // company-settings RateTable with the same id is removed too; SingleOrDefault
                    // expects at most one such entry. The submit's completion reloads RateTables.
                    domainContext.CurrencyTables.Remove(currentTable);
                    if (domainContext.CurrencyTables.Count > 0)
                    {
                        this.RatesCustomDataGrid.SelectedIndex = 0;
                    }

                    // Remove CurrencyTable in Company Settings
                    RateTable rateItem = domainContext.RateTables.Where(c => c.CurrencyTableID == currentTable.CurrencyTableId).SingleOrDefault();
                    if (rateItem != null)
                    {
                        domainContext.RateTables.Remove(rateItem);
                    }

                    domainContext.SubmitChanges().Completed += OnRateTableGriddateCompleted;
                }
            }
        }

        private void OnCurrenciesCheckChangeValue(Object sender, DataGridCheckBoxColumnEventArgs e)
        {
            // A checkbox change that passed OnCurrenciesCheckBeforeChangeValue is submitted at
            // once. On completion the currencies are refreshed from the server, and a progress
            // window tracks the submit.
            SubmitOperation subupdated = domainContext.SubmitChanges();
            subupdated.Completed += (s2, e2) =>
            {
                domainContext.Refresh(domainContext.GetCurrenciesQuery());
                return;
            };

            OperationInProgressChildWindow operation = new OperationInProgressChildWindow(subupdated, null, null);
            operation.Show();
        }
    }
}
