/*
 * Runs the general ledger page, a tab control whose first tab lists financial journals and whose
 * other tabs show entries, postings and eliminations for the journal picked there. Picking a row
 * in the journal list hands that journal to the entry and posting controls and marks them dirty so
 * they refresh. Opening the page with a journal number loads the list and waits for its
 * load-completed event, then selects that journal and moves to the second tab. Saves in the entry
 * control flow back to the list, and jump buttons to related finance pages are wired only when the
 * user's role has access.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration
{
    [UriMapping("FinanceAdministration/Ledger")]
    public partial class GeneralLedger : BasePageView
    {
        /// <summary>
        /// Backing field for CurrentJournNo; set it through the property so the change notification
        /// fires.
        /// </summary>
        private int _currentJournNo;

        public GeneralLedger()
        {
            InitializeComponent();

            GeneralLedgerListControl.JournalListDataGrid.SelectionChanged +=
                OnJournalListDataGridSelectionChanged;

            FinanceJournalEntryControl.ComboBoxTopbarSelectionChanged += OnComboBoxFinanceJournalEntryChanged;

            GeneralLedgerListControl.NewJournalAdded += OnGeneralLedgerListControlNewJournalAdded;

            Navigated += GeneralLedger_Navigated;
            FinanceJournalEntryControl.UpdateMasterPageEvent +=
                FinanceJournalEntryControl_UpdateMasterPageEvent;

            // Check access rights
            ButtonsAccessRightCheck();
        }
        
        private void FinanceJournalEntryControl_UpdateMasterPageEvent(bool reload)
        {
            // A false reload does nothing; when the list is not active it is only flagged dirty
            // rather than reloaded while hidden.
            if (reload)
            {
                if (GeneralLedgerListControl.IsActive)
                {
                    GeneralLedgerListControl.LoadData();
                }
                else
                {
                    GeneralLedgerListControl.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Filled from the navigation URI and read in the Navigated handler; the follow-up handlers
        /// set it back to null so a later load does not reselect the same journal.
        /// </summary>
        [UriParameter("journNo")]
        public int? JournNo { get; set; }

        public int CurrentJournNo
        {
            get { return _currentJournNo; }
            set
            {
                _currentJournNo = value;
                NotifyPropertyChanged("CurrentJournNo");
            }
        }

        /// <summary>
        /// When this is 1, both follow-up handlers clear JournNo and return before selecting any
        /// journal.
        /// </summary>
        [UriParameter("creditor")]
        public int? CreditorFlag { get; set; }

        protected override void OnLoadData(bool isReload)
        {
            // Lets the list control use the page's journal number text box, which the Enter key
            // handler also reads.
            GeneralLedgerListControl.CurrentJournalNumberTextBox = CurrentFinancialJournalTextBox;
            // Mirrors the selected tab's header into the text block, as the tab selection handler
            // does later.
            SelectedTabTextBlock.Text = (GeneralLedgerTabControl.SelectedItem as TabItem).Header.ToString();
        }

        private void OnJournalListDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedItem =
                 GeneralLedgerListControl.JournalListDataGrid.SelectedItem as FinancialJournalList;

            if (selectedItem != null)
            {
                GeneralLedgerListControl.JournalListDataGrid.SelectedItem = selectedItem;
                FinanceJournalEntryControl.CurrentFinJournal = selectedItem;
                FinanceJournalEntryTab.IsEnabled = true;

                FinanceJournalPostingControl.JournalNo = selectedItem.JournNo;
                CurrentJournNo = selectedItem.JournNo;
                FinanceJournalPostingTab.IsEnabled = true;

                // Both controls now point at the new journal, so they are flagged dirty to
                // refresh.
                FinanceJournalEntryControl.IsDirty = true;
                FinanceJournalPostingControl.IsDirty = true;
            }
            else
            {
                // Only the entry tab is disabled on an empty selection; the posting tab and its
                // journal number stay as they were.
                FinanceJournalEntryTab.IsEnabled = false;
            }
        }

        private void OnComboBoxFinanceJournalEntryChanged(object sender, EventArgs e)
        {
            // Choosing another journal in the entry control clears the number box and returns to
            // the first tab.
            CurrentFinancialJournalTextBox.Text = string.Empty;
            GeneralLedgerTabControl.SelectedIndex = 0;
        }

        private void OnGeneralLedgerTabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler can run while the XAML is still loading, before the tab control field is
            // assigned.
            if (GeneralLedgerTabControl != null)
            {
                if (GeneralLedgerTabControl.SelectedItem != null &&
                    (GeneralLedgerTabControl.SelectedItem as TabItem).Header != null)
                {
                    SelectedTabTextBlock.Text = (GeneralLedgerTabControl.SelectedItem as TabItem).Header.ToString();
                }
                
                // Opening the elimination tab from this page locks its type and filter boxes.
                if (EliminationTab.IsSelected)
                {
                    EliminationControl.TypeCompleteBox.IsEnabled = false;
                    EliminationControl.FilterCompleteBox.IsEnabled = false;
                    EliminationControl.IsGeneraLedger = true;
                }
            }
        }

        private void GeneralLedger_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            if (JournNo != null)
            {
                GeneralLedgerListControl.JournNo = JournNo;
                GeneralLedgerListControl.LoadData(false);
                GeneralLedgerListControl.JumpId = JournNo;
                // Removing before adding keeps exactly one subscription even if the page is
                // navigated to several times.
                GeneralLedgerListControl.LoadCompletedEvent -= GeneralLedgerListControl_LoadCompletedEvent;
                GeneralLedgerListControl.LoadCompletedEvent += GeneralLedgerListControl_LoadCompletedEvent;
            }
        }

        private void GeneralLedgerListControl_LoadCompletedEvent()
        {
            // Unsubscribes itself so the selection below happens once per navigation.
            GeneralLedgerListControl.LoadCompletedEvent -= GeneralLedgerListControl_LoadCompletedEvent;
            if (CreditorFlag != null)
            {
                if (CreditorFlag == 1)
                {
                    JournNo = null;
                    return;
                }
            }

            // For a URI with journNo=42, this finds the list row whose JournNo is 42; if none is
            // found, nothing is selected but JournNo is still cleared.
            var jornNoSelected = GeneralLedgerListControl.JournalListDataGrid.ItemsSource.Cast<FinancialJournalList>().FirstOrDefault(x => x.JournNo == GeneralLedgerListControl.JournNo);
            if (jornNoSelected != null)
            {
                FinanceJournalEntryControl.CurrentFinJournal = jornNoSelected;
                CurrentJournNo = GeneralLedgerListControl.JournNo.Value;
                FinanceJournalEntryTab.IsEnabled = true;
                GeneralLedgerTabControl.SelectedIndex = 1;
            }

            JournNo = null;
        }

        /// <summary>
        /// Same creditor early exit as the load-completed handler; the grid's current selection is
        /// used only while JournNo is still set by a navigation.
        /// </summary>
        private void OnGeneralLedgerListControlNavigate(object sender, EventArgs e)
        {
            if (CreditorFlag != null)
            {
                if (CreditorFlag == 1)
                {
                    JournNo = null;
                    return;
                }
            }

            var selectedItem =
                GeneralLedgerListControl.JournalListDataGrid.SelectedItem as FinancialJournalList;

            if (selectedItem != null)
            {
                if (JournNo != null)
                {
                    FinanceJournalEntryControl.CurrentFinJournal = selectedItem;
                    FinanceJournalEntryTab.IsEnabled = true;
                    GeneralLedgerTabControl.SelectedIndex = 1;
                }
            }

            JournNo = null;
        }

        private void OnGeneralLedgerListControlNewJournalAdded(bool autoAddNewRow)
        {
            // Passes the flag on before the entry control receives the journal below.
            FinanceJournalEntryControl.AutoAddNewEntry = autoAddNewRow;
            // Get selected item
            var selectedItem =
                GeneralLedgerListControl.JournalListDataGrid.SelectedItem as FinancialJournalList;

            if (selectedItem != null)
            {
                FinanceJournalEntryControl.CurrentFinJournal = selectedItem;
                FinanceJournalEntryTab.IsEnabled = true;
            }

            // Moves to the second tab even when no row is selected.
            GeneralLedgerTabControl.SelectedIndex = 1;
        }

        private void ButtonsAccessRightCheck()
        {
            // A rights value above zero grants access; otherwise the button keeps its XAML
            // visibility and gets no click handler.
            if ((Application.Current as App).RoleAccessRights["FinanceAdministration/Daily/AccountChart"] > 0)
            {
                ChartAccountJumpButton.Visibility = Visibility.Visible;
                ChartAccountJumpButton.Click += OnChartAccountJumpButtonClick;
            }

            if ((Application.Current as App).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > 0)
            {
                DebtorJumpButton.Visibility = Visibility.Visible;
                DebtorJumpButton.Click += OnDebtorJumpButtonClick;
            }

            if ((Application.Current as App).RoleAccessRights["FinanceAdministration/Daily/AccountPayable"] > 0)
            {
                CreditorJumpButton.Visibility = Visibility.Visible;
                CreditorJumpButton.Click += OnCreditorJumpButtonClick;
            }
        }

        private void OnChartAccountJumpButtonClick(object sender, RoutedEventArgs e)
        {
            // Each jump navigates with a null parameter, so the target page opens with no record
            // preselected.
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountChart", null);
        }

        private void OnDebtorJumpButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable", null);
        }

        private void OnCreditorJumpButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountPayable", null);
        }

        private void OnCurrentFinancialJournalTextBoxKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                // Enter first runs the list search; then, if the posting tab is shown, the trimmed
                // text is parsed, so " 17 " loads postings for journal 17, while text that is not
                // a number leaves the posting tab unchanged.
                GeneralLedgerListControl.SearchFinancialJournalTextBoxInputOnTabControl();

                if (FinanceJournalPostingTab.IsSelected)//check if financial posting is showing
                {
                    int journNo;
                    bool success = int.TryParse(CurrentFinancialJournalTextBox.Text.Trim(), out journNo);
                    if (success)
                    {
                        FinanceJournalPostingControl.JournalNo = journNo;
                        FinanceJournalPostingControl.LoadData();
                    }
                }
            }
        }
    }
}
