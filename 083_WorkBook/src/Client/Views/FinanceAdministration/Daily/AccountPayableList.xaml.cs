/*
 * Code-behind for a list of creditor (payable) accounts, shown in a balance grid and an accounts
 * payable grid that are fed by the dts data source and a CreditorSetupDomainContext taken from the
 * view's resources. The constructor starts asynchronous lookup loads for countries, pay groups
 * and, when enabled, states and counties, and binds each result to a named grid column when its
 * load completes. OnLoadData discards pending changes before reloading and, on Reload, reselects
 * the previously selected account. Cell edits in the payables grid are submitted at once, and the
 * state and county pickers are filtered by the row's country and state just before editing begins.
 * New accounts come from a creation dialog, and searches by account number wait in
 * searchAfterAccountNumber until dts_LoadedData reports loaded rows.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    #region usings

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using WorkBook.Client.Helper;
    using WorkBook.Server.BusinessLogic;
    using WorkBook.Server.Services.FinanceAdministrator.Creditor;
    using WorkBook.UI.Controls.CustomControls;
    using WorkBook.UI.Infrastructure.View;

    #endregion

    public partial class AccountPayableList : Infrastructure.View.BaseUserControlView
    {
        #region declarations

        /// <summary>
        /// Shared context created by the XAML resource "domainContext". Its entity sets feed the
        /// lookup columns and the edit and delete calls, and its busy state is mirrored into
        /// IsBusy.
        /// </summary>
        public CreditorSetupDomainContext domainContext;

        /// <summary>
        /// Registered with a default value of 1; within this class only the FinanceAccountType
        /// wrapper reads or writes it.
        /// </summary>
        public static readonly DependencyProperty FinanceAccountTypeProperty =
            DependencyProperty.Register(
                "FinanceAccountType",
                typeof(int),
                typeof(AccountPayableList),
                new PropertyMetadata(1));

        /// <summary>
        /// Country of the row whose state cell is being edited. BeginningEdit sets it only when the
        /// row has a country, and FilterStates compares each state's CountryId against it.
        /// </summary>
        private int? currentCountryId;

        /// <summary>
        /// State used by FilterCounties. It is reset to null on every county edit and set again
        /// only when the row's state id is found among the loaded CountryStates.
        /// </summary>
        private int? currentStateId;

        /// <summary>
        /// Becomes true in dts_LoadedData the first time rows arrive while a search is pending.
        /// Until then, SearchRecordByAccountNumber only stores the number it is given.
        /// </summary>
        private bool dataLoadedForSearch;

        /// <summary>
        /// Account number waiting to be searched. Each search run on loaded data clears it first
        /// and sets it again only when it switches radioButton2 to look in the other list.
        /// </summary>
        private string searchAfterAccountNumber;

        /// <summary>
        /// Read on every access from MainPage's current company, so it follows company switches.
        /// The delete call uses it as the company key.
        /// </summary>
        public int CompId
        {
            get
            {
                return MainPage.Instance.CurrentCompany.CompID;
            }
            set
            {
            }
        }

        public int FinanceAccountType
        {
            get
            {
                return (int)GetValue(FinanceAccountTypeProperty);
            }
            set
            {
                SetValue(FinanceAccountTypeProperty, value);
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Requires InitializeComponent to run before anything else because the domain context is
        /// created by the XAML resources. Each lookup load only binds its column's items source in
        /// its Completed handler, so those columns stay empty until the server answers.
        /// </summary>
        public AccountPayableList()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();

            domainContext =
                Resources["domainContext"] as CreditorSetupDomainContext;
            domainContext.PropertyChanged +=
                new System.ComponentModel.PropertyChangedEventHandler(
                domainContext_PropertyChanged);

            // Emptied before loading so the PagedCollectionView built on completion holds only the
            // countries from this load.
            domainContext.Countries.Clear();

            // Load Countries
            var countriesLoadOp =
                domainContext.Load(domainContext.GetCountryQuery());

            // The PagedCollectionView is created on completion rather than up front, so it wraps
            // the entity set once it has been filled.
            countriesLoadOp.Completed += (s2, e2) =>
                {
                    ((WBAutoCompleteColumn)this.AccountsPayableListDataGrid["CountryWBA"]
                        ).ItemsSource =
                        new PagedCollectionView(domainContext.Countries);
                };

            // Both the state and county columns follow the basic setting numbered 700. The value
            // "1" shows them, and any other value, including null, collapses them and skips their
            // lookup loads below.
            var visibility =
                EnumMessageBasicSettingHelper.GetBasicSetting(700)
                == "1" ? Visibility.Visible : Visibility.Collapsed;

            ((DataGridColumn)this.AccountsPayableListDataGrid[
                "CountryStateWBA"]).Visibility = visibility;

            ((DataGridColumn)this.AccountsPayableListDataGrid[
                "CountryCountyWBA"]).Visibility = visibility;

            // State and county lookups are loaded only when their columns are visible. Otherwise
            // their items sources are never assigned.
            if (visibility == Visibility.Visible)
            {
                domainContext.CountryStates.Clear();

                // Load CountryStates
                var countryStatesLoadOp =
                    domainContext.Load(domainContext.GetCountryStateQuery());

                // BeginningEdit later sets a Filter on the collection behind this column to limit
                // states to the row's country.
                countryStatesLoadOp.Completed += (s2, e2) =>
                    {
                        ((WBAutoCompleteColumn)this.AccountsPayableListDataGrid["CountryStateWBA"]).ItemsSource =
                            new PagedCollectionView(domainContext.CountryStates);
                    };

                domainContext.CountryCounties.Clear();

                // Load CountryCounties
                var countryCountiesLoadOp =
                    domainContext.Load(domainContext.GetCountryCountyQuery());

                // BeginningEdit later filters this collection to the counties of the row's state.
                countryCountiesLoadOp.Completed += (s2, e2) =>
                    {
                        ((WBAutoCompleteColumn)this.AccountsPayableListDataGrid["CountryCountyWBA"]).ItemsSource =
                            new PagedCollectionView(domainContext.CountryCounties);
                    };


            }

            // Loading Payment Groups
            var loadPayGroupsOp =
                domainContext.Load(domainContext.GetPayGroupsQuery());

            loadPayGroupsOp.Completed += (s2, e2) =>
                {
                    // PayGroup are not wrapped to AutoCompleteCollectionWrapper in order to filter them - use global definition.
                    ((WBAutoCompleteColumn)AccountsPayableListDataGrid["PaymentGroupDropDown"]).ItemsSource
                        = domainContext.PayGroups;
                };

            // A global request to open "FinanceAdministration/Daily/AccountPayable" is routed here
            // and opens the same creation dialog as the add button.
            MainPage.Instance.OpenNewDialogEvent +=
                new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);

            // The country, state and county columns are excluded from user column customization.
            DataGridColumnProperties.SetAllowCustomization(
                this.AccountsPayableListDataGrid["CountryWBA"], false);

            DataGridColumnProperties.SetAllowCustomization(
                this.AccountsPayableListDataGrid["CountryStateWBA"], false);

            DataGridColumnProperties.SetAllowCustomization(
                this.AccountsPayableListDataGrid["CountryCountyWBA"], false);
        }

        /// <summary>
        /// Handles PropertyChanged event of <see cref="DomainContext" />
        /// </summary>
        /// <param name="sender">Source of <see cref="PropertyChanged" /> event.</param>
        /// <param name="e">Arguments of <see cref="PropertyChanged" /> event.</param>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the context recomputes busy state. CellEditEnded relies on
            // this flag to skip submissions while a load or submit is running.
            this.IsBusy = domainContext.IsBusy();
        }

        /// <summary>
        /// Handles OpenNewDialogEvent event of <see cref="MainPage.Instance" />
        /// </summary>
        /// <param name="uri">The new uri.</param>
        private void Instance_OpenNewDialogEvent(string uri)
        {
            // Only this exact uri opens the dialog. Every other uri is ignored.
            if (uri == "FinanceAdministration/Daily/AccountPayable")
            {
                this.OnAdd();
            }
        }

        #endregion

        #region loaddata

        /// <summary>
        /// Clear does nothing. Reload and every other value reject pending changes in dts and load
        /// again, and Reload also restores the selection once the data arrives.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            switch (e)
            {
                case LoadDataOperationArgs.Clear:
                    return;
                case LoadDataOperationArgs.Reload:
                    {
                        // dts_LoadingData cancels any load while CanLoad is false, which is the
                        // case while dts holds pending changes. Those changes are therefore
                        // rejected first, or the load would not run.
                        if (dts.HasChanges)
                        {
                            dts.RejectChanges();
                        }

                        // After loading, the grid's selected item is swapped for the entity in
                        // ArpAccounts with the same ArpAccId. For example, a selection with id 42
                        // becomes the reloaded account 42, or null if that account no longer
                        // exists.
                        dts.LoadedData += (s2, e2) =>
                        {
                            var item = AccountsPayableListDataGrid.SelectedItem
                                as ArpAccount;
                            if (item == null)
                            {
                                return;
                            }

                            // Cleared first so that setting the selection registers as a change
                            // even if the lookup returns the same instance.
                            AccountsPayableListDataGrid.SelectedItem = null;
                            AccountsPayableListDataGrid.SelectedItem =
                                domainContext.ArpAccounts.FirstOrDefault(
                                    x => x.ArpAccId == item.ArpAccId);
                        };

                        dts.Load();
                        break;
                    }

                default:
                    {
                        if (dts.HasChanges)
                        {
                            dts.RejectChanges();
                        }

                        dts.Load();
                        break;
                    }
            }
        }

        /// <summary>
        /// Public entry point that runs the same path as a Reload, including reselection.
        /// </summary>
        public void refreshPage()
        {
            this.OnLoadData(LoadDataOperationArgs.Reload);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Fetches the company's sales tax setup on every grid load. When no setup exists or the
        /// first setup has SalesTaxMethodID 3, the VAT column is shown and the tax code column is
        /// hidden; any other method id reverses this.
        /// </summary>
        private void AccountsPayableListDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Checks if salestax or vat must be visible. This must be loaded in the view.
            domainContext.Refresh(
                domainContext.GetCompanySalesTaxSetupQuery()).Completed +=
                (s2, e2) =>
                    {
                        if (domainContext.CompanySalesTaxSetups.FirstOrDefault() == null || domainContext.CompanySalesTaxSetups.FirstOrDefault().SalesTaxMethodID == 3)
                            // This is the stupide version of checking if you are a salestax or VAT compamy.
                        {
                            AccountsPayableListDataGrid["TaxCodeColumn"].Visibility = Visibility.Collapsed;
                            AccountsPayableListDataGrid["VatCodeColumn"].Visibility = Visibility.Visible;
                        }
                        else
                        {
                            AccountsPayableListDataGrid["TaxCodeColumn"].Visibility = Visibility.Visible;
                            AccountsPayableListDataGrid["VatCodeColumn"].Visibility = Visibility.Collapsed;
                        }
                    };


        }

        private void OnAdd_Click(object sender, RoutedEventArgs e)
        {
            this.OnAdd();
        }

        /// <summary>
        /// Opens the creation dialog with a null argument. OnCreateFinanceAccountCompleted then
        /// reloads the list and puts the new account into edit mode.
        /// </summary>
        private void OnAdd()
        {
            CreditorCreationWithTabs dialog =
                new CreditorCreationWithTabs(null);
            dialog.OnCreateFinanceAccountCompleted += this.OnCreateFinanceAccountCompleted;
            dialog.Show();

        }

        /// <summary>
        /// The combo's value decides which grid the account comes from: 1 uses the balance grid, 2
        /// the payables grid, and any other value deletes nothing.
        /// </summary>
        private void OnDel_Click(object sender, RoutedEventArgs e)
        {
            PickList selectedPickList =
                FinanceAccountListComboBox.SelectedItem as PickList;
            if (selectedPickList == null)
            {
                return;
            }

            ArpAccount financeAccount = null;

            switch (selectedPickList.Value)
            {
                case 1:
                    {
                        financeAccount =
                            BalanceListDatagrid.SelectedItem as
                            ArpAccount;
                        break;
                    }

                case 2:
                    {
                        financeAccount =
                            AccountsPayableListDataGrid.SelectedItem as
                            ArpAccount;
                        break;
                    }
            }


            if (financeAccount == null)
            {
                return;
            }

            // The delete goes through the context that dts uses, not the domainContext field. If
            // that context is not a CreditorSetupDomainContext, nothing happens.
            var entity =
                dts.DomainContext as
                CreditorSetupDomainContext;
            if (entity == null)
            {
                return;
            }

            // When CheckError reports a failure, the handler returns and the list is not reloaded.
            // Only a successful delete triggers a Reload.
            entity.ArpAccountDelete(this.CompId, financeAccount.ArpAccId).Completed += (s2, e2) =>
            {
                if (RIAHelper.CheckError(s2 as OperationBase, false))
                {
                    return;
                }

                this.OnLoadData(LoadDataOperationArgs.Reload);
            };


        }


        /// <summary>
        /// Before the first load with data, the number is only stored, and dts_LoadedData calls
        /// back here later. After that, an exact ArpAccNo match in ArpAccounts is selected and
        /// focused in the balance grid; SingleOrDefault expects at most one account per number.
        /// </summary>
        public void SearchRecordByAccountNumber(string accountNumber)
        {
            if (dataLoadedForSearch)
            {
                this.searchAfterAccountNumber = string.Empty;

                var creditor =
                    domainContext.ArpAccounts.SingleOrDefault(
                        a => a.ArpAccNo == accountNumber);

                if (creditor != null)
                {
                    this.BalanceListDatagrid.SelectedItem = creditor;
                    this.BalanceListDatagrid.FocusOnNewRow(
                        0, creditor, false);
                }
                else
                {
                    // On a miss with radioButton2 unchecked, the number is kept pending and
                    // radioButton2 is checked, so the next dts_LoadedData can retry it. On a miss
                    // with radioButton2 already checked, message 61966 is shown instead.
                    if (this.radioButton2.IsChecked.Value == false)
                    {
                        this.searchAfterAccountNumber = accountNumber;

                        this.radioButton2.IsChecked = true;
                    }
                    else
                    {
                        WorkBookMessageInputBox.Show(
                            EnumMessageBasicSettingHelper.GetMessage(61966),
                            "WorkBook", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                this.searchAfterAccountNumber = accountNumber;
            }
        }

        /// <summary>
        /// The dialog passes the created account id as the sender, boxed as a nullable int.
        /// radioButton2 is checked whether or not an id came back. When an id is present, a Reload
        /// is followed by a fetch of that account and edit mode in the matching grid; for example,
        /// id 57 with combo value 2 runs GetArpAccountByIDQuery(57) and starts editing it in the
        /// payables grid.
        /// </summary>
        private void OnCreateFinanceAccountCompleted(
            object sender, System.EventArgs e)
        {
            this.radioButton2.IsChecked = true;

            var arpAccountID = (int?) sender;
            if (arpAccountID.HasValue)
            {
                OnLoadData(LoadDataOperationArgs.Reload);

                // Declared as null first so the lambda can refer to itself and unsubscribe. That
                // makes the fetch run only after the first load that follows the Reload.
                EventHandler<LoadedDataEventArgs> handler = null;

                handler = (s2, e2) =>
                {
                    dts.LoadedData -= handler;
                    var createdArpAccountID = Convert.ToInt32(arpAccountID);

                    var selectedPickList =
                        FinanceAccountListComboBox.SelectedItem as PickList;
                    if (selectedPickList == null)
                    {
                        return;
                    }

                    var ctx =
                        dts.DomainContext as
                        CreditorSetupDomainContext;
                    if (ctx == null)
                    {
                        return;
                    }

                    // Uses the same value-to-grid mapping as the delete button: 1 is the balance
                    // list and 2 is the payables list. Any other value fetches nothing.
                    switch (selectedPickList.Value)
                    {
                        case 1:
                            {
                                var ino =
                                    ctx.Load(
                                        ctx.
                                            GetArpBalanceAccountByIDQuery(
                                                createdArpAccountID));
                                // Looks the new account up again in the context after the load
                                // completes. If it is not found, the grid's selection becomes null
                                // before editing starts.
                                ino.Completed += (s3, e3) =>
                                {
                                    var itemForEditMode =
                                        ctx.ArpAccounts.SingleOrDefault(
                                            a =>
                                            a.ArpAccId == createdArpAccountID);

                                    this.EnterEditMode(this.BalanceListDatagrid, itemForEditMode, 1);

                                };

                                break;
                            }

                        case 2:
                            {
                                var ino =
                                    ctx.Load(
                                        ctx.
                                            GetArpAccountByIDQuery(
                                                createdArpAccountID));

                                ino.Completed += (s3, e3) =>
                                {
                                    var itemForEditMode =
                                        ctx.ArpAccounts.SingleOrDefault(
                                            a =>
                                            a.ArpAccId == createdArpAccountID);

                                    this.EnterEditMode(
                                        this.AccountsPayableListDataGrid,
                                        itemForEditMode, 1);

                                };

                                break;
                            }
                    }
                };

                dts.LoadedData += handler;
            }
        }

        /// <summary>
        /// Selection comes before scrolling and BeginEdit because BeginEdit acts on the grid's
        /// current row.
        /// </summary>
        private void EnterEditMode(
            WBDataGrid grid, object item, int column)
        {
            grid.SelectedItem = item;
            grid.ScrollIntoView(item, false);
            grid.BeginEdit();
        }

        #endregion

        private void ClearFilter_Click(object sender, RoutedEventArgs e)
        {
            this.FilterTextBox.Text = string.Empty;
        }

        private void WBDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs before every dts load. When CanLoad is false, both the load and the event are
        /// cancelled. Otherwise RefreshCurrent lets server values overwrite cached entities, and
        /// open cell edits in all three grids are cancelled so they cannot hold values from before
        /// the load.
        /// </summary>
        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            DomainDataSource dds = (DomainDataSource)sender;
            if (!dds.CanLoad)
            {
                dds.CancelLoad();
                e.Cancel = true;
                return;
            }

            e.LoadBehavior = LoadBehavior.RefreshCurrent;
            AccountsPayableListDataGrid.CancelEdit();

            BalanceListDatagrid.CancelEdit();

            communicationLogCreditorDatagrid.CancelEdit();

        }

        private void PayModeList_Loaded(object sender, RoutedEventArgs e)
        {
            // Loads the PayModeList data source from the view's resources once the control that
            // uses it is loaded.
            DomainDataSource dds = Resources["PayModeList"] as DomainDataSource;
            dds.Load();
        }

        /// <summary>
        /// Limits the state picker to PickList entries whose wParam equals the selected account's
        /// CountryId. It does nothing when there is no selected account.
        /// </summary>
        private void StateACB_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox stateACB = sender as WBAutoCompleteComboBox;
            ArpAccount currentBalanceAccount = AccountsPayableListDataGrid.SelectedItem as ArpAccount;
            if (stateACB == null || currentBalanceAccount == null)
                return;

            DomainDataSource countryStateDataSource = Resources["CountryStateList"] as DomainDataSource;
            stateACB.ItemsSource = countryStateDataSource.Data.OfType<PickList>()
                .Where(x => x.wParam == currentBalanceAccount.CountryId);

        }

        /// <summary>
        /// Shared gate for both filters: BeginningEdit sets it to the edited row's country, and
        /// while it is null FilterStates and FilterCounties reject every item.
        /// </summary>
        private int? FilterCountry = null;
        /// <summary>
        /// Restricts the county picker to counties whose CountryStateId matches the selected
        /// account's state.
        /// </summary>
        private void CountyACB_Loading(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteColumn countryACB = sender as WBAutoCompleteColumn;
            ArpAccount currentBalanceAccount = AccountsPayableListDataGrid.SelectedItem as ArpAccount;
            if (countryACB != null && currentBalanceAccount != null)
                countryACB.ItemsSource = domainContext.CountryCounties.Where(x => x.CountryStateId == currentBalanceAccount.CountryStateId);
        }

        /// <summary>
        /// Acts only when the selected account has a pay mode. It loads that mode's list into a
        /// picker dialog and preselects the entry matching the account's CrPayMethodId. OK with a
        /// choice writes the method id, submits and reloads; OK without a choice only reloads, and
        /// cancel changes nothing.
        /// </summary>
        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            //Get the current record
            int? payModeId = ((ArpAccount)AccountsPayableListDataGrid.SelectedItem).CrPayModeId;
            if (payModeId == null) return;

            ArpAccount CurrentArpAccount = (ArpAccount)AccountsPayableListDataGrid.SelectedItem;

            AutoCompleteChildWindow dlg = new AutoCompleteChildWindow();

            var request =
                 this.domainContext.Load(
                     this.domainContext.GetPayModeListQuery(CurrentArpAccount.CrPayModeId.Value));

            request.Completed += (s2, e2) =>
            {
                // The dialog lists the entities returned by this load, while the preselection
                // searches the context's whole PayModeLists set by PayMethodId.
                dlg.AutoCompleteComboBoxChildWindow.ItemsSource = ((LoadOperation)s2).Entities;
                if (domainContext.PayModeLists != null)
                {
                    if (CurrentArpAccount.CrPayMethodId != null)
                    {
                        dlg.AutoCompleteComboBoxChildWindow.SelectedItem =
                            domainContext.PayModeLists
                                .FirstOrDefault(x => x.PayMethodId == CurrentArpAccount.CrPayMethodId);
                    }
                }
            };

            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    if (AccountsPayableListDataGrid.SelectedItem != null &&
                                    dlg.AutoCompleteComboBoxChildWindow.SelectedItem != null)
                    {
                        ((ArpAccount)AccountsPayableListDataGrid.SelectedItem).CrPayMethodId =
                            ((PayModeList)dlg.AutoCompleteComboBoxChildWindow.SelectedItem).PayMethodId;


                        // The submit runs through DoWhenReady, and the grid reloads only in the
                        // submit's Completed handler, so the reload shows the saved values.
                        domainContext.DoWhenReady(() =>
                                                      {
                                                          domainContext.SubmitChanges().Completed +=
                                                              (s3, e3) =>
                                                              {
                                                                  this.OnLoadData(
                                                                      LoadDataOperationArgs.
                                                                          Reload);
                                                              };
                                                      });
                    }
                    else OnLoadData(LoadDataOperationArgs.Reload);

                }
            };

            dlg.Show();
        }

        /// <summary>
        /// Starts the pending search only once the balance grid holds at least one account and a
        /// number is waiting. It also marks the data as loaded so later searches run at once.
        /// </summary>
        private void dts_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (this.BalanceListDatagrid.ItemsSource != null && this.BalanceListDatagrid.ItemsSource.Cast<ArpAccount>().Any() && !string.IsNullOrEmpty(this.searchAfterAccountNumber))
            {
                this.dataLoadedForSearch = true;

                SearchRecordByAccountNumber(this.searchAfterAccountNumber);
            }
        }

        #region auto-complete

        /// <summary>
        /// Sets the filters for the state and county pickers just before one of those cells is
        /// edited. With no country on the row, FilterCountry becomes null and the picker shows
        /// nothing. For example, a row with country 5 limits states to those with CountryId 5.
        /// </summary>
        private void AccountsPayableListDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (e.Column is WBAutoCompleteColumn)
            {
                if (e.Column == AccountsPayableListDataGrid["CountryStateWBA"])
                {
                    var countryStateACB = (WBAutoCompleteColumn)e.Column;

                    var selectedCountryId = (((ArpAccount)e.Row.DataContext) != null)
                        ? ((ArpAccount)e.Row.DataContext).CountryId : null;
                    FilterCountry = selectedCountryId;
                    if (selectedCountryId == null)
                    {
                        ((AutoCompleteCollectionWrapper<PagedCollectionView>)
                            countryStateACB.ItemsSource).SourceCollection.
                                Filter = new Predicate<object>(FilterStates);
                        ((AutoCompleteCollectionWrapper<PagedCollectionView>)
                            countryStateACB.ItemsSource).SourceCollection.Refresh();

                        return;
                    }

                    currentCountryId = selectedCountryId;
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)
                        countryStateACB.ItemsSource).SourceCollection.
                        Filter = new Predicate<object>(
                        FilterStates);
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)
                        countryStateACB.ItemsSource).SourceCollection.Refresh();
                }

                // Counties are filtered by the row's state, but only when that state is among the
                // loaded CountryStates. A country with no state or an unknown state leaves
                // currentStateId null, and the list is empty.
                if (e.Column == AccountsPayableListDataGrid["CountryCountyWBA"])
                {
                    var countryCountyACB = (WBAutoCompleteColumn)e.Column;

                    var selectedCountryId = (((ArpAccount)e.Row.DataContext) != null)
                        ? ((ArpAccount)e.Row.DataContext).CountryId : null;
                    FilterCountry = selectedCountryId;
                    if (selectedCountryId == null)
                    {
                        ((AutoCompleteCollectionWrapper<PagedCollectionView>)countryCountyACB.ItemsSource)
                            .SourceCollection.Filter = new Predicate<object>(FilterCounties);
                        ((AutoCompleteCollectionWrapper<PagedCollectionView>)countryCountyACB.ItemsSource)
                            .SourceCollection.Refresh();

                        return;
                    }

                    int? countryStateId = (((ArpAccount)e.Row.DataContext) != null)
                        ? ((ArpAccount)e.Row.DataContext).CountryStateId : null;

                    currentStateId = null;
                    if (countryStateId != null)
                    {
                        var countryState =
                            this.domainContext.CountryStates.FirstOrDefault(
                                x => x.CountryStateId == countryStateId);
                        if (countryState != null)
                        {
                            currentStateId = countryState.CountryStateId;
                        }
                    }

                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)countryCountyACB.ItemsSource)
                        .SourceCollection.Filter = new Predicate<object>(FilterCounties);
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)countryCountyACB.ItemsSource)
                        .SourceCollection.Refresh();
                }
            }
        }

        /// <summary>
        /// Keeps a state only when a country is set and the state's CountryId equals
        /// currentCountryId.
        /// </summary>
        private bool FilterStates(object item)
        {
            if (FilterCountry == null) return false;

            if (((CountryState)item).CountryId == currentCountryId &&
                currentCountryId != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Keeps a county only when its CountryStateId equals a non-null currentStateId. For
        /// example, with state 12, counties in state 12 are shown and those in state 13 are hidden.
        /// </summary>
        private bool FilterCounties(object item)
        {
            if (FilterCountry == null) return false;

            int? itemStateId = ((CountryCounty)item).CountryStateId;
            if (itemStateId == currentStateId && currentStateId != null)
            {
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Every finished cell edit commits the row and submits all pending changes in
        /// domainContext. The submit is skipped while the context is busy or when no account is
        /// selected.
        /// </summary>
        private void AccountsPayableListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy)
                return;

            ArpAccount arpAccount = null;
            arpAccount = ((WBDataGrid)sender).SelectedItem as ArpAccount;

            if (arpAccount == null)
                return;

             AccountsPayableListDataGrid.CommitEdit();

            if (domainContext.HasChanges)
               domainContext.SubmitChanges();


        }
    }

}
