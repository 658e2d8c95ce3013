/*
 * Shows one company's finance accounts of the type held in FinanceAccountType in three grids
 * (balances, the editable account list and the communication log), one visible at a time, plus the
 * due invoices of the selected account. OnLoadData refreshes all three collections from the shared
 * CreditorSetupDomainContext at once, filtered by the filter box text. The radio buttons choose
 * which grid is visible, and search, next and previous all act on whichever grid VisibleGrid
 * returns. Selecting an account reloads its due postings, and editing a cell in the account list
 * submits the change at once.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The list tab of the debtor page (written from its caller, AccountsReceivable; no file of the first commit holds
    /// it): the debtors with their balance, the debtor list (edited in place) and the open communication log, one shown at
    /// a time, and the due postings of the selected debtor; next/previous debtor and the search by account number or id
    /// move the selection. The debtor side of AccountPayableList, on the same domain context.
    /// </summary>
    public partial class FinanceAccountList
    {
        public CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();

        /// <summary>
        /// The accounts' type: 0, the debtors (AccountPayableList, the creditors' list, has 1).
        /// </summary>
        public static readonly DependencyProperty FinanceAccountTypeProperty =
            DependencyProperty.Register("FinanceAccountType", typeof(int), typeof(FinanceAccountList), new PropertyMetadata(0));

        /// <summary>
        /// Raised when a load of the accounts has finished.
        /// </summary>
        public event EventHandler OnNewAccount;

        public FinanceAccountList()
        {
            InitializeComponent();
            // IsBusy follows the context's own busy state, so the cell edit handler skips
            // submitting while any load or submit is running.
            domainContext.PropertyChanged += (s, e) => IsBusy = domainContext.IsBusy();
            BalanceListDatagrid.ItemsSource = domainContext.ArpBalanceAccounts;
            AccountsReceivableListDatagrid.ItemsSource = domainContext.ArpAccounts;
            communicationLogDebtorDatagrid.ItemsSource = domainContext.CommunicationLogs;
            DuePostingDatagrid.ItemsSource = domainContext.ArpDebtorDueInvLists;
        }

        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        public int FinanceAccountType
        {
            get { return (int)GetValue(FinanceAccountTypeProperty); }
            set { SetValue(FinanceAccountTypeProperty, value); }
        }

        /// <summary>
        /// Checks the account list first, then the communication log, and otherwise falls back to
        /// the balance list, so the balance grid is used even when no grid is visible.
        /// </summary>
        private WBDataGrid VisibleGrid
        {
            get
            {
                if (AccountsReceivableListDatagrid.Visibility == Visibility.Visible)
                    return AccountsReceivableListDatagrid;
                if (communicationLogDebtorDatagrid.Visibility == Visibility.Visible)
                    return communicationLogDebtorDatagrid;
                return BalanceListDatagrid;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Show type 1: all accounts, blocked or not (2 the open, 3 the blocked ones).
            domainContext.Refresh(domainContext.GetArpBalanceAccountsByConditionsQuery(CompId, FinanceAccountType, 1, FilterTextBox.Text ?? string.Empty));
            // Only this load raises OnNewAccount, and only when it finished without error; the
            // balance and communication log refreshes run alongside it and raise nothing.
            domainContext.Refresh(domainContext.GetArpAccountByFilterQuery(CompId, 1, FilterTextBox.Text ?? string.Empty, FinanceAccountType)).Completed += (s, e) =>
            {
                if (RIAHelper.CheckError(s as OperationBase)) { return; }
                if (OnNewAccount != null)
                {
                    OnNewAccount(this, EventArgs.Empty);
                }
            };
            domainContext.Refresh(domainContext.GetCommunicationLogListQuery(CompId, FinanceAccountType));
        }

        public void SearchRecordByAccountNumber(string accountNumber)
        {
            // Matches on ArpAccNo among the visible grid's rows; a number that is not found gives
            // null, which SelectAccount reports with message 61966.
            SelectAccount(VisibleGrid.ItemsSource.Cast<object>().FirstOrDefault(x => AccountNo(x) == accountNumber));
        }

        public void SearchRecordByArpAccId(int arpAccId)
        {
            SelectAccount(VisibleGrid.ItemsSource.Cast<object>().FirstOrDefault(x => AccountId(x) == arpAccId));
        }

        public void GotoPreviousDebtor()
        {
            MoveSelection(-1);
        }

        public void GotoNextDebtor()
        {
            MoveSelection(1);
        }

        private void MoveSelection(int step)
        {
            var items = VisibleGrid.ItemsSource.Cast<object>().ToList();
            // IndexOf gives -1 when nothing is selected, so next gives index 0 and selects the
            // first row, while previous gives -2 and does nothing; at either end of the list the
            // selection stays as it is.
            int index = items.IndexOf(VisibleGrid.SelectedItem) + step;
            if (index < 0 || index >= items.Count)
            {
                return;
            }
            SelectAccount(items[index]);
        }

        private void SelectAccount(object item)
        {
            if (item == null)
            {
                // Reached when a search finds no row; the current selection is left unchanged.
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61966), "WorkBook", MessageBoxButtons.OK);
                return;
            }
            VisibleGrid.SelectedItem = item;
            VisibleGrid.ScrollIntoView(item, null);
        }

        /// <summary>
        /// Each grid holds a different row type, so the number is read per type; null or any other
        /// type yields null.
        /// </summary>
        private static string AccountNo(object item)
        {
            if (item is ArpBalanceAccount) return ((ArpBalanceAccount)item).ArpAccNo;
            if (item is ArpAccount) return ((ArpAccount)item).ArpAccNo;
            if (item is CommunicationLog) return ((CommunicationLog)item).ArpAccNo;
            return null;
        }

        /// <summary>
        /// 0 stands for no account (null or an unknown row type), and OnAccountSelectionChanged
        /// ignores it.
        /// </summary>
        private static int AccountId(object item)
        {
            if (item is ArpBalanceAccount) return ((ArpBalanceAccount)item).ArpAccId;
            if (item is ArpAccount) return ((ArpAccount)item).ArpAccId;
            if (item is CommunicationLog) return ((CommunicationLog)item).ArpAccId;
            return 0;
        }

        private void OnListViewClick(object sender, RoutedEventArgs e)
        {
            BalanceListDatagrid.Visibility = BalanceListRadioButton.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            AccountsReceivableListDatagrid.Visibility = AccountListRadioButton.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            communicationLogDebtorDatagrid.Visibility = CommunicationLogRadioButton.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OnFilterTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                LoadData();
            }
        }

        /// <summary>
        /// The due postings follow the selected debtor.
        /// </summary>
        private void OnAccountSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int arpAccId = AccountId(((WBDataGrid)sender).SelectedItem);
            if (arpAccId == 0)
            {
                return;
            }
            // Replaces the due postings with those of the newly selected account; clearing the
            // selection gives 0 above, so the previous account's postings stay shown.
            domainContext.Refresh(domainContext.GetDueDebtorInvoiceListQuery(CompId, arpAccId));
        }

        private void OnAccountsReceivableListDatagridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
                return;
            // Commits the row so the edited value reaches the entity before HasChanges is checked,
            // then submits it right away.
            AccountsReceivableListDatagrid.CommitEdit();
            if (domainContext.HasChanges)
                domainContext.SubmitChanges();
        }
    }
}
