/*
 * Code-behind for a page that lists finance accounts and shows, for one account, a statement of
 * postings between FromDate and ToDate, split into pages of PageCount rows. The constructor
 * restores the date range from app settings, wires the toolbar, adds dimension columns to two
 * grids and subscribes to the host page's new-item dialog event. OnLoadData loads the account list
 * first, then the statement, then calls Submit. Submit saves pending entity changes and calls
 * itself again after each save until nothing is left, and can then reload. CountPages asks the
 * server for the statement's row count to work out TotalPages, and IndexOffset picks which page
 * statementDS loads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using System.Windows.Input;
// using WorkBook.Client.Controls.BCheckBox; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Common.Enums; (namespace held by no part)
using System.Windows.Media;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/AccountChart")]
    public partial class AccountChart : BasePageView
    {
        /// <summary>
        /// Taken from the page resources in the constructor; used for the statement rows, the row
        /// count in CountPages and the busy flag, and separate from the context reached through
        /// AccountDS.DomainContext.
        /// </summary>
        AccountChartDomainContext domainContext;

        #region dependencyProperties

        /// <summary>
        /// Identifies the <see cref="FromDateProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty =
            DependencyProperty.Register("FromDate",
            typeof(DateTime),
            typeof(AccountChart),
            new PropertyMetadata(new DateTime(DateTime.Now.Year, 1, 1), (s2, e2) =>
            {
                var s = s2 as AccountChart;
                if (s == null)
                {
                    return;
                }

                // The page counter is blanked because the old count no longer fits the new range;
                // CountPages fills it in again.
                s.PagesTextBlock.Text = "? / ?";

                DateTime result;
                if (!DateTime.TryParse(e2.NewValue.ToString(), out result))
                {
                    return;
                }

                // Saves the new start date so the constructor can restore it the next time the
                // page opens.
                SettingHelper.UpdateAppSetting<DateTime>("AccountFrom", result);
            }));

        /// <summary>
        /// Identifies the <see cref="ToDateProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToDateProperty =
            DependencyProperty.Register("ToDate",
            typeof(DateTime),
            typeof(AccountChart),
            new PropertyMetadata(new DateTime((DateTime.Now.Year + 1), 1, 1).AddDays(-1), (s2, e2) =>
            {
                var s = s2 as AccountChart;
                if (s == null)
                {
                    return;
                }

                // Blanks the page counter for the same reason as FromDate: the new range needs a
                // fresh count.
                s.PagesTextBlock.Text = "? / ?";

                DateTime result;
                if (!DateTime.TryParse(e2.NewValue.ToString(), out result))
                {
                    return;
                }

                SettingHelper.UpdateAppSetting<DateTime>("AccountTo", result);
            }));

        /// <summary>
        /// Identifies the <see cref="CurrentAccountTypeProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CurrentAccountTypeProperty =
            DependencyProperty.Register("CurrentAccountType",
            typeof(int),
            typeof(AccountChart),
            new PropertyMetadata(1, currentAccountTypeChanged));
        
        /// <summary>
        /// The account whose statement is shown. Its change callback puts the statement back on its
        /// first page by resetting IndexOffset.
        /// </summary>
        public static readonly DependencyProperty StatementAccountIdProperty =
            DependencyProperty.Register("StatementAccountId",
            typeof(int?),
            typeof(AccountChart),
            new PropertyMetadata(null, (s2, e2) =>
            {

                var s = s2 as AccountChart;
                if (s == null)
                {
                    return;
                }

                if (e2.OldValue != e2.NewValue)
                {
                    s.IndexOffset = 0;                    
                }
            }));        
        #endregion

        #region Properties

        /// <summary>
        /// Read each time from the company currently selected on the main page.
        /// </summary>
        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        /// <summary>
        /// Current item of the account list's paged view. Returns null when the data source, its
        /// view or its current item is missing, so callers only check this property.
        /// </summary>
        public FinanceAccountEx CurrentAccount
        {
            get
            {
                if (AccountDS == null || AccountDS.PCV == null || AccountDS.PCV.CurrentItem == null) { return null; }
                return AccountDS.PCV.CurrentItem as FinanceAccountEx;
            }
        }

        int indexOffset;
        /// <summary>
        /// Zero-based page of the statement. It reads as 0 while paging is off, whatever value is
        /// stored.
        /// </summary>
        public int IndexOffset
        {
            get
            {
                if (!this.PageingChecked)
                {
                    return 0;
                }
                return indexOffset;
            }
            set
            {
                indexOffset = value;
                NotifyPropertyChanged("IndexOffset");
            }
        }

        int totalPages;
        public int TotalPages
        {
            get
            {
                return totalPages;
            }
            set
            {
                totalPages = value;
                NotifyPropertyChanged("TotalPages");
            }
        }

        /// <summary>
        /// Rows per statement page while paging is on. With paging off, PageCount is int.MaxValue,
        /// so the whole statement fits on one page.
        /// </summary>
        private int pageCountLocked = 2000;
        public int PageCount
        {
            get
            {
                if (!this.PageingChecked)
                {
                    return int.MaxValue;
                }
                return pageCountLocked;
            }
        }


        bool pageingChecked;
        public bool PageingChecked
        {
            get { return pageingChecked; }
            // IndexOffset and PageCount are also announced because their getters depend on this
            // flag.
            set
            {
                pageingChecked = value;
                NotifyPropertyChanged("PageingChecked");
                NotifyPropertyChanged("IndexOffset");
                NotifyPropertyChanged("PageCount");
            }
        }

        public DateTime FromDate
        {
            get { return (DateTime)GetValue(FromDateProperty); }
            set { SetValue(FromDateProperty, value); }
        }

        public DateTime ToDate
        {
            get { return (DateTime)GetValue(ToDateProperty); }
            set { SetValue(ToDateProperty, value); }
        }

        public int CurrentAccountType
        {
            get { return (int)GetValue(CurrentAccountTypeProperty); }
            set { SetValue(CurrentAccountTypeProperty, value); }
        }

        public int? StatementAccountId
        {
            get { return (int?)GetValue(StatementAccountIdProperty); }
            set { SetValue(StatementAccountIdProperty, value); }
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Order matters here: the dates come from settings before paging is turned on, and both
        /// fall back to the current calendar year if either is unset.
        /// </summary>
        public AccountChart()
        {
            InitializeComponent();

            IndexOffset = 0;
            PagesTextBlock.Text = "? / ?";
            // Posting details load only while the details panel is shown (see
            // ShowDetailsButton_Click).
            FinJournalPostingsDetailsDS.AutoLoad = false;

            domainContext = Resources["AccountChartDomainContextDataSource"] as AccountChartDomainContext;

            // Setting each date runs its change callback, which writes the value back to the same
            // setting.
            FromDate = Client.Helper.SettingHelper.GetAppSetting<DateTime>("AccountFrom");
            ToDate = Client.Helper.SettingHelper.GetAppSetting<DateTime>("AccountTo");

            PageingChecked = true;

            // A date that comes back as DateTime.MinValue counts as unset. For year Y the fallback
            // is 1 January of Y to 1 January of Y+1 minus one day, which is 31 December of Y.
            if (FromDate == System.DateTime.MinValue || ToDate == System.DateTime.MinValue)
            {
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                ToDate = new DateTime(DateTime.Now.Year + 1, 1, 1).AddDays(-1);
            }

            AccountChartTopToolbar.ForceRedraw = false;
            AccountChartTopToolbar.ShowDetailDebtorButton.Click += (s, e) => { ToggleSidebar(this, new EventArgs()); };            
            AccountChartTopToolbar.GotoPrevButton.Click += GotoPrevButton_Click;
            AccountChartTopToolbar.GoToNextButton.Click += GoToNextButton_Click;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;

            // Any property change on the account context queues a Submit on the dispatcher, so
            // edits are saved without a save button; BeginInvoke lets the current change finish
            // first.
            AccountDS.DomainContext.PropertyChanged += (s2, e2) =>
            {
                this.Dispatcher.BeginInvoke(() =>
                {
                    Submit(s2 as DomainContext, false);
                });
            };

            EventHandler d = null;

            // Gets the loaded dimension definitions from the sender and adds one autocomplete
            // column per dimension to the posting details grid.
            EventHandler r1 = (s, e) =>
            {
                foreach (WBAutoCompleteColumn column in DimensionsHelper.GenerateColumns(((DimensionsHelperItemClass)s).Dimensions, "Ledger", false, false))
                {
                    FinJournalPostingsDetailsGrid.Columns.Add(column);
                }
            };

            // The same as r1, but for the statement grid and the "AccountStatement" set of
            // dimensions.
            EventHandler r2 = (s, e) =>
            {
                foreach (WBAutoCompleteColumn column in DimensionsHelper.GenerateColumns(((DimensionsHelperItemClass)s).Dimensions, "AccountStatement", false, false))
                {
                    AccountStatementGrid1.Columns.Add(column);
                }
            };

            d = r1;
            DimensionsHelper.GetDimensions(d, "Ledger", 0, true);

            d = r2;
            DimensionsHelper.GetDimensions(d, "AccountStatement", 0, false);

            // Which sales tax grid is shown depends on the company's sales tax method: the
            // SalesTaxGrid for methods below 3, the ActVatGrid for method 3, and neither when no
            // method is set.
            if (MainPage.Instance.CurrentCompany.SalesTaxMethodID < 3 && MainPage.Instance.CurrentCompany.SalesTaxMethodID != null)
            {
                this.SalesTaxGrid.Visibility = Visibility.Visible;
            }
            if (MainPage.Instance.CurrentCompany.SalesTaxMethodID == 3 && MainPage.Instance.CurrentCompany.SalesTaxMethodID != null)
            {
                this.ActVatGrid.Visibility = Visibility.Visible;

            }
            // Removing before adding keeps a page that is loaded more than once from handling each
            // dialog event twice.
            this.Loaded += (s, e) =>
            {
                MainPage.Instance.OpenNewDialogEvent -= Instance_OpenNewDialogEvent;
                MainPage.Instance.OpenNewDialogEvent += Instance_OpenNewDialogEvent;
            };
            // Unsubscribing on unload stops the main page from calling into a page that is no
            // longer shown.
            this.Unloaded += (s, e) => { MainPage.Instance.OpenNewDialogEvent -= Instance_OpenNewDialogEvent; };

            finAccountPeriodBalancePage.selectedDateHasChanged += finAccountPeriodBalancePage_SelectedDateHasChanged;

        }

        /// <summary>
        /// Opens the statement for one period balance row. The range runs from the first day of the
        /// row's end month to its end date; for example, an end date on the 30th gives the 1st to
        /// the 30th of that month.
        /// </summary>
        private void finAccountPeriodBalancePage_SelectedDateHasChanged(FinAccountPeriodBalanceListResult selectedFinAccountPeriodBalance)
        {
            var finAccountPeriodBalance = selectedFinAccountPeriodBalance;

            if (finAccountPeriodBalance == null) return;

            var date = finAccountPeriodBalance.EndDate;

            if (date == null) return;

            AccountChartTabCtrl.SelectedItem = AccountChartStatementTabItem;

            this.FromDate = new DateTime(date.Value.Year, date.Value.Month, 1);
            this.ToDate = date.Value;

            this.StatementAccountId = selectedFinAccountPeriodBalance.AccId;

            // Loaded here because StatementAccountId, FromDate and ToDate have all just changed.
            statementDS.Load();
        }

        /// <summary>
        /// Opens the new-account dialog only when the main page asks for this page's own URI.
        /// </summary>
        void Instance_OpenNewDialogEvent(string uri)
        {
            if (uri == "FinanceAdministration/Daily/AccountChart")
            {
                OnNewItem();
            }
        }

        /// <summary>
        /// The page shows busy while this context is loading or submitting.
        /// </summary>
        void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Waits until AccountDS can load, then loads accounts, then the statement, then saves any
        /// pending changes. Each handler unsubscribes itself. The variable handler is reassigned
        /// for the second step, so the removal inside that step takes off the statement handler.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            var datasource = AccountDS;                        
            DoWhenReadyHelper.DoWhenReady(() =>
            {
                IsBusy = true;
                EventHandler<LoadedDataEventArgs> handler = null;
                handler = new EventHandler<LoadedDataEventArgs>((s2, e2) =>
                {
                    datasource.LoadedData -= handler;
                    handler = (s3, e3) =>
                    {
                        statementDS.LoadedData -= handler;
                        IsBusy = false;

                        Submit(datasource.DomainContext, false);
                    };
                    statementDS.LoadedData += handler;
                    statementDS.Load();

                });

                datasource.LoadedData += handler;

                datasource.Load();
                // Starts the page count right away, without waiting for the account load to
                // finish.
                CountPages();

            }, () => datasource.CanLoad);

        }

        /// <summary>
        /// Saves pending changes on ctx, one round at a time. With no changes left, it reloads the
        /// page data if dataReload is set. While busy it returns and does not save or reload. After
        /// each save the busy flag is cleared, a failed save discards all changes, and Submit runs
        /// again to pick up anything changed during the save.
        /// </summary>
        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            var hasChanges = ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault();
            if (hasChanges == null)
            {
                if (dataReload)
                {
                    this.OnLoadData(true);
                }

                return;
            }

            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            // EndEdit commits edits still open on modified entities, so they are part of the
            // changes that get submitted.
            foreach (var item in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                item.EndEdit();
            }

            EventHandler res = delegate(object s2, EventArgs e2)
            {
                var op = s2 as SubmitOperation;
                IsBusy = false;
                if (op.HasError)
                {
                    ctx.RejectChanges();
                }

                this.Dispatcher.BeginInvoke(() =>
                {
                    this.Submit(ctx, dataReload);
                });
            };

            ctx.SubmitChanges().Completed += res;
        }

        /// <summary>
        /// Shared loading handler for the data sources. RefreshCurrent makes entities already in
        /// the cache take the server's values, so a reload shows what is stored on the server.
        /// </summary>
        private void DSLoadingData(object sender, LoadingDataEventArgs e)
        {
            IsBusy = true;
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        /// <summary>
        /// After any load the statement page count is worked out again, because the rows or the
        /// filter may have changed.
        /// </summary>
        private void DSLoadedData(object sender, LoadedDataEventArgs e)
        {
            IsBusy = false;
            CountPages();
        }

        /// <summary>
        /// Colours account rows by type: light blue for type 2, beige for types 3 and 4. Any other
        /// row is set back to transparent, because the grid reuses row objects and a reused row
        /// would otherwise keep its old colour.
        /// </summary>
        private void Datagrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var dg = sender as WBDataGrid;
            var account = e.Row.DataContext as FinanceAccountEx;

            if (dg == null || account == null)
            {
                return;
            }

            switch (account.AccType)
            {
                case 2:
                    e.Row.Background = new SolidColorBrush(Color.FromArgb(255, 198, 231, 255));
                    break;
                case 3:
                case 4:
                    e.Row.Background = new SolidColorBrush(Color.FromArgb(255, 239, 231, 206));
                    break;
                default:
                    e.Row.Background = new SolidColorBrush(Colors.Transparent);
                    break;
            }
        }

        /// <summary>
        /// Paints every realised cell of a row with one colour and enables or disables every cell
        /// except the one at display position 0. Cells that are not realised are skipped.
        /// </summary>
        private void SetBackgroundAndLockEdit(WBDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            foreach (var column in dg.Columns)
            {
                var dataGridCell = Common.Utilities.GUI.GetDataGridCell(dg, row, column.DisplayIndex);
                if (dataGridCell != null)
                {
                    dataGridCell.Background = new SolidColorBrush(color);
                }

                if (column.DisplayIndex != 0 && dataGridCell != null)
                {
                    dataGridCell.IsEnabled = isEnable;
                }
            }
        }

        /// <summary>
        /// Before the statement is shown, open balance edits are cancelled and unsaved changes in
        /// domainContext are discarded. The statement then moves to the current account.
        /// </summary>
        private void AccountChartStatementTabItem_GotFocus(object sender, RoutedEventArgs e)
        {
            if (CurrentAccount == null)
            {
                return;
            }

            FinAccountBalanceDatagrid.CancelEdit();
            domainContext.RejectChanges();
            StatementAccountId = CurrentAccount.AccId;
        }

        /// <summary>
        /// When the selected account changes, unsaved changes in domainContext are saved if the
        /// page is not busy. The change log, the sidebar tab shown and the toolbar then move to the
        /// new account. Hidden sidebar tabs are updated when they are opened.
        /// </summary>
        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CurrentAccount == null)
            {
                return;
            }

            if (!IsBusy && domainContext.HasChanges)
            {

                domainContext.SubmitChanges();
            }

            ChangeLogTab.ArpAccId = CurrentAccount.AccId;
            if (tabController.SelectedItem == DimensionTab && Sidebar.Visibility == Visibility.Visible)
            {
                DimensionPageTap.CurrentAccountId = CurrentAccount.AccId;
            }
            if (tabController.SelectedItem == invoiceTab && Sidebar.Visibility == Visibility.Visible)
            {
                invoicePage.AccId = CurrentAccount.AccId;
            }
            if (tabController.SelectedItem == translationTab && Sidebar.Visibility == Visibility.Visible)
            {
                translationPage.AccId = CurrentAccount.AccId;
            }
            if (tabController.SelectedItem == finAccountPeriodBalanceTab && Sidebar.Visibility == Visibility.Visible)
            {
                finAccountPeriodBalancePage.AccId = CurrentAccount.AccId;
            }

            // Number and description are trimmed before they are shown in the toolbar.
            AccountChartTopToolbar.AccId = CurrentAccount.AccId;
            AccountChartTopToolbar.AccountNumber = CurrentAccount.AccNo.Trim();
            AccountChartTopToolbar.AccountName = CurrentAccount.AccDesc.Trim();
        }

        private static void currentAccountTypeChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the sidebar at 610 pixels and gives all four sidebar tabs the current account,
        /// because SelectionChanged only updated the visible tab. Closing collapses the sidebar and
        /// sets the column to Auto width so it takes no space.
        /// </summary>
        private void ToggleSidebar(object sender, EventArgs e)
        {
            if (Sidebar.Visibility == Visibility.Collapsed)
            {
                Sidebar.Visibility = Visibility.Visible;
                SidebarColumn.Width = new GridLength(610, GridUnitType.Pixel);

                if (CurrentAccount == null)
                {
                    return;
                }

                finAccountPeriodBalancePage.AccId = CurrentAccount.AccId;
                DimensionPageTap.CurrentAccountId = CurrentAccount.AccId;
                invoicePage.AccId = CurrentAccount.AccId;
                translationPage.AccId = CurrentAccount.AccId;
            }
            else
            {
                Sidebar.Visibility = Visibility.Collapsed;
                SidebarColumn.Width = new GridLength(0, GridUnitType.Auto);
            }
        }

        /// <summary>
        /// Clearing and then restoring ItemsSource makes the balance grid rebuild all its rows from
        /// the same source.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            var t = FinAccountBalanceDatagrid.ItemsSource;
            FinAccountBalanceDatagrid.ItemsSource = null;
            FinAccountBalanceDatagrid.ItemsSource = t;
        }

        /// <summary>
        /// Cancels the balance edit and discards unsaved changes before switching to the statement
        /// tab, the same steps as the statement tab's GotFocus handler.
        /// </summary>
        private void DebitCridit_ButtonClicked(object sender, EventArgs e)
        {
            FinAccountBalanceDatagrid.CancelEdit();
            domainContext.RejectChanges();
            AccountChartStatementTabItem.IsSelected = true;
            AccountChartStatementTabItem.Focus();
        }

        #region Click Events

        private void OnNewItem_Click(object sender, RoutedEventArgs e)
        {
            OnNewItem();
        }

        // Overload without event handler
        private void OnNewItem()
        {
            var ctx = AccountDS.DomainContext as AccountChartDomainContext;
            if (ctx == null) { return; }

            var dlg = new NewAccount();
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                // Tried to cancel
                if (dlg.DialogResult == false)
                { return; }

                CurrentAccountType = 3;
                EventHandler<LoadedDataEventArgs> handler = null;
                handler = new EventHandler<LoadedDataEventArgs>((s3, e3) =>
                {
                    AccountDS.LoadedData -= handler;

                    // SingleOrDefault throws if two loaded accounts share the id, and gives null
                    // if the reload does not contain the account.
                    var account = AccountDS.Data.OfType<FinanceAccountEx>().SingleOrDefault(p => p.AccId == dlg.AccountID);
                    if (account == null)
                    {
                        return;
                    }

                    EnterEditMode(AccountChartListDatagrid, account, 1);
                });

                AccountDS.LoadedData += handler;

                // With no pending changes this goes straight to a reload. Otherwise it saves first
                // and reloads once nothing is left, and either way the LoadedData handler above
                // runs.
                Submit(ctx, true);
            };

            dlg.Show();

        }

        /// <summary>
        /// After the user confirms, the current account is deleted on the server. When that
        /// finishes, Submit with reload refreshes the list.
        /// </summary>
        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            var ctx = AccountDS.DomainContext as AccountChartDomainContext;
            if (ctx == null) { return; }

            if (CurrentAccount == null)
            {
                return;
            }

            var dlg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64413), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.MessageBoxResult != MessageBoxResult.Yes)
                {
                    return;
                }

                // CurrentAccount is read when the dialog closes, so it is whichever account is
                // current at that time.
                ctx.FinanceAccountDelete(CurrentAccount.CompId, CurrentAccount.AccId).Completed += (s3, e3) => Submit(ctx, true);
            };

            dlg.Show();
        }

        /// <summary>
        /// Focuses the grid, scrolls the item into view, selects it and starts editing the given
        /// column. The column index must exist in grid.Columns.
        /// </summary>
        void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns.First());
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        /// <summary>
        /// Reloads only the "SumTypeList" data source from the page resources, and does nothing
        /// while the page is busy.
        /// </summary>
        private void OnRefresh_Click(object sender, RoutedEventArgs e)
        {
            var sumDS = this.Resources["SumTypeList"] as DomainDataSource;
            if (sumDS == null)
            {
                return;
            }

            if (!IsBusy)
            {
                sumDS.Load();
            }
        }

        /// <summary>
        /// Exports the balance grid for account type 1 and the account list for type 3. For any
        /// other type no dialog opens.
        /// </summary>
        private void OnExport_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new WBExport();

            switch (CurrentAccountType)
            {
                case 1:
                    dlg.DataSource = FinAccountBalanceDatagrid;
                    break;
                case 3:
                    dlg.DataSource = AccountChartListDatagrid;
                    break;
                case 2:
                    return;
                default:
                    return;
            }
            dlg.Show();

        }

        /// <summary>
        /// Opens a renumber dialog with the current number filled in and selected. Only a true
        /// result sends the typed number to the server, and the list is then reloaded through
        /// Submit.
        /// </summary>
        private void OnReNumber_Click(object sender, RoutedEventArgs e)
        {
            var ctx = AccountDS.DomainContext as AccountChartDomainContext;
            if (ctx == null || CurrentAccount == null)
            {
                return;
            }

            var dlg = new ReNumberDlg();
            dlg.Title = CurrentAccount.AccDesc;
            dlg.txtNumber.Text = CurrentAccount.AccNo;
            dlg.txtNumber.SelectAll();
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult == false || dlg.DialogResult == null)
                { return; }

                ctx.FinanceAccountChangeNo(CurrentAccount.AccId, dlg.txtNumber.Text).Completed += (s3, e3) => Submit(ctx, true);
            };

            dlg.Show();
        }

        /// <summary>
        /// Moves to the next account in the list view and points the statement at it. Past the last
        /// item the current item is null, so the statement keeps its account.
        /// </summary>
        private void GoToNextButton_Click(object sender, RoutedEventArgs e)
        {
            if (AccountDS == null || AccountDS.PCV == null) { return; }
            AccountDS.PCV.MoveCurrentToNext();
            if (CurrentAccount == null) { return; }
            StatementAccountId = CurrentAccount.AccId;
        }

        private void GotoPrevButton_Click(object sender, RoutedEventArgs e)
        {
            if (AccountDS == null || AccountDS.PCV == null) { return; }
            AccountDS.PCV.MoveCurrentToPrevious();
            if (CurrentAccount == null) { return; }
            StatementAccountId = CurrentAccount.AccId;
        }

        /// <summary>
        /// In the allowVendInvColumn column, editing is blocked for accounts whose Automatic flag
        /// is set.
        /// </summary>
        private void AccountChartListDatagrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if ((string)e.Column.GetValue(FrameworkElement.NameProperty) == "allowVendInvColumn")
            {
                e.Cancel = (e.Row.DataContext as FinanceAccountEx).Automatic;
            }
        }

        /// <summary>
        /// The row comes from the clicked button's DataContext. A row with no company id falls back
        /// to the current company's id.
        /// </summary>
        private void openVoucher_Click(object sender, RoutedEventArgs e)
        {
            var grid = e.OriginalSource as Button;
            var selectedItem = grid.DataContext as FinPostingDimensionTextWithPrimoResult;
            if (AccountStatementGrid1.SelectedItem != null && selectedItem != null)
            {
                StorageProviderHelper.DownloadVoucher(selectedItem.CompId ?? MainPage.Instance.CurrentCompany.CompID, selectedItem.VouchNo, selectedItem.VoucherFileName);           
            }
        }
        #endregion

        /// <summary>
        /// Of the button columns, the two statement buttons can only be used for accounts of type 0
        /// or 1; other button columns are not affected.
        /// </summary>
        private void FinAccountBalanceDatagrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (CurrentAccount == null)
            {
                return;
            }
            if ((e.Column is WBButtonColumn))
            {
                if (((e.Column as WBButtonColumn).ColumnName == "btnAccountStatement1") || (((e.Column as WBButtonColumn).ColumnName == "btnAccountStatement2")))
                {
                    if (CurrentAccount.AccType == 0 || CurrentAccount.AccType == 1)
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Moves the date range back one month, and both pickers must hold a date. The end is
        /// snapped to the last day of its new month. For example, an end on the 31st becomes the
        /// 30th after the move into a 30-day month and stays there, while going forward from the
        /// 30th of a 30-day month gives the 30th, which is then snapped to the 31st.
        /// </summary>
        private void OnGoToPrevButtonClick(object sender, RoutedEventArgs e)
        {
            FromDateTime.SelectedDate = FromDateTime.SelectedDate.Value.AddMonths(-1);
            var newDate = ToDateTime.SelectedDate.Value.AddMonths(-1);
            int daysInMonth = DateTime.DaysInMonth(newDate.Year, newDate.Month);

            ToDateTime.SelectedDate = new DateTime(newDate.Year, newDate.Month, daysInMonth);
        }

        /// <summary>
        /// Moves the date range forward one month, with the same month-end snapping as the
        /// previous-month handler.
        /// </summary>
        private void OnGotoNextButtonClick(object sender, RoutedEventArgs e)
        {
            FromDateTime.SelectedDate = FromDateTime.SelectedDate.Value.AddMonths(1);
            var newDate = ToDateTime.SelectedDate.Value.AddMonths(1);
            int daysInMonth = DateTime.DaysInMonth(newDate.Year, newDate.Month);

            ToDateTime.SelectedDate = new DateTime(newDate.Year, newDate.Month, daysInMonth);
        }

        /// <summary>
        /// Goes to the previous statement page. Nothing happens when no statement rows are loaded
        /// or when the first page (offset 0) is already shown.
        /// </summary>
        private void PrevPage_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.FinPostingDimensionTextWithPrimoResults.Count == 0) { return; }
            if (IndexOffset == 0) { return; }

            IndexOffset -= 1;

            statementDS.Load();

            CountPages();
        }

        /// <summary>
        /// Goes to the next statement page while IndexOffset + 1 is below TotalPages. For example,
        /// with 3 pages the offset stops at 2.
        /// </summary>
        private void NextPage_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.FinPostingDimensionTextWithPrimoResults.Count == 0) { return; }
            if (IndexOffset + 1 >= TotalPages)
            {
                return;
            }

            IndexOffset += 1;

            statementDS.Load();

            CountPages();
        }

        /// <summary>
        /// The page count is worked out on the server's completion callback, so TotalPages and the
        /// page counter change after this method returns. An unset statement account is sent as 0.
        /// </summary>
        private void CountPages()
        {
            domainContext.GetFinPostingDimensionTextCount(CompId, StatementAccountId ?? 0, FromDate, ToDate).Completed += (s, e) =>
            {
                var x = (s as InvokeOperation).Value as long?;
                if (x.HasValue)
                {
                    // Rounds up and never gives fewer than 1 page. For example, 4500 rows at 2000
                    // per page gives 3 pages, and 0 rows gives 1 page.
                    TotalPages = Math.Max(1, (int)Math.Ceiling(x.Value / (double)PageCount));
                    PagesTextBlock.Text = (IndexOffset + 1) + " / " + TotalPages;
                    // If the offset is past the last page it is pulled back, for example from 5 to
                    // 2 when there are 3 pages.
                    if (IndexOffset + 1 > TotalPages) { IndexOffset = TotalPages - 1; }
                }
            };
        }

        /// <summary>
        /// Shows or hides the posting details panel, and auto-loading is on only while the panel is
        /// visible. When shown, the panel gets 0.5 star against 1 star for the main row, about one
        /// third of the height.
        /// </summary>
        private void ShowDetailsButton_Click(object sender, RoutedEventArgs e)
        {
            if (SubTabControl.Visibility == Visibility.Visible)
            {
                FinJournalPostingsDetailsDS.AutoLoad = false;
                SubTabControl.Visibility = Visibility.Collapsed;
                GridSplitter1.Visibility = Visibility.Collapsed;
                SubContentRow.Height = new GridLength(1, GridUnitType.Auto);
                MainGridRow.Height = new GridLength(1, GridUnitType.Star);
            }
            else
            {
                FinJournalPostingsDetailsDS.AutoLoad = true;
                SubTabControl.Visibility = Visibility.Visible;

                GridSplitter1.Visibility = Visibility.Visible;
                SubContentRow.Height = new GridLength(0.5, GridUnitType.Star);
                MainGridRow.Height = new GridLength(1, GridUnitType.Star);
            }
        }

        private void AccountChartTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UIExtension.LoadDataSelectedTab(AccountChartTabCtrl, false, true);
        }

        /// <summary>
        /// Goes to the receivable page for account type 0 or the payable page for type 1, passing
        /// the account number in the query. It only goes if the role has access rights greater than
        /// 0; otherwise a message is shown. Other types do nothing.
        /// </summary>
        private void JumpTo_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;

            var statementInfo = btn.DataContext as FinPostingDimensionTextWithPrimoResult;
            if (statementInfo != null)
            {
                var warning = false;

                if (statementInfo.ArpAccType == 0)
                {
                    if (((App)Application.Current).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > 0)
                    {
                        MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable?debtor=" + statementInfo.ArpAccNo);
                    }
                    else
                    {
                        warning = true;
                    }
                }
                if (statementInfo.ArpAccType == 1)
                {
                    if (((App)Application.Current).RoleAccessRights["FinanceAdministration/Daily/AccountPayable"] > 0)
                    {
                        MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountPayable?creditorNo=" + statementInfo.ArpAccNo);
                    }
                    else
                    {
                        warning = true;
                    }
                }

                if (warning)
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64705));
                }
            }
        }

        /// <summary>
        /// Gives the current account to whichever sidebar tab has just been selected, so a tab that
        /// was hidden catches up.
        /// </summary>
        private void tabController_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (tabController == null || tabController.SelectedItem == null || CurrentAccount == null) { return; }

            if (tabController.SelectedItem == DimensionTab)
            {
                DimensionPageTap.CurrentAccountId = CurrentAccount.AccId;
            }
            if (tabController.SelectedItem == invoiceTab)
            {
                invoicePage.AccId = CurrentAccount.AccId;
            }
            if (tabController.SelectedItem == translationTab)
            {
                translationPage.AccId = CurrentAccount.AccId;
            }
            if (tabController.SelectedItem == finAccountPeriodBalanceTab)
            {
                finAccountPeriodBalancePage.AccId = CurrentAccount.AccId;
            }
        }
    }
}
