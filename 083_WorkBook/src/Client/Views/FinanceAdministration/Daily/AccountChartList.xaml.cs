/*
 * Code-behind for a chart-of-accounts page. It loads employees, the company's finance accounts and
 * their balances for a date range into one shared AccountChartDomainContext, then shows them in
 * two grids. A view combo box picks which grid is visible. Selection in either grid drives
 * CurrentAccount and the property sidebar. Cell edits, new accounts and deletions are submitted
 * through the same context, and every submit is guarded by IsBusy, which mirrors the context's
 * loading and submitting state. Deleting follows a fixed chain: a server check, a confirmation
 * box, removal, submit, then a reload of the balances.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.ServiceModel.DomainServices.Client;
    using Client.Helper;
    using Infrastructure.View;
    using WorkBook.Client.Converter;
    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
    // using WorkBook.Server.Services.FinanceAdministrator.ServiceContracts.Application; (namespace held by no part)
    using WorkBook.SharedResources.Language;
    using WorkBook.UI.Controls.Sidebars;
    using Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar;
    using System.Windows.Controls.Primitives;
    using WorkBook.UI.Controls.CommonControls;

    /// <summary> 
    /// The chart of accounts page
    /// </summary>
    public partial class AccountChartList : BaseUserControlView
    {

        #region Member Initialization
        /// <summary>
        /// Last account picked in either grid; its property setter also copies the id into
        /// CurrentAccountId.
        /// </summary>
        private FinanceAccount currentAccount;
        /// <summary>
        /// Batches the initial queries; OnLoadData replaces it with a fresh instance on each load,
        /// and SearchAccount passes its account query to it as well.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// Single context behind both grids, the sidebar and all submits, so clearing one of its
        /// entity sets empties the grid bound to it.
        /// </summary>
        private AccountChartDomainContext domainContext = new AccountChartDomainContext();
        /// <summary>
        /// Account number of a just-inserted account, kept until OnGetFinanceAccountCompleted can
        /// focus its row; empty means no row waits for focus.
        /// </summary>
        private string newAccountNumber;
        /// <summary>
        /// Date the balances were last loaded with for the from-picker; used to skip reloads for an
        /// unchanged date and to refill a cleared picker.
        /// </summary>
        private DateTime appliedFromDate;
        private DateTime appliedToDate;
        /// <summary>
        /// Property sidebar created once in the constructor and reused for every account shown.
        /// </summary>
        private FinAccPropertySidebar accSidebar;
        #endregion

        #region DependencyProperty
        #region CurrentAccountId

        /// <summary>
        /// No metadata is given, so the default is the int default 0, which OnBatchLoaderDone
        /// treats as "no previous selection".
        /// </summary>
        public static readonly DependencyProperty CurrentAccountIdProperty =
            DependencyProperty.Register("CurrentAccountId", typeof(int), typeof(AccountChartList), null);

        #endregion

        #region CompId
        public static readonly DependencyProperty CompIdProperty =
            DependencyProperty.Register("CompId", typeof(int), typeof(AccountChartList), new PropertyMetadata(0));

        #endregion
        #endregion

        /// <summary>
        /// Init the chart of accounts page
        /// </summary>
        public AccountChartList()
        {
            // Named controls from the XAML exist only after this call, so every grid and picker
            // access below must follow it.
            this.InitializeComponent();
            // Both applied dates start at today's local date until a picker applies another one.
            appliedFromDate = appliedToDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Local);

            // This loader is replaced in OnLoadData; creating it here means SearchAccount has a
            // loader even before the first load.
            this.loader = new BatchLoader(this.domainContext);
            // Keeps IsBusy in step with the context's loading and submitting flags.
            this.domainContext.PropertyChanged += this.OnDomainContextPropertyChanged;
            this.AccountChartListDatagrid.SelectionChanged += this.OnAccountChartListDatagridSelectionChanged;
            FinAccountBalanceDatagrid.SelectionChanged += this.OnFinAccountBalanceDatagridSelectionChanged;

            // The sidebar is built inside LayoutRoot and starts collapsed; OpenSidebar later
            // places it in the container.
            accSidebar =
                SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(FinAccPropertySidebar), Title = "Chart of account" }, this.LayoutRoot) as FinAccPropertySidebar; 
            accSidebar.Visibility = Visibility.Collapsed;
            // For a company whose SalesTaxMethodID is 1 or 2, the column named clmVat is hidden;
            // any other value leaves it shown.
            if (MainPage.Instance.CurrentCompany.SalesTaxMethodID == 1 || MainPage.Instance.CurrentCompany.SalesTaxMethodID == 2)
            {
                this.AccountChartListDatagrid.Columns.SingleOrDefault(x => (string)x.GetValue(FrameworkElement.NameProperty) == "clmVat").Visibility = Visibility.Collapsed;
            }
            ToolTipService.SetToolTip(ShowDetailDebtorButton, Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOACCOUNTPROPERTIES);
        }

        /// <summary>
        /// Reloads the whole page by running LoadData.
        /// </summary>
        private void accountSidebar_ReloadDataEvent()
        {
            LoadData();
        }

        #region properties

        /// <summary>
        /// Gets or sets the CurrentAccountId
        /// </summary>
        public int CurrentAccountId
        {
            get
            {
                return (int)GetValue(CurrentAccountIdProperty);
            }

            set
            {
                this.SetValue(CurrentAccountIdProperty, value);
            }
        }

        /// <summary>
        /// the CompId
        /// </summary>
        public int CompId
        {
            get
            {
                return (int)GetValue(CompIdProperty);
            }

            set
            {
                this.SetValue(CompIdProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the current account
        /// </summary>
        private FinanceAccount CurrentAccount
        {
            get
            {
                return this.currentAccount;
            }
            set
            {
                // Assigning the same account again does nothing.
                if (this.currentAccount != value)
                {
                    this.currentAccount = value;
                    // A null account leaves CurrentAccountId at its previous value, which lets
                    // OnBatchLoaderDone reselect that account after a reload.
                    if (this.currentAccount != null)
                    {
                        this.CurrentAccountId = this.currentAccount.AccId;
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the sidebar instance created in the constructor.
        /// </summary>
        public FinAccPropertySidebar AccSidebar
        {
            get { return accSidebar; }
            set { accSidebar = value; }
        }
        #endregion

        #region Implement Interface ILoadData members
        /// <summary>
        /// Loads the data for the view
        /// </summary>
        /// <param name="isReload">
        /// The is reload.
        /// </param>
        protected override void OnLoadData(bool isReload)
        {
            // The stored filter dates are read back so the balance range survives between
            // sessions.
            DateTime? filterFromDate = new DateTime?(SettingHelper.GetAppSetting<DateTime>("FilterFromDateAccountChartList"));
            DateTime? filterToDate = new DateTime?(SettingHelper.GetAppSetting<DateTime>("FilterToDateAccountChartList"));
            // Only a stored date strictly between DateTime.MinValue and DateTime.MaxValue is used;
            // otherwise the picker falls back to today's local date.
            FromDatePicker.SelectedDate = filterFromDate != null && filterFromDate > DateTime.MinValue && filterFromDate < DateTime.MaxValue ? filterFromDate : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Local);
            ToDatePicker.SelectedDate = filterToDate != null && filterToDate > DateTime.MinValue && filterToDate < DateTime.MaxValue ? filterToDate : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Local);
            this.CompId = MainPage.Instance.CurrentCompany.CompID;
            // The view combo offers only the entries of enum group 310 whose value is 1 or 3.
            AccountChartListComboBox.ItemsSource = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(310).Where(item=>item.EnumVal == 1 || item.EnumVal == 3);
            int selectedValue = SettingHelper.GetAppSetting<int>("ChartOfAccountSelectedView");
            // A stored view of 1 or 3 is restored; any other stored value, for example 2, selects
            // entry 1 instead.
            AccountChartListComboBox.SelectedItem = selectedValue == 1 || selectedValue == 3 ? Helper.EnumMessageBasicSettingHelper.GetEnumDescByVal(310, selectedValue) : Helper.EnumMessageBasicSettingHelper.GetEnumDescByVal(310, 1);

            // Each load starts a new batch, and the three entity sets are cleared first so a
            // reload never mixes old rows with new ones.
            this.loader = new BatchLoader(this.domainContext);
            this.domainContext.EmpListBasics.Clear();
            this.domainContext.FinanceAccounts.Clear();
            this.domainContext.FinanceAccountBalances.Clear();
            
            this.loader.Add(this.domainContext.GetEmployeeListBasicQuery());
            // An empty keyword asks for all accounts of the company.
            this.loader.Add(this.domainContext.GetFinanceAccountByCompanyQuery(this.CompId, string.Empty));
            // The balance query reads the pickers set above, so the dates must be assigned before
            // this line.
            this.loader.Add(this.domainContext.FinAccountBalanceRSQuery(this.CompId, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate, false, true));

            // Grids are bound only in OnBatchLoaderDone, after all three queries of the batch have
            // returned.
            this.loader.Execute(this.OnBatchLoaderDone);
        }
        /// <summary>
        /// open Sidebar from event
        /// </summary>
        public void OpenSidebar()
        {
            // The account comes from whichever grid the current view shows.
            FinanceAccount finAccount = GetFinanceAccountForSidebar();
            if (finAccount != null)
            {
                this.SetPropertiesForAccountSideBar(finAccount);
                // The sidebar is placed only when an account was found; with empty sets nothing
                // opens.
                SidebarContainer.PlaceSidebar(accSidebar, 0, 2, true);
            }
        }

        private FinanceAccount GetFinanceAccountForSidebar()
        {
            FinanceAccount finAccount = null;
            EnumDescr selectedItemComboBox = AccountChartListComboBox.SelectedItem as EnumDescr;
            // Any view other than 1 uses the account grid: its selected row, or the first loaded
            // account when nothing is selected.
            if (selectedItemComboBox.EnumVal != 1)
            {
                finAccount = AccountChartListDatagrid.SelectedItem as FinanceAccount ?? domainContext.FinanceAccounts.FirstOrDefault();
            }
            else
            {
                // In view 1 the balance row is used, again falling back to the first one loaded.
                FinanceAccountBalance finAccBalance = FinAccountBalanceDatagrid.SelectedItem as FinanceAccountBalance ?? domainContext.FinanceAccountBalances.FirstOrDefault();
                if (finAccBalance != null)
                {
                    // A balance row is mapped to its account by AccId; with no matching account
                    // the result is null.
                    finAccount = domainContext.FinanceAccounts.SingleOrDefault(x => x.AccId == finAccBalance.AccId);
                }
            }
            return finAccount;
        }

        #region Toolbar Button handlers
        /// <summary>
        /// Click the account chart create button
        /// </summary>
        /// <param name="sender"> The sender </param>
        /// <param name="e"> The EventArgs </param>
        private void OnAccountCharCreateButtonClick(object sender, RoutedEventArgs e)
        {
            // Creating requires AllowFinAccEdit on the signed-in account; without it message 63162
            // is shown.
            if (MainPage.Instance.CurrentAccount.AllowFinAccEdit)
            {
                // Suggests the line after the current account's: a selected LineNum of 40 gives
                // "41"; no account or a null LineNum gives an empty string.
                string lineNumber = CurrentAccount?.LineNum != null ? (CurrentAccount.LineNum.Value + 1).ToString() : string.Empty;
                NewAccount newAccounForm = new NewAccount()
                {
                    FinAccounts = domainContext.FinanceAccounts.ToDictionary(fa => fa.AccId, fa => string.Concat(fa.AccNo, " - ", fa.AccDesc)),
                    DefaultLineNumber = lineNumber
                };
                newAccounForm.Show();
                // The handler is attached after Show, and the insert happens only when the dialog
                // closes.
                newAccounForm.Closed += this.OnNewAccountFormClosed;
                return;
            }
            WorkBookMessageInputBox.Show(Helper.EnumMessageBasicSettingHelper.GetMessage(63162));
        }

        /// <summary>
        /// Click the account chart delete button
        /// </summary>
        /// <param name="sender"> The sender </param>
        /// <param name="e"> The EventArgs </param>
        private void OnAccountChartDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            // Deleting needs the same edit right, and also needs a current account.
            if (MainPage.Instance.CurrentAccount.AllowFinAccEdit)
            {
                if (this.CurrentAccount != null)
                {
                    // The server check runs first; the actual removal waits for its result and the
                    // user's confirmation.
                    this.domainContext.CheckDeleteFinanceAccount(this.CurrentAccount.AccId).Completed += this.OnCheckDeleteFinanceAccountCompleted;
                    return;
                }
                WorkBookMessageInputBox.Show("Please select a row");
                return;
            }
            WorkBookMessageInputBox.Show(Helper.EnumMessageBasicSettingHelper.GetMessage(63162));
        }

        /// <summary>
        /// Click the Account Chart Refresh Button
        /// </summary>
        /// <param name="sender"> The sender </param>
        /// <param name="e"> The EventArgs </param>
        private void OnAccountChartRefreshButtonClick(object sender, RoutedEventArgs e)
        {
            // The grid is unbound first; SearchAccount rebinds it to the cleared account set.
            AccountChartListDatagrid.ItemsSource = null;
            // An empty keyword reloads all of the company's accounts.
            SearchAccount(string.Empty);
        }

        /// <summary>
        /// Call activity text block loaded event
        /// </summary>
        /// <param name="sender">
        /// The sender
        /// </param>
        /// <param name="e">
        /// The events
        /// </param>
        private void OnActivityLoaded(object sender, RoutedEventArgs e)
        {
            // Binds the cell text to ActVatId on the row's data, passing the context's ActVats
            // list as the converter parameter.
            var tb = sender as TextBlock;
            var bd = new Binding("ActVatId");
            bd.Converter = new NullConverter();
            bd.ConverterParameter = this.domainContext.ActVats.ToList();
            // The binding is two-way, so text changes write back to ActVatId.
            bd.Mode = BindingMode.TwoWay;
            tb.SetBinding(TextBlock.TextProperty, bd);
        }
        #endregion
        /// <summary>
        /// Executes when BatchLoader Work Done
        /// </summary>
        /// <param name="sender">
        /// The sender
        /// </param>
        /// <param name="e">
        /// The events
        /// </param>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Both grids are bound to the live entity sets, so later Clear and Load calls show up
            // without rebinding.
            this.AccountChartListDatagrid.ItemsSource = this.domainContext.FinanceAccounts;
            this.FinAccountBalanceDatagrid.ItemsSource = this.domainContext.FinanceAccountBalances;
            // When an account id was remembered, that account is reselected; otherwise the first
            // row is. SingleOrDefault gives null when the id is no longer present.
            AccountChartListDatagrid.SelectedItem = CurrentAccountId != 0 ? this.domainContext.FinanceAccounts.SingleOrDefault(f => f.AccId == this.CurrentAccountId) : this.domainContext.FinanceAccounts.FirstOrDefault();
            // The balance grid is matched on the same AccId, so both views point at one account
            // after a load.
            FinAccountBalanceDatagrid.SelectedItem = CurrentAccountId != 0 ? this.domainContext.FinanceAccountBalances.SingleOrDefault(f => f.AccId == this.CurrentAccountId) : this.domainContext.FinanceAccountBalances.FirstOrDefault();
        }

        /// <summary>
        /// Search item in datagrid
        /// </summary>
        /// <param name="search"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool SearchItem(string search, object value)
        {
            // Matches when the trimmed, lower-cased search text occurs in the account number or
            // the description; for example " 19 " matches AccNo "1910". Any other kind of item
            // never matches.
            FinanceAccount acc = value as FinanceAccount;
            if (acc != null)
            {
                if (acc.AccNo.ToLower().Contains(search.ToLower().Trim()))
                {
                    return true;
                }

                if (acc.AccDesc.ToLower().Contains(search.ToLower().Trim()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Executes when Domain Context Property Changed
        /// </summary>
        /// <param name="sender">
        /// The sender
        /// </param>
        /// <param name="e">
        /// The events
        /// </param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy is true while either a load or a submit runs; the submit paths check it so no
            // second submit starts meanwhile.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void OnAccountChartListDatagridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Rows are colored by AccType; rows without a FinanceAccount keep their look.
            FinanceAccount finAccount = e.Row.DataContext as FinanceAccount;
            WBDataGrid sendObject = sender as WBDataGrid;
            if (finAccount != null)
            {
                int accType = finAccount.AccType;
                SetBackGroundForDataGridRow(accType, sendObject, e.Row);
            }
        }

        private void OnFinAccountBalanceDatagridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The balance grid uses the same coloring rule, based on the balance row's own
            // AccType.
            FinanceAccountBalance finAccountBalance = e.Row.DataContext as FinanceAccountBalance;
            WBDataGrid sendObject = sender as WBDataGrid;
            if (finAccountBalance != null)
            {
                int accType = finAccountBalance.AccType;
                SetBackGroundForDataGridRow(accType, sendObject, e.Row);
            }
        }

        private void SetBackGroundForDataGridRow(int accType, WBDataGrid dataGrid, DataGridRow row)
        {
            // Types 2, 3 and 4 get a colored background and their cells are disabled; any other
            // type is transparent and editable.
            switch (accType)
            {
                case 2: //Summering
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 198, 231, 255), false);
                    break;
                case 3:
                case 4: 
                    // Types 3 and 4 share one color.
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 239, 231, 206), false);
                    break;
                default:
                    SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
                    break;
            }
        }

        private void OnActVatComboBoxLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void OnEmployeeComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Sets up the responsible-employee picker when it loads.
            WorkBookComboBox combobx = sender as WorkBookComboBox;
            // The null entry is shown as "Default" ahead of the loaded employees.
            combobx.NullValueContent = "Default";
            combobx.NullableItemsSource = domainContext.EmpListBasics.ToList();
            Binding bd = new Binding("RespEmpId");
            bd.Mode = BindingMode.TwoWay;
            // The picker selects by EmpId and writes the chosen id back to the row's RespEmpId
            // through a two-way binding.
            combobx.SelectedValuePath = "EmpId";
            bd.Converter = new NullConverter();
            combobx.SetBinding(Selector.SelectedValueProperty, bd);
        }

        private void OnAccountChartListDatagridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as WBDataGrid).CommitEdit();
            // Submits only when something changed, no load or submit is running, and the context
            // has no validation errors.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                if (!RIAHelper.HasValidationError(this.domainContext))
                {
                    SubmitOperation submitOption = this.domainContext.SubmitChanges();
                    submitOption.Completed +=
                   (s, ee) =>
                   {
                       // On a failed submit every pending change in the context is rejected, which
                       // also undoes other unsaved edits.
                       if (RIAHelper.CheckError(s as OperationBase))
                       {
                           domainContext.RejectChanges();
                       }
                   };
                }

            }
        }

        private void SearchForDataGrid(string keyword, EnumDescr selectedItemComboBox)
        {
            // With no view selected, nothing is filtered.
            if (selectedItemComboBox != null)
            {
                // In view 3 the search goes to the server through SearchAccount.
                if (selectedItemComboBox.EnumVal == 3)
                {
                    SearchAccount(keyword);
                    return;
                }
                else
                {
                    // Other views filter the loaded balances locally by description or number,
                    // case-insensitive and with the keyword trimmed; the grid is bound to the
                    // filtered sequence, not to the entity set.
                    this.FinAccountBalanceDatagrid.ItemsSource = domainContext.FinanceAccountBalances.Where(item => item.AccDescDisplay.ToLower().Contains(keyword.ToLower().Trim()) || item.AccNo.ToLower().Contains(keyword.ToLower().Trim()));
                }
            }
        }

        private void OnNewAccountFormClosed(object sender, EventArgs e)
        {
            var s = sender as NewAccount;
            // Only a dialog closed with a true DialogResult creates an account; cancel or a null
            // result does nothing.
            if (s.DialogResult != null && s.DialogResult.Value)
            {
                // The new account belongs to the current company and takes every value from the
                // dialog.
                var account = new FinanceAccount
                {
                    CompId = this.CompId,
                    AccNo = s.AccountNumber,
                    AccDesc = s.AccountName,
                    AccType = s.AccountType,
                    LineNum = s.LineNumber,
                    SumFrom = s.SumAccount,
                    IsReportingGroup = s.AllCompanies.Value
                };
                // Kept so the reload after the insert can focus the new row.
                this.newAccountNumber = account.AccNo;
                this.domainContext.FinanceAccounts.Add(account);
                // The entity is added locally even when a submit is already running; in that case
                // it waits for a later submit.
                if (this.domainContext.HasChanges && !this.IsBusy)
                {
                    this.domainContext.SubmitChanges().Completed += this.OnInsertFinanceAccountCompleted;
                }
            }
        }

        /// <summary>
        /// Reloads the accounts and balances after a new account was saved
        /// </summary>
        /// <param name="sender"> The sender </param>
        /// <param name="e"> The event args </param>
        private void OnInsertFinanceAccountCompleted(object sender, EventArgs e)
        {
            // After a successful insert the account list is searched again and the balances are
            // reloaded for the current dates.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.SearchAccount(string.Empty);
                // Balances are cleared before loading so the grid does not show stale rows beside
                // the new ones.
                domainContext.FinanceAccountBalances.Clear();
                domainContext.Load(
                                domainContext.FinAccountBalanceRSQuery(
                                 CompId,
                                 FromDatePicker.SelectedDate,
                              ToDatePicker.SelectedDate,
                                  false,
                                true));
            }
        }

        private void OnCheckDeleteFinanceAccountCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The check returns an int code where 0 means the account may be deleted.
                var errorCode = (sender as InvokeOperation<int>).Value;
                if (errorCode == 0)
                {
                    // Asks the user to confirm, naming the account as "AccNo - AccDesc".
                    var carefullbox = new WorkBookMessageInputBox(
                        "WorkBook", Helper.EnumMessageBasicSettingHelper.GetMessage(61981, this.CurrentAccount.AccNo + " - " + this.CurrentAccount.AccDesc), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    carefullbox.Show();
                    carefullbox.Closed += this.OnConfirmBoxClosed;
                    return;
                }
                // A nonzero code is used as the message id shown to the user, with the account's
                // label filled in.
                WorkBookMessageInputBox.Show(Helper.EnumMessageBasicSettingHelper.GetMessage(errorCode, this.CurrentAccount.AccNo + " - " + this.CurrentAccount.AccDesc));
            }
        }
      
        private void OnConfirmBoxClosed(object sender, EventArgs e)
        {
            var s = sender as WorkBookMessageInputBox;
            // Only OK removes the account; any other result keeps it.
            if (s.MessageBoxResult == MessageBoxResult.OK)
            {
                // Removes the current account from the context; the removal reaches the server
                // only through the submit below.
                this.domainContext.FinanceAccounts.Remove(this.CurrentAccount);
                if (this.domainContext.HasChanges && !this.IsBusy)
                {
                    this.domainContext.SubmitChanges().Completed += this.OnDeleteFinanceCompleted;
                }
            }
        }

        private void OnDeleteFinanceCompleted(object sender, EventArgs e)
        {
            // After a successful delete only the balances are reloaded; the account set already
            // lost the removed entity locally.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                domainContext.FinanceAccountBalances.Clear();
                this.domainContext.Load(
                    this.domainContext.FinAccountBalanceRSQuery(this.CompId,
                    FromDatePicker.SelectedDate, ToDatePicker.SelectedDate,
                    false,
                    true));
            }
        }

        private void OnAccountChartListDatagridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selection that is not a FinanceAccount sets CurrentAccount to null, which the
            // setter ignores for CurrentAccountId.
            this.CurrentAccount = (sender as WBDataGrid).SelectedItem as FinanceAccount;
            if (CurrentAccount != null)
            {
                // Both calls leave CurrentAccount on this account; the second also fills the
                // sidebar.
                SetPropertiesForSideBar();
                this.SetPropertiesForAccountSideBar(this.CurrentAccount);
            }
        }
        private void OnFinAccountBalanceDatagridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Resolves the balance selection to its account, or the fallback account, before
            // updating the sidebar.
            FinanceAccount finAccount = GetFinanceAccountForSidebar();
            if (finAccount != null)
            {
                this.SetPropertiesForAccountSideBar(finAccount);
            }
        }

        private void SetBackgroundAndLockEdit(WBDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            DataGridCell dgcell;
            // Colors each cell in the row and sets its enabled state; cells the helper cannot
            // return are skipped.
            foreach (DataGridColumn column in dg.Columns)
            {
                dgcell = Common.Utilities.GUI.GetDataGridCell(dg, row, column.DisplayIndex);
                if (dgcell == null) continue;
                dgcell.Background = new SolidColorBrush(color);
                // The first displayed column stays enabled whatever the row type.
                if (column.DisplayIndex != 0)
                {
                    dgcell.IsEnabled = isEnable;
                }
            }
        }

        private void SearchAccount(string keyword)
        {
            // Pending edits in both grids are cancelled before the account set is cleared under
            // them.
            FinAccountBalanceDatagrid.CancelEdit();
            AccountChartListDatagrid.CancelEdit();
            this.domainContext.FinanceAccounts.Clear();
            AccountChartListDatagrid.ItemsSource = this.domainContext.FinanceAccounts;
            // The query goes to the shared loader with OnGetFinanceAccountCompleted as its
            // callback, and the grid is already bound to the set it fills.
            loader.Add(this.domainContext.GetFinanceAccountByCompanyQuery(this.CompId, keyword), this.OnGetFinanceAccountCompleted, false);
        }

        /// <summary>
        /// set value for Sidebar
        /// </summary>
        private void SetPropertiesForSideBar()
        {
            // Syncs CurrentAccount from the account grid only, even while the balance view is
            // shown.
            CurrentAccount = AccountChartListDatagrid.SelectedItem as FinanceAccount;
        }

        /// <summary>
        /// Set properties for account Sidebar
        /// </summary>
        /// <param name="finAccount"></param>
        private void SetPropertiesForAccountSideBar(FinanceAccount finAccount)
        {
            CurrentAccount = finAccount;
            // The sidebar gets the account both as a property and as its DataContext, and its
            // settings tab rebinds its combo boxes to the new account.
            accSidebar.CurrentAccount = finAccount;
            accSidebar.DataContext = finAccount;
            accSidebar.AccountSettingTab.RebidingCombobox();
        }


        private void OnFinAccountBalanceRS(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Rebinds the balance grid, which was unbound before the date reload, once the
                // load has succeeded.
                FinAccountBalanceDatagrid.ItemsSource = this.domainContext.FinanceAccountBalances;
            }
        }

        /// <summary>
        /// On Get finance accounts completed
        /// </summary>
        /// <param name="sender"> The send value </param>
        /// <param name="e"> The event args </param>
        private void OnGetFinanceAccountCompleted(object sender, EventArgs e)
        {
            // Acts only after a successful load that follows an insert; ordinary searches leave
            // newAccountNumber empty.
            if (!RIAHelper.CheckError(sender as OperationBase) && !string.IsNullOrEmpty(this.newAccountNumber))
            {
              // Finds the inserted row by AccNo and focuses it in the account grid.
              var accountItem = this.domainContext.FinanceAccounts.Where(f => f.AccNo == this.newAccountNumber).SingleOrDefault();
                if (accountItem != null)
                {
                    this.AccountChartListDatagrid.FocusOnNewRow(0, accountItem, false);
                }
                // The number is cleared so later reloads do not jump to that row again.
                this.newAccountNumber = string.Empty;
            }
        }

        /// <summary>
        /// Opens the sidebar when it is collapsed
        /// </summary>
        /// <param name="sender">
        /// The sender
        /// </param>
        /// <param name="e">
        /// The event args
        /// </param>
        private void OnGotoSidebarClick(object sender, EventArgs e)
        {
            // The sidebar is opened only when collapsed; either way CurrentAccount is then synced
            // from the account grid.
            if (this.accSidebar.Visibility == Visibility.Collapsed)
            {
                this.OpenSidebar();
            }
            this.SetPropertiesForSideBar(); 

            
        }

        public void OnGotoNextAccount()
        {
            WBDataGrid sender = null;
            int length = 0;
            // The visible grid is the one stepped through; length holds the index of its last row.
            if (AccountChartListDatagrid.Visibility == Visibility.Visible)
            {
                sender = this.AccountChartListDatagrid;
                length = sender.ItemsSource.Cast<FinanceAccount>().ToList().Count - 1;

            }
            else if (FinAccountBalanceDatagrid.Visibility == Visibility.Visible)
            {
                sender = this.FinAccountBalanceDatagrid;
                length = sender.ItemsSource.Cast<FinanceAccountBalance>().ToList().Count - 1;

            }
            
            int index = sender.SelectedIndex;
            index++;
            // Moving past the last row wraps to the first: with 5 rows, length is 4, so index 4
            // becomes 5 and is reset to 0.
            if (index > length)
            {
                index = 0;
            }
            sender.SelectedIndex = index;
            this.SetPropertiesForSideBar();
        }

        public void OnGotoPreviousAccount()
        {
            WBDataGrid sender = null;
            int length = 0;
            // Picks the visible grid the same way as the next-account step.
            if (AccountChartListDatagrid.Visibility == Visibility.Visible)
            {
                sender = this.AccountChartListDatagrid;
                length = this.domainContext.FinanceAccountBalances.Count;

            }
            else if (FinAccountBalanceDatagrid.Visibility == Visibility.Visible)
            {
                sender = this.FinAccountBalanceDatagrid;
                length = this.domainContext.FinanceAccounts.Count;

            }
            int index = sender.SelectedIndex;
            // Moves up one row only when the counted set has more than one entry and the row is
            // not the first; unlike the next-account step, there is no wrap to the last row.
            if (length > 1 && index > 0)
            {
                sender.SelectedIndex = index - 1;
            }
            this.SetPropertiesForSideBar();
        }

        /// <summary>
        /// Same rights check and server check as the toolbar delete button.
        /// </summary>
        private void OnDeleteCurrentAaccount()
        {
            if (MainPage.Instance.CurrentAccount.AllowFinAccEdit)
            {
                if (this.CurrentAccount != null)
                {
                    this.domainContext.CheckDeleteFinanceAccount(this.CurrentAccount.AccId).Completed += this.OnCheckDeleteFinanceAccountCompleted;
                    return;
                }
                WorkBookMessageInputBox.Show("Please select a row");
                return;
            }
            WorkBookMessageInputBox.Show(Helper.EnumMessageBasicSettingHelper.GetMessage(63162));
        }

        /// <summary>
        /// Same flow as the toolbar create button: it needs the edit right, suggests the next line
        /// number and inserts when the dialog closes.
        /// </summary>
        private void OnCreateNewAccount()
        {
            if (MainPage.Instance.CurrentAccount.AllowFinAccEdit)
            {
                string lineNumber = CurrentAccount?.LineNum != null ? (CurrentAccount.LineNum.Value + 1).ToString() : string.Empty;
                NewAccount newAccounForm = new NewAccount()
                {
                    FinAccounts = domainContext.FinanceAccounts.ToDictionary(fa => fa.AccId, fa => string.Concat(fa.AccNo, " - ", fa.AccDesc)),
                    DefaultLineNumber = lineNumber
                };
                newAccounForm.Show();
                newAccounForm.Closed += this.OnNewAccountFormClosed;
                return;
            }
            WorkBookMessageInputBox.Show(Helper.EnumMessageBasicSettingHelper.GetMessage(63162));
        }
        private void OnSubmitAccount()
        {
            // Commits the account grid's open edit so it counts in HasChanges before the submit.
            this.AccountChartListDatagrid.CommitEdit();
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }

        #region Event
        private void OnAccountChartListComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Persists the chosen view and switches the grids: value 3 shows the account grid,
            // value 1 shows the balance grid.
            var accountChartListComboBox = sender as EnumComboBox;
            var selectedEnum = accountChartListComboBox.SelectedItem as EnumDescr;
            if (selectedEnum != null)
            {
                SettingHelper.UpdateAppSetting("ChartOfAccountSelectedView", selectedEnum.EnumVal);
                AccountChartListDatagrid.Visibility = selectedEnum.EnumVal == 3 ? Visibility.Visible : Visibility.Collapsed;
                if (selectedEnum.EnumVal == 1)
                {
                    FinAccountBalanceDatagrid.Visibility = Visibility.Visible;
                    // Switching to the balance view hides an active sidebar.
                    if (accSidebar.IsActive)
                    {
                        accSidebar.Hide();
                    }
                }
                else
                {
                    FinAccountBalanceDatagrid.Visibility = Visibility.Collapsed;
                }
                // The date pickers and the period label are shown only together with the balance
                // grid.
                FromDatePicker.Visibility = this.FinAccountBalanceDatagrid.Visibility;
                ToDatePicker.Visibility = this.FinAccountBalanceDatagrid.Visibility;
                PeriodTextBlock.Visibility = this.FinAccountBalanceDatagrid.Visibility;
                // Creating and deleting accounts are enabled only in the account view.
                AccountCharCreateButton.IsEnabled = selectedEnum.EnumVal == 3 ? true : false;
                AccountChartDeleteButton.IsEnabled = selectedEnum.EnumVal == 3 ? true : false;
                ((ComboBox)accountChartListComboBox).IsDropDownOpen = false;
            }
        }
      
        private void OnDatePickerCalendarClosed(object sender, RoutedEventArgs e)
        {
            this.LoadDataForAccountBalanceGrid(sender);
        }

        private void LoadDataForAccountBalanceGrid(object sender)
        {
            CustomDatePicker senderObject = sender as CustomDatePicker;
            // A picker cleared by the user gets its last applied date back and a white background,
            // and no reload happens.
            if (!senderObject.SelectedDate.HasValue)
            {
                senderObject.SelectedDate = senderObject == FromDatePicker ? appliedFromDate : appliedToDate;
                senderObject.Background = new SolidColorBrush(Colors.White);
                return;
            }
            else
            {
                // The balances reload only when the picked date differs from the last one applied.
                // Each picker keeps its own last applied date.
                if ((senderObject == FromDatePicker ? appliedFromDate : appliedToDate) != senderObject.SelectedDate.Value)
                {
                    // Records the new date on the picker that changed before loading, so the next
                    // call with the same date is skipped.
                    if (senderObject == FromDatePicker) { appliedFromDate = senderObject.SelectedDate.Value; } else { appliedToDate = senderObject.SelectedDate.Value; }
                    domainContext.FinanceAccountBalances.Clear();
                    FinAccountBalanceDatagrid.ItemsSource = null;
                    // The query uses both pickers, so changing one still keeps the other's current
                    // date.
                    domainContext.Load(
                        domainContext.FinAccountBalanceRSQuery(
                         CompId,
                         FromDatePicker.SelectedDate,
                      ToDatePicker.SelectedDate,
                          false,
                        true)).Completed += this.OnFinAccountBalanceRS;
                }
            }
        }

        private void OnFromDatePickerPressKey(object sender, EventArgs e)
        {
            // Key presses on the from-picker go through the same reload check.
            this.LoadDataForAccountBalanceGrid(FromDatePicker);
        }

        private void OnDatePickerSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var senderObject = sender as CustomDatePicker;
            // The picker's name decides which stored filter date is updated.
            if (senderObject.Name.Equals("FromDatePicker"))
            {
                SettingHelper.UpdateAppSetting<DateTime>("FilterFromDateAccountChartList", senderObject.SelectedDate);
            }
            else
            {
                SettingHelper.UpdateAppSetting<DateTime>("FilterToDateAccountChartList", senderObject.SelectedDate);
            }
            // The balances are reloaded after the stored setting is updated.
            this.LoadDataForAccountBalanceGrid(sender);
        }

        private void OnToDatePickerPressKey(object sender, EventArgs e)
        {
            // Key presses on the to-picker go through the same reload check.
            this.LoadDataForAccountBalanceGrid(ToDatePicker);
        }
        #endregion

        #endregion
        #region OnClearFilterButtonClick
        private void OnClearFilterButtonClick(object sender, RoutedEventArgs e)
        {
            // Empties the filter text box.
            this.textBox.Text = string.Empty;
        }
        #endregion

        private void OnJumpToDebtorPropertiesButtonClick(object sender, RoutedEventArgs e)
        {
            // Opens the sidebar for the account the current view resolves to.
            OpenSidebar();
        }
    }
}

#pragma warning restore 1591
