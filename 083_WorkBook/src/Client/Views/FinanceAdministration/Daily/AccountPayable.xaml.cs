/*
 * Shows creditor accounts and keeps the page's panels on the selected account. Selecting a row in
 * either list grid sends its id, number and name to the top toolbar, the dependent tabs and the
 * property sidebar. It also subscribes the sidebar's account, so each edit is saved straight away
 * through the list control's domain context. Before each save, accounts whose public registration
 * number changed are queued, and after a successful save each queued id is sent for a duplicate
 * check. Toolbar events open the sidebar or step through the list, and navigation with a
 * creditorNo parameter searches the list for that number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Navigation;
// using Controls; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.AreaSpecific.Preferences; (namespace held by no part)
// using WorkBook.Client.Controls.Common; (namespace held by no part)
// using WorkBook.Client.Controls.FinancialAdministration.NewDesigns; (namespace held by no part)
using WorkBook.Client.Controls.Sidebars;
using WorkBook.Client.Helper;
// using WorkBook.Common.Services; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
// using WorkBook.UI.Controls.GridEditors; (namespace held by no part)
// using WorkBook.UI.Controls.Navigation; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;
using SidebarContainer = WorkBook.UI.Controls.Sidebars.SidebarContainer;
using SidebarFactory = WorkBook.UI.Controls.Sidebars.SidebarFactory;
using SidebarType = WorkBook.UI.Controls.Sidebars.SidebarType;
// using WorkBook.UI.Core.Helper; (namespace held by no part)
// using WorkBook.UI.Core.Navigation; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Page for the creditor accounts.
    /// </summary>
    [UriMapping("FinanceAdministration/Daily/AccountPayable")]
    public partial class AccountPayable : BasePageView
    {

        /// <summary>
        /// Set on each tab change to whether the Transactions tab is selected; when it is true, the
        /// next switch to the List tab skips reloading.
        /// </summary>
        bool isTransactionsTabSelected;
        /// <summary>
        /// Backing field of CurrentArpAccId; keeps the last id when a selection yields no account.
        /// </summary>
        private int currentarpAccId;
        #region Private Member Methods

        /// <summary>
        /// The domain context
        /// </summary>
        CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        /// <summary>
        /// Ids of accounts whose public registration number changed in the pending save; filled
        /// before SubmitChanges and emptied in AccountPayable_Completed after a successful submit.
        /// </summary>
        List<int> DuplicateCheckList = new List<int>();

        /// <summary>
        /// Built once in the constructor and reused; UpdateSideBar swaps the account it shows.
        /// </summary>
        CreditorPropertySidebar creditorPropertySidebar;

        public AccountPayable()
        {
            InitializeComponent(); 
            CommunicationTabItem.IsEnabled = true;
            this.CreditorTopToolbar.AccountNumberTextboxKeyDown += CreditorTopToolbar_AccountNumberTextboxKeyDown;
            this.CreditorTopToolbar.ShowDebtorSideBarEvent += new FinanceAccountTopToolbar.ShowSideBarHandler(CreditorTopToolbar_ShowDebtorSideBarEvent);
            // The list grid and the balance grid share one handler, which accepts either
            // ArpAccount or ArpBalanceAccount rows.
            this.AccountPayableListControl.AccountsPayableListDataGrid.SelectionChanged += OnCreditorSetupDgrSelectionChanged;
            this.AccountPayableListControl.BalanceListDatagrid.SelectionChanged += OnCreditorSetupDgrSelectionChanged;
            AccountPayableListControl.communicationLogCreditorDatagrid.SelectionChanged +=
                CommunicationLogDatagridSelectionChanged;
            this.Navigated += OnAccountPayableNavigated;

            this.isTransactionsTabSelected = false;
           
            // Asks the server whether cheques apply; the Cheque tab stays visible until the answer
            // arrives and is collapsed only when it is false.
            domainContext.ShowCheque().Completed += (s, e) =>
            {
                InvokeOperation<bool> t = (InvokeOperation<bool>)s;
                if ((bool)t.Value == false)
                {
                    ChequeTabItem.Visibility = Visibility.Collapsed;

                }

            };

            // Created against BodyGrid here but placed on screen only when the toolbar raises
            // event 1.
            this.creditorPropertySidebar = SidebarFactory.CreateSidebar(
                new SidebarType() { Class = typeof(CreditorPropertySidebar), Title = "Creditor properties side bar" }, this.BodyGrid) as CreditorPropertySidebar;
        }

        /// <summary>
        /// Currents the account_ property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void CurrentAccount_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Ignores changes when the sidebar has no account, changes to PublicRegNoCheckHack
            // (reset by AccountPayable_Completed, so that reset does not start another save), and
            // properties that RIAHelper.IsEntityProperty reports.
            if
                (this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount != null
                      && e.PropertyName != "PublicRegNoCheckHack"
                      && !RIAHelper.IsEntityProperty(e.PropertyName))
            {

                // A property change that leaves the account without pending changes needs no save.
                if (!this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.HasChanges)
                {
                    return;
                }

                // The visible grid decides how the edit reaches the domain context: for the list
                // grid the sidebar edits the row's own entity, while for the balance grid the
                // values are copied onto the selected row.
                if (AccountPayableListControl.AccountsPayableListDataGrid.Visibility == Visibility.Visible)
                {
                    // Saves only when the grid is not mid-edit, the list control is not busy and
                    // the context has pending changes.
                    if (!AccountPayableListControl.AccountsPayableListDataGrid.IsInEditMode && !AccountPayableListControl.IsBusy
                        && AccountPayableListControl.domainContext.HasChanges)
                    {
                        AccountPayableListControl.AccountsPayableListDataGrid.CommitEdit();
                        // Must run before SubmitChanges, while the changed entities still hold
                        // their original values to compare against.
                        FillDuplicateCheckList();
                        // A validation error anywhere in the context holds back the whole submit,
                        // and the changes stay pending.
                        if (!RIAHelper.HasValidationError(AccountPayableListControl.domainContext))
                        {
                            AccountPayableListControl.domainContext.SubmitChanges().Completed += AccountPayable_Completed;
                        }
                    }
                }
                else if (AccountPayableListControl.BalanceListDatagrid.Visibility == Visibility.Visible)
                {
                    // With no selected balance row there is nothing to copy onto.
                    if (AccountPayableListControl.BalanceListDatagrid.SelectedItem == null)
                    {
                        return;
                    }
                    // Copies name, number, contact, email and contact phone from the sidebar
                    // account onto the selected row inside a BeginEdit/CommitEdit pair.
                    AccountPayableListControl.BalanceListDatagrid.BeginEdit();
                    (AccountPayableListControl.BalanceListDatagrid.SelectedItem as ArpAccount).ArpAccName = this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.ArpAccName;
                    (AccountPayableListControl.BalanceListDatagrid.SelectedItem as ArpAccount).ArpAccNo = this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.ArpAccNo;
                    (AccountPayableListControl.BalanceListDatagrid.SelectedItem as ArpAccount).AccContact = this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.AccContact;
                    (AccountPayableListControl.BalanceListDatagrid.SelectedItem as ArpAccount).Email = this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.Email;
                    (AccountPayableListControl.BalanceListDatagrid.SelectedItem as ArpAccount).AccContactTel = this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.AccContactTel;
                    AccountPayableListControl.BalanceListDatagrid.CommitEdit();
                    // Unlike the list branch, this one does not check HasChanges or edit mode
                    // before saving.
                    if (!AccountPayableListControl.IsBusy)
                    {
                        FillDuplicateCheckList();

                        if (!RIAHelper.HasValidationError(AccountPayableListControl.domainContext))
                        {
                            AccountPayableListControl.domainContext.SubmitChanges().Completed += AccountPayable_Completed;
                        }
                    }
                }
            }
        }
        private void FillDuplicateCheckList()
        {
            // Walks each changed entity in the list control's context; rows with no original copy,
            // or with an unchanged PublicRegNo, are skipped.
            foreach (ArpAccount acc in AccountPayableListControl.domainContext.EntityContainer.GetChanges().Where(p => p.EntityState != System.ServiceModel.DomainServices.Client.EntityState.Unmodified))
            {
                if (acc == null)
                {
                    continue;
                }
                ArpAccount org = acc.GetOriginal() as ArpAccount;
                if (org != null)
                {
                    // Example: an account whose original PublicRegNo is 123 and current value 456
                    // queues its ArpAccId; one still at 123 does not.
                    if (acc.PublicRegNo != org.PublicRegNo)
                    {
                        DuplicateCheckList.Add(acc.ArpAccId);
                    }
                }
            }
        }
        private void AccountPayable_Completed(object sender, EventArgs e)
        {
            SubmitOperation io = sender as SubmitOperation;
            // A failure, or a sender that is not a SubmitOperation, discards all pending changes
            // in the list context; queued ids then stay in the list until a later successful
            // submit.
            if (io == null || io.HasError)
            {
                AccountPayableListControl.domainContext.RejectChanges();
            }
            else
            {
                // Takes ids from the front until the list is empty, issuing one duplicate-number
                // check per queued id in queue order.
                while (DuplicateCheckList.Count > 0)
                {
                    AccountPayableListControl.domainContext.CheckForDuplicateRegNoCustom(DuplicateCheckList[0]);
                    DuplicateCheckList.Remove(DuplicateCheckList[0]);
                }
            }
            // Setting this property raises a change that CurrentAccount_PropertyChanged filters
            // out by name.
            if (this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount != null)
                this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.PublicRegNoCheckHack = new int?[] { 0, 0 };
        }

        private void UpdateSideBar(DataGrid sender)
        {
            // Does nothing unless the grid's selected item is an ArpAccount, so rows of another
            // type leave the sidebar as it was.
            ArpAccount account = sender.SelectedItem as ArpAccount;
            if (account != null)
            {
                this.CurrentArpAccId = account.ArpAccId;
                if (this.creditorPropertySidebar.creditorOtherSettingsControl.CurrentAccount != null)
                {

                    // Unhooks the previously shown account so edits to it no longer trigger saves.
                    this.creditorPropertySidebar.creditorOtherSettingsControl.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                }

                this.creditorPropertySidebar.creditorOtherSettingsControl.CurrentAccount = account;
                this.creditorPropertySidebar.creditorOtherSettingsControl.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;

                if (this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount != null)
                {
                    this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.PropertyChanged -=
                        CurrentAccount_PropertyChanged;
                }

                this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount = account;
                // The account was just subscribed through the other-settings control; removing one
                // subscription here and adding one below leaves a single handler when both
                // controls hold the same account, so one edit leads to one save.
                account.PropertyChanged -= CurrentAccount_PropertyChanged;
                this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount.PropertyChanged +=
                    CurrentAccount_PropertyChanged;
                // Each settings control binds to its own CurrentAccount; the other-settings
                // control then loads its extra data.
                this.creditorPropertySidebar.creditorOtherSettingsControl.DataContext = this.creditorPropertySidebar.creditorOtherSettingsControl.CurrentAccount;
                this.creditorPropertySidebar.creditorBasicSettingsControl.DataContext = this.creditorPropertySidebar.creditorBasicSettingsControl.CurrentAccount;
                this.creditorPropertySidebar.creditorOtherSettingsControl.LoadDataCustom();
            }
        }
        private void CreditorTopToolbar_ShowDebtorSideBarEvent(int eventNumber)
        {
            // 1 shows the sidebar, 2 and 3 step backward and forward through the list; other
            // numbers do nothing.
            if (eventNumber == 1)
            {
                SidebarContainer.PlaceSidebar(this.creditorPropertySidebar, 1, 1, true);
            }

            if (eventNumber == 2)
            {
                GotoPreviousDebtor();
            }

            if (eventNumber == 3)
            {
                GotoNextDebtor();
            }
        }

        public void GotoPreviousDebtor()
        {
            var context = AccountPayableListControl.dts.DomainContext as CreditorSetupDomainContext;

            // Steps only when the list grid is shown; the balance grid is not navigated.
            if (AccountPayableListControl.AccountsPayableListDataGrid.Visibility == Visibility.Visible)
            {
                // The count is taken from the context's ArpAccounts, not from the grid's items.
                List<ArpAccount> accountsList = context.ArpAccounts.ToList();
                int index = AccountPayableListControl.AccountsPayableListDataGrid.SelectedIndex;
                index = index - 1;
                // With one or zero accounts the selection stays as is. Example: index 0 becomes -1
                // and is clamped to 0, so the first row stays selected.
                if (accountsList.Count > 1)
                {
                    AccountPayableListControl.AccountsPayableListDataGrid.SelectedIndex = index < 0 ? 0 : index;
                }
            }
        }

        public void GotoNextDebtor()
        {
            var context = AccountPayableListControl.dts.DomainContext as CreditorSetupDomainContext;
            if (AccountPayableListControl.AccountsPayableListDataGrid.Visibility == Visibility.Visible)
            {
                List<ArpAccount> accountsList = context.ArpAccounts.ToList();
                int index = AccountPayableListControl.AccountsPayableListDataGrid.SelectedIndex;
                index = index + 1;
                if (accountsList.Count > 1)
                {
                    // Wraps around: with 5 accounts and index 4 selected, 5 is out of range and
                    // selection returns to row 0.
                    AccountPayableListControl.AccountsPayableListDataGrid.SelectedIndex = index >= accountsList.Count ? 0 : index;
                }
            }
        }
        /// <summary>
        /// Oncommunicationlogs the datagrid row double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void OncommunicationLogDatagridRowDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CommunicationLog commlog = AccountPayableListControl.communicationLogCreditorDatagrid.SelectedItem as CommunicationLog;
        }

        public List<int> CurrentAccountList
        {
            // Ids of the list grid's rows, in grid order.
            get { return AccountPayableListControl.AccountsPayableListDataGrid.ItemsSource.Cast<ArpAccount>().Select(a => a.ArpAccId).ToList(); }
        }

        [UriParameter("creditorNo")]
        public string CreditorNo { get; set; }

        public int CurrentArpAccId
        {
            get
            {
                return currentarpAccId;
            }

            set
            {
                // The setter passes the id to the change log, sidebar, communication log, reminder
                // and mail archive controls, so setting it switches those panels to another
                // account.
                this.currentarpAccId = value;

                this.ChangeLogTab.ArpAccId = value;
                this.creditorPropertySidebar.AccountId = value;
                this.CommnicationLogTab.CurrentAccId = value;
                this.CreditorRemainderTab.CurrentAccId = value;
                this.MailArchiveBrowserControl.ArpAccId = value;
            }
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="isReload"></param>
        protected override void OnLoadData(bool isReload)
        {

        }
        #endregion

        #region CreditorTopToolbar Controls Methods
        /// <summary>
        /// Creditors the top toolbar_ account number textbox key down.
        /// </summary>
        /// <param name="accountNumber">The account number.</param>
        private void CreditorTopToolbar_AccountNumberTextboxKeyDown(string accountNumber)
        {
            //Do Nothing
        }
        #endregion

        #region Debtor List Event Handling

        /// <summary>
        /// Debtors the list_ DGR selection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnCreditorSetupDgrSelectionChanged(object sender,
                                                   System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this.CommunicationTabItem.IsEnabled = true;
            ArpAccount account = (sender as System.Windows.Controls.DataGrid).SelectedItem as ArpAccount;

            if (account != null)
            {
                UpdateTopToolBarAndDependent(account.ArpAccId, account.ArpAccNo, account.ArpAccName);
                this.CurrentArpAccId = account.ArpAccId;
            }
            else
            {
                // Balance grid rows may be ArpBalanceAccount; if the item is neither type,
                // CurrentArpAccId keeps its previous value.
                ArpBalanceAccount balanceacc = (sender as System.Windows.Controls.DataGrid).SelectedItem as ArpBalanceAccount;
                if (balanceacc != null)
                {
                    UpdateTopToolBarAndDependent(balanceacc.ArpAccId, balanceacc.ArpAccNo, balanceacc.ArpAccName);
                    this.CurrentArpAccId = balanceacc.ArpAccId;
                }
            }
            // Runs whether or not a row was found, so the cheque tab receives the previous id when
            // the selection is cleared.
            ChequeTab.CurrentArpAccId = this.CurrentArpAccId;
            // The sidebar is refreshed last, after the id has been set on the dependent controls.
            this.UpdateSideBar(sender as WBDataGrid);
        }

        private void CommunicationLogDatagridSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            CommunicationLog commlog = (sender as System.Windows.Controls.DataGrid).SelectedItem as CommunicationLog;

            if (commlog != null)
            {
                // Updates the toolbar and the voucher and transaction controls only;
                // CurrentArpAccId and the controls it feeds are not changed here.
                UpdateTopToolBarAndDependent(commlog.ArpAccId, commlog.ArpAccNo, commlog.ArpAccName);
                // enable the comm tab if there is a selection
                this.CommunicationTabItem.IsEnabled = true;
            }
        }

        private void UpdateTopToolBarAndDependent(int accountId, string accountNo, string accountName)
        {
            this.CreditorTopToolbar.AccountName = accountName;
            this.CreditorTopToolbar.AccountNumber = accountNo;
            this.CreditorTopToolbar.AccId = accountId;
            ActiveCreditorId.Text = accountId.ToString();
            this.AccountCreditorVoucherControl.AccountId = accountId;
            this.CreditorTransactionControl.ArpAccountID = accountId;

            // Only the voucher tab reloads at once, and only when it is the selected tab; the
            // other controls just receive the new id.
            if (this.CreditorVoucherTabItem.IsSelected)
            {
                this.AccountCreditorVoucherControl.LoadData();
            }
            this.creditorPropertySidebar.AccountNumberText.Text = accountNo;
            this.creditorPropertySidebar.AccountNameText.Text = accountName;
        }
        #endregion

        #region CreditorManagement Tab Controls Methods



        /// <summary>
        /// Onaccountpayables the management tab ctrl selection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnCreditorManagementTabCtrlSelectionChanged(object sender,
                                                       System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Each time the elimination tab is selected it is set to creditor elimination, with
            // its type and filter boxes disabled.
            if (this.CreditorEliminationTabItem != null && this.CreditorEliminationTabItem.IsSelected)
            {
                CreditorEliminationTab.ElimType = EliminationTab.EliminationType.Creditor;
                CreditorEliminationTab.TypeCompleteBox.IsEnabled = false;
                CreditorEliminationTab.FilterCompleteBox.IsEnabled = false;
            }

            // Trace: selecting Transactions sets the flag and loads; a following switch to List
            // clears the flag and returns here, so the list is not reloaded after leaving
            // Transactions.
            if (this.isTransactionsTabSelected && this.CreditorListTabItem.IsSelected)
            {
                this.isTransactionsTabSelected = this.CreditorTransactionTabItem.IsSelected;
                return;
            }

            if (this.CreditorTransactionTabItem != null)
            {
                this.isTransactionsTabSelected = this.CreditorTransactionTabItem.IsSelected;
            }

            TabControl tabCtrl = sender as TabControl;
            // Loads the data of whichever tab is now selected.
            tabCtrl.LoadDataSelectedTab(false, true);


        }
        #endregion

        #region INavigatedTo Interface Implementation

        /// <summary>
        /// Called when [debtor account navigated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Infrastructure.View.Navigation.NavigateEventArgs"/> instance containing the event data.</param>
        private void OnAccountPayableNavigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // Only the creditorNo parameter is read; the list control then searches for that
            // account number.
            if (e.Parameters.Count > 0)
            {
                this.CreditorNo = e.Parameters["creditorNo"];
                this.AccountPayableListControl.SearchRecordByAccountNumber(this.CreditorNo);
            }
        }
        #endregion

        private void OnNavigateAccountPayableListControl(object sender, EventArgs e)
        {
            // Not used, since in FinancailAdministration the AccountPayableListControl is part of the Debtor page visible
            // all the while for easier navigation to edit cretior info.
        }
    }
}
