/*
 * Code-behind for the debtor accounts-receivable page. The constructor wires selection events from
 * the list, balance, due-posting, communication-log and transaction grids, plus toolbar and
 * navigation events, to handlers on this page. A selected account flows through CurrentArpAccId
 * and UpdateTopToolBar into the toolbar, sidebar and tabs, and is attached to the sidebar tabs.
 * Edits made there come back through PropertyChanged into CurrentAccount_PropertyChanged, which
 * copies values into the balance row or submits the domain context. After a submit,
 * AccountsReceivable_Completed either rejects the changes or drains DuplicateCheckList, which
 * FillDuplicateCheckList fills just before the submit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Context; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/AccountsReceivable")]
    public partial class AccountsReceivable : BasePageView
    {
        /// <summary>
        /// Set from the "debtor" URI parameter; the Navigated handler also assigns it and runs the
        /// account-number search.
        /// </summary>
        [UriParameterAttribute("debtor")]
        public string DebtorNo { get; set; }

        /// <summary>
        /// Remembers whether the transactions tab was selected at the previous tab change, so that
        /// going back from it to the list tab can skip the reload.
        /// </summary>
        private bool isTransactionsTabSelected;
        /// <summary>
        /// Backing field for CurrentArpAccId; assign through the property so the sidebar and tabs
        /// receive the id too.
        /// </summary>
        private int currentarpAccId;

        private DebtorPropertySidebar debtorSidebar;

        /// <summary>
        /// Ids of accounts whose PublicRegNo changed in the pending submit; filled before
        /// SubmitChanges and emptied only when the submit succeeds.
        /// </summary>
        private List<int> DuplicateCheckList = new List<int>() { };
        
        public AccountsReceivable()
        {
            InitializeComponent();
            // Stays disabled until a list, balance or communication-log selection handler enables
            // it.
            CommunicationTabItem.IsEnabled = false;

            DebtorTopToolbar.AccountNumberTextboxKeyDown += DebtorTopToolbar_AccountNumberTextboxKeyDown;
            DebtorTopToolbar.ShowDebtorSideBarEvent += OnShowDebtorPropertySideBar;
            // The list grid and the balance grid share one handler, which ignores whichever grid
            // is collapsed.
            AccountReceivableListControl.AccountsReceivableListDatagrid.SelectionChanged += OnAccountsReceivableListDatagridSelectionChanged;
            AccountReceivableListControl.communicationLogDebtorDatagrid.SelectionChanged += CommunicationLogDatagridSelectionChanged;
            AccountReceivableListControl.BalanceListDatagrid.SelectionChanged += OnAccountsReceivableListDatagridSelectionChanged;
            
            AccountReceivableListControl.DuePostingDatagrid.SelectionChanged += AccountReceivableListControlDuePostingDatagridSelectionChanged;
            
            AccountReceivableTransactionControl.dgTransaction.SelectionChanged += AccountReceivableTransactionControlDataGridSelectionChanged;
            isTransactionsTabSelected = false;
            
            Navigated += AccountsReceivable_Navigated;

            // Created once and reused; OnShowDebtorPropertySideBar places this same instance when
            // it is shown.
            debtorSidebar = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(DebtorPropertySidebar), Title = "Debtor properties side bar" }, BodyGrid) as DebtorPropertySidebar;
        }

        private void AccountReceivableListControlDuePostingDatagridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Takes the first added item whose RefType is 5. A null InvId is shown as "0", and no
            // match clears the box.
            var ivi = e.AddedItems.OfType<ArpDebtorDueInvList>().Where(x => x.RefType == 5).FirstOrDefault();
            if (ivi != null)
                ReportingInvoiceId.Text = (ivi.InvId ?? 0).ToString();
            else
                ReportingInvoiceId.Text = null;
        }

        private void AccountReceivableTransactionControlDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same rule as the due-posting grid, but reads InvoiceId from transaction rows.
            var ivi = e.AddedItems.OfType<ArpTransaction>().Where(x => x.RefType == 5).FirstOrDefault();
            if (ivi != null)
                ReportingInvoiceId.Text = (ivi.InvoiceId ?? 0).ToString();
            else
                ReportingInvoiceId.Text = null;
        }

        private void CurrentAccount_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Validation-state and entity-infrastructure notifications are ignored, so only real
            // field changes can lead to a copy or a submit.
            if (e.PropertyName == "HasValidationErrors" || e.PropertyName == "ValidationErrors" || RIAHelper.IsEntityProperty(e.PropertyName))
                return;
            if (debtorSidebar.basicSettingsTab.CurrentAccount != null)
            {
                // In balance view the selected row is an ArpBalanceAccount, a separate object from
                // the ArpAccount edited in the sidebar, so the five shown fields are copied
                // across.
                if (AccountReceivableListControl.BalanceListDatagrid.Visibility == Visibility.Visible)
                {
                    if (AccountReceivableListControl.BalanceListDatagrid.SelectedItem == null)
                        return;
                    // BeginEdit and CommitEdit bracket the copy so the grid takes the new values
                    // as one row edit.
                    AccountReceivableListControl.BalanceListDatagrid.BeginEdit();
                    (AccountReceivableListControl.BalanceListDatagrid.SelectedItem as ArpBalanceAccount).ArpAccName = debtorSidebar.basicSettingsTab.CurrentAccount.ArpAccName;
                    (AccountReceivableListControl.BalanceListDatagrid.SelectedItem as ArpBalanceAccount).ArpAccNo = debtorSidebar.basicSettingsTab.CurrentAccount.ArpAccNo;
                    (AccountReceivableListControl.BalanceListDatagrid.SelectedItem as ArpBalanceAccount).AccContact = debtorSidebar.basicSettingsTab.CurrentAccount.AccContact;
                    (AccountReceivableListControl.BalanceListDatagrid.SelectedItem as ArpBalanceAccount).Email = debtorSidebar.basicSettingsTab.CurrentAccount.Email;
                    (AccountReceivableListControl.BalanceListDatagrid.SelectedItem as ArpBalanceAccount).AccContactTel = debtorSidebar.basicSettingsTab.CurrentAccount.AccContactTel;
                    AccountReceivableListControl.BalanceListDatagrid.CommitEdit();
                    // Submits only when the list control is not busy, something changed and no
                    // entity has validation errors.
                    if (!AccountReceivableListControl.IsBusy && AccountReceivableListControl.domainContext.HasChanges && !AccountReceivableListControl.domainContext.HasValidationError())
                        AccountReceivableListControl.domainContext.SubmitChanges().Completed += AccountsReceivable_Completed;
                }
                else if (AccountReceivableListControl.AccountsReceivableListDatagrid.Visibility == Visibility.Visible)
                    if (!AccountReceivableListControl.AccountsReceivableListDatagrid.IsInEditMode && !AccountReceivableListControl.IsBusy && AccountReceivableListControl.domainContext.HasChanges)
                    {
                        // In list view the sidebar edits the row's own entity, so there is nothing
                        // to copy; a submit runs only when the grid is not in edit mode.
                        AccountReceivableListControl.AccountsReceivableListDatagrid.CommitEdit();
                        // Must run before SubmitChanges, because the original PublicRegNo values
                        // are compared while the changes are still pending.
                        FillDuplicateCheckList();
                        AccountReceivableListControl.domainContext.SubmitChanges().Completed += AccountsReceivable_Completed;
                    }
            }
        }

        private void FillDuplicateCheckList()
        {
            // Looks at every non-unmodified entity in the change set. Only ArpAccount entities
            // with an original whose PublicRegNo differs are queued, so an account whose only
            // change is its name is not queued.
            foreach (var n in AccountReceivableListControl.domainContext.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified))
            {
                var item = n as ArpAccount;
                if (item != null)
                {
                    var original = item.GetOriginal() as ArpAccount;
                    if (original != null && item.PublicRegNo != original.PublicRegNo)
                        DuplicateCheckList.Add(item.ArpAccId);
                }
            }
        }

        /// <summary>
        /// Handles the end of every submit started on this page.
        /// </summary>
        private void AccountsReceivable_Completed(object sender, EventArgs e)
        {
            // A missing SubmitOperation or a failed one rejects all pending changes; the queued
            // ids are then left in the list.
            var operation = sender as SubmitOperation;
            if (operation == null || operation.HasError)
                AccountReceivableListControl.domainContext.RejectChanges();
            else
                while (DuplicateCheckList.Count > 0)
                {
                    // Takes ids from the head one by one until the list is empty, so an id queued
                    // twice is checked twice.
                    AccountReceivableListControl.domainContext.CheckForDuplicateRegNoCustom(DuplicateCheckList[0]);
                    DuplicateCheckList.Remove(DuplicateCheckList[0]);
                }
            // Runs after both outcomes. The balance grid's selection is tested as an ArpAccount,
            // and Single expects exactly one loaded ArpAccount with that id.
            var temp = AccountReceivableListControl.BalanceListDatagrid.SelectedItem as ArpAccount;
            if (temp != null)
                AccountReceivableListControl.domainContext.ArpAccounts.Single(x => x.ArpAccId == temp.ArpAccId).PublicRegNoCheckHack = new int?[] { 0, 0 };
        }

        /// <summary>
        /// Reads navigation parameters on each navigation to this page.
        /// </summary>
        private void AccountsReceivable_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // The two parameters are independent; if both are given, the account-number search
            // runs first, then the id search.
            if (e.Parameters.Count > 0 && e.Parameters.ContainsKey("debtor"))
            {
                DebtorNo = e.Parameters["debtor"];
                AccountReceivableListControl.SearchRecordByAccountNumber(DebtorNo);
            }
            if (e.Parameters.Count > 0 && e.Parameters.ContainsKey("arpAccId"))
            {
                int arpAccId = 0;
                // A non-numeric "arpAccId" is ignored without a search.
                if (Int32.TryParse(e.Parameters["arpAccId"], out arpAccId))
                {
                    AccountReceivableListControl.SearchRecordByArpAccId(arpAccId);
                }
            }
        }

        private void OncommunicationLogDatagridRowDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Ids of all rows bound to the list grid; Cast requires every item to be an ArpAccount.
        /// </summary>
        public List<int> CurrentAccountList
        {
            get
            {
                return AccountReceivableListControl.AccountsReceivableListDatagrid.ItemsSource.Cast<ArpAccount>().Select(a => a.ArpAccId).ToList();
            }
        }

        /// <summary>
        /// Selected account id shared across the page.
        /// </summary>
        public int CurrentArpAccId
        {
            get { return currentarpAccId; }
            // The setter has no change check, so each assignment pushes the id again to the
            // sidebar, communication-log, reminder and mail-archive controls.
            set {
                currentarpAccId = value;

                debtorSidebar.AccId = value;
                CommnicationLogTab.CurrentAccId = value;
                DebtorRemainderTab.CurrentAccId = value;
                MailArchiveBrowserControl.ArpAccId = value;
            }
        }

        /// <summary>
        /// Does nothing here; data arrives through the list control's searches and the selection
        /// handlers.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }
        /// <summary>
        /// Shared by the list and balance grids.
        /// </summary>
        private void OnAccountsReceivableListDatagridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both grids raise this handler, so the collapsed one is skipped and only the visible
            // grid drives the sidebar.
            if (((WBDataGrid)sender).Visibility == Visibility.Collapsed)
                return;

            CommunicationTabItem.IsEnabled = true;
            // The row type picks the path: an ArpAccount comes from the list grid, an
            // ArpBalanceAccount from the balance grid.
            var currentAccount = (sender as WBDataGrid).SelectedItem as ArpAccount;
            var currentBalanceAccount = (sender as WBDataGrid).SelectedItem as ArpBalanceAccount;

            if (currentAccount != null)
            {
                CurrentArpAccId = currentAccount.ArpAccId;
                UpdateTopToolBar(currentAccount.ArpAccId, currentAccount.ArpAccNo, currentAccount.ArpAccName);
                debtorSidebar.basicSettingsTab.FinanceAccountType = AccountReceivableListControl.FinanceAccountType;
                // Detaches from the previous account before replacing it so handlers do not pile
                // up on old entities; this is skipped when either tab has no account.
                if (debtorSidebar.basicSettingsTab.CurrentAccount != null && debtorSidebar.DebtorCustAssosiation.CurrentAccount != null)
                {
                    debtorSidebar.basicSettingsTab.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                    debtorSidebar.DebtorCustAssosiation.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                }

                debtorSidebar.basicSettingsTab.CurrentAccount =
                    currentAccount;
                

                debtorSidebar.DebtorCustAssosiation.CurrentAccount =
                    currentAccount;

                // Both tabs now hold the same entity, so the handler is attached to it twice and
                // runs twice per property change.
                debtorSidebar.basicSettingsTab.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
                debtorSidebar.DebtorCustAssosiation.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
            }
            else if (currentBalanceAccount != null)
            {
                CurrentArpAccId = currentBalanceAccount.ArpAccId;
                UpdateTopToolBar(currentBalanceAccount.ArpAccId, currentBalanceAccount.ArpAccNo, currentBalanceAccount.ArpAccName);

                // A balance row is not an entity, so the matching ArpAccount is loaded by id. The
                // callback reads CurrentArpAccId when the load finishes, not when it started.
                AccountReceivableListControl.domainContext.Load(AccountReceivableListControl.domainContext.GetArpAccountByIDQuery(CurrentArpAccId)).Completed += (s2, e2) =>
                    {
                        var selectedItem = AccountReceivableListControl.domainContext.ArpAccounts.FirstOrDefault(a => a.ArpAccId == CurrentArpAccId);

                        if (selectedItem == null)
                        {
                            // If the account is still not loaded, attachment waits for the list
                            // control's OnNewAccount event; a new handler is added each time this
                            // branch runs and none is removed here.
                            AccountReceivableListControl.OnNewAccount += (s3, e3) =>
                                {
                                    selectedItem = AccountReceivableListControl.domainContext.ArpAccounts.FirstOrDefault(a => a.ArpAccId == CurrentArpAccId);

                                    if (debtorSidebar.basicSettingsTab.CurrentAccount != null && debtorSidebar.DebtorCustAssosiation.CurrentAccount != null)
                                    {
                                        debtorSidebar.basicSettingsTab.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                                        debtorSidebar.DebtorCustAssosiation.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                                    }

                                    debtorSidebar.basicSettingsTab.CurrentAccount = selectedItem;
                                    debtorSidebar.DebtorCustAssosiation.CurrentAccount = selectedItem;

                                    debtorSidebar.basicSettingsTab.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
                                    debtorSidebar.DebtorCustAssosiation.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;

                                };
                            // Leaves the sidebar on its previous account until OnNewAccount fires.
                            return;
                        }
                        
                        // Same detach-then-attach sequence as the list-grid path, applied to the
                        // loaded entity.
                        if (debtorSidebar.basicSettingsTab.CurrentAccount != null && debtorSidebar.DebtorCustAssosiation.CurrentAccount != null)
                        {
                            debtorSidebar.basicSettingsTab.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                            debtorSidebar.DebtorCustAssosiation.CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                        }

                        debtorSidebar.basicSettingsTab.CurrentAccount = selectedItem;
                        debtorSidebar.DebtorCustAssosiation.CurrentAccount = selectedItem;
                        debtorSidebar.basicSettingsTab.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
                        debtorSidebar.DebtorCustAssosiation.CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
                    };

            }

        }

        /// <summary>
        /// Handles communication-log selection.
        /// </summary>
        private void CommunicationLogDatagridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting an entry enables the communication tab even while the grid is hidden, but
            // updates the toolbar only when the grid is visible.
            var selectedItem = (sender as WBDataGrid).SelectedItem as CommunicationLog;
            if (selectedItem != null)
            {
                if ((sender as WBDataGrid).Visibility == Visibility.Visible)
                    UpdateTopToolBar(selectedItem.ArpAccId, selectedItem.ArpAccNo, selectedItem.ArpAccName);
                CommunicationTabItem.IsEnabled = true;
            }
        }

        /// <summary>
        /// Pushes the id, number and name to the change log, toolbar, sidebar text boxes and
        /// transaction control in one place.
        /// </summary>
        private void UpdateTopToolBar(int accountId, string accountNo, string accountName)
        {
            ChangeLogTab.ArpAccId = accountId;
            DebtorTopToolbar.AccountName = accountName;
            DebtorTopToolbar.AccountNumber = accountNo;
            debtorSidebar.AccountNumberText.Text = accountNo;
            debtorSidebar.AccountNameText.Text = accountName;
            DebtorTopToolbar.AccId = accountId;
            AccountReceivableTransactionControl.ArpAccountID = accountId;
        }

        private void DebtorTopToolbar_AccountNumberTextboxKeyDown(string accountNumber)
        {
            AccountReceivableListControl.SearchRecordByAccountNumber(accountNumber);
        }

        /// <summary>
        /// Event 1 shows the sidebar, 2 moves to the previous debtor and 3 to the next; other
        /// values do nothing.
        /// </summary>
        private void OnShowDebtorPropertySideBar(int eventNumber)
        {
            if (eventNumber == 1)
                SidebarContainer.PlaceSidebar(debtorSidebar, 0, 1, true);

            if (eventNumber == 2)
                AccountReceivableListControl.GotoPreviousDebtor();
            if (eventNumber == 3)
                AccountReceivableListControl.GotoNextDebtor();
        }

        /// <summary>
        /// Handles tab changes on the page's tab control.
        /// </summary>
        private void OnAccountsReceivableTabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each time the elimination tab is selected, its two boxes are disabled and its type
            // is set to Debtor.
            if (DebtorEliminationTabItem != null && DebtorEliminationTabItem.IsSelected)
            {
                DebtorEliminationTab.TypeCompleteBox.IsEnabled = false;
                DebtorEliminationTab.FilterCompleteBox.IsEnabled = false;
                DebtorEliminationTab.ElimType = EliminationTab.EliminationType.Debtor;
            }

            // Going from the transactions tab back to the list tab resets the flag and returns
            // without reloading the list.
            if (isTransactionsTabSelected && ListTabItem.IsSelected)
            {
                isTransactionsTabSelected = TransactionTabItem.IsSelected;
                return;
            }
            if (TransactionTabItem != null)
            {
                isTransactionsTabSelected = TransactionTabItem.IsSelected;
            }

            var tabControl = sender as TabControl;
            // Every other tab change reloads the selected tab; sender is expected to be a
            // TabControl.
            tabControl.LoadDataSelectedTab(false, true);
        }

    }
}
