/*
 * Shows a company's financial journals in a grid and lets the user narrow them by user, fiscal
 * year, accounting period, journal type and open, booked or all state. From the grid it can
 * create, cancel and reverse journals, edit approvers and mark favourites. OnLoadData batch-loads
 * journals, users, journal headers, the year range and approvers into one shared
 * GeneralLedgerDomainContext. Filter changes then either query the server through
 * FilterWithConditions or filter the cached journalList in memory. Each server reload ends in
 * OnFinancialJournalListsLoadCompleted, which refocuses the journal held in currentJournalNo and
 * raises NewJournalAdded, OnNavigate or LoadCompletedEvent when their flags are set. Create,
 * cancel and reverse store the affected journal number in currentJournalNo before reloading, so
 * that row is selected again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
// using WorkBook.Client.Extensions.System_Windows_Controls; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Client.Views.FinanceAdministration;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class GeneralLedgerList : Infrastructure.View.BaseUserControlView
    {
        #region Public Events

        public delegate void LoadCompleted();
        /// <summary>
        /// The bool passed to subscribers is the negation of copiedTemplate: true when the new
        /// journal was created empty, false when it was copied from a template.
        /// </summary>
        public delegate void NewJournalAddedHandler(bool addNewRow);

        /// <summary>
        /// Signature of createJournalHandler, the one step that asks the server to create a
        /// journal, either empty or copied from the chosen header's template.
        /// </summary>
        private delegate void CreateJournalHandler(Boolean useTemplate, String newVouchNo, Nullable<DateTime> newPostDate);

        /// <summary>
        /// Raised only by OnFinancialJournalListsLoadCompleted, once, after the first server load
        /// that follows a jump (JumpId set). Having a subscriber is also what makes
        /// OnGeneralLedgerDataLoadCompleted switch to all journals for a jump.
        /// </summary>
        public event LoadCompleted LoadCompletedEvent;

        #endregion Public Events

        #region Normal events

        /// <summary>
        /// This event is raised when the ItemSource of the backing control has changed.
        /// </summary>
        public event EventHandler OnNavigate;

        #endregion Normal events

        #region Public fields

        /// <summary>
        /// Jump from a other even to here
        /// </summary>
        public int? JumpId;

        /// <summary>
        /// Mirrors the journal picked in the grid. Change notification fires only when a different
        /// object is assigned, so bindings refresh only on real changes.
        /// </summary>
        public FinancialJournalList FocusJournal
        {
            get
            {
                return this.focusJournal;
            }
            set
            {
                if (this.focusJournal != value)
                {
                    this.focusJournal = value;
                    this.NotifyPropertyChanged("FocusJournal");
                }
            }
        }

        /// <summary>
        /// Supplied from outside this control and must be set before any selection or search.
        /// Searches read it, and selection changes and failed searches write the journal number
        /// back into it.
        /// </summary>
        public TextBox CurrentJournalNumberTextBox { get; set; }

        /// <summary>
        /// Used as the search number by SearchFinancialJournalInputOnTabControl. When not null, it
        /// also preselects its row after each server load and lets OnNavigate fire.
        /// </summary>
        public Nullable<Int32> JournNo
        {
            get
            {
                return this.journNo;
            }
            set
            {
                this.journNo = value;
            }
        }

        #endregion Public fields

        #region Private fields

        /// <summary>
        /// Source for in-memory filtering and row lookups. AsEnumerable does not copy, so this
        /// follows the context's FinancialJournalLists set as it is cleared and reloaded.
        /// </summary>
        private IEnumerable<FinancialJournalList> journalList;
        
        private Nullable<Int32> journNo = null;
        
        /// <summary>
        /// Stays false until the initial batch load has set the selectors to their defaults. This
        /// keeps those programmatic selection changes from starting filters.
        /// </summary>
        private bool isFirstLoadCompleted;
        
        /// <summary>
        /// Journal number to select after the next load or filter. It is written by grid selection,
        /// searches, and the create, cancel and reverse completions.
        /// </summary>
        private Nullable<Int32> currentJournalNo;
        
        /// <summary>
        /// Decides whether selector changes (not radio buttons) go to the server. It is false only
        /// after a radio change made while every selector showed "all", because the loaded set then
        /// already holds every journal in that state.
        /// </summary>
        private bool isFilterFromServerNexTime;
        
        /// <summary>
        /// Set when journal creation starts. It is consumed by the next
        /// OnFinancialJournalListsLoadCompleted, which raises NewJournalAdded once and clears it.
        /// </summary>
        private bool checkAddNewJournal;
        
        private bool copiedTemplate;
        
        /// <summary>
        /// Marks the pending focus as a user search. A miss then shows the not-found alert and the
        /// typed text is left in the box. SetFocusRowForGrid clears it, except when the found
        /// journal is filtered out of the grid.
        /// </summary>
        private bool isSearchRequest;

        /// <summary>
        /// Last journal number that SetFocusRowForGrid found. A failed search reverts to it, and it
        /// stays 0 until some journal has been focused.
        /// </summary>
        private int lastSelectedJournalNo;

        private FinancialJournalList focusJournal;

        /// <summary>
        /// Shared by every load, invoke and submit on this view. Its entity sets feed the grid and
        /// the selectors, and its IsLoading and IsSubmitting drive IsBusy.
        /// </summary>
        private GeneralLedgerDomainContext generalLedgerContext = new GeneralLedgerDomainContext();

        /// <summary>
        /// The instance bound in the constructor stays empty; GetMinMaxYearResult replaces it with
        /// the real year list.
        /// </summary>
        private List<FiscalYear> fiscalYearList = new List<FiscalYear>();

        /// <summary>
        /// Company and user are read once, when the control is created, and are used for every
        /// later query.
        /// </summary>
        private int companyId = MainPage.Instance.CurrentCompany.CompID;

        private int userId = WebContext.Current.User.UserID;

        #endregion Private fields

        #region Constructors

        public GeneralLedgerList()
        {
            #region Initialization

            NewLoadDataMethod = true;
            InitializeComponent();
            // Keeps IsBusy in step with the context's loading and submitting state.
            this.generalLedgerContext.PropertyChanged += OnGeneralLedgerContextPropertyChanged;
            
            // Initialize user list
            this.UserListBox.ItemsSource = this.generalLedgerContext.FinanceJournalUsers;

            // A "<*>" entry with value 0 is put first. FilterByUserControlInputValues treats a
            // selected value of 0 as "any period".
            List<EnumDescr> list = EnumMessageBasicSettingHelper.GetEnumDescr(205);
            list.Insert(0, new EnumDescr
                 {
                     EnumVal = 0,
                     EnumDescr1 = "<*>"
                 });
            this.accountingPeriodAutoCompleteBox.ItemsSource = list;

            // Bound to the live entity set, so the journal types appear once the batch load fills
            // FinancialJournalHdrs.
            this.journalTypeAutoCompleteBox.ItemsSource = this.generalLedgerContext.FinancialJournalHdrs;

            this.accountingYearAutoCompleteBox.ItemsSource = this.fiscalYearList;

            #endregion
        }

        #endregion Constructors

        #region Public Event handlers

        /// <summary>
        /// This event is raised when a newly created journal has been loaded.
        /// </summary>
        public event NewJournalAddedHandler NewJournalAdded;

        #endregion Public Event handlers

        #region Public functions

        /// <summary>
        /// Parses the trimmed box text; for example, " 1234 " gives 1234 and "12a" fails. On
        /// success, clearing all filters reloads from the server, and the load's completion focuses
        /// that number. Text that is not a number restores the last selected journal and shows the
        /// not-found message.
        /// </summary>
        public void SearchFinancialJournalTextBoxInputOnTabControl()
        {
            int result = -1;
            this.isSearchRequest = true;
            bool success = Int32.TryParse(this.CurrentJournalNumberTextBox.Text.Trim(), out result);
            if (success)
            {
                this.currentJournalNo = result;
                this.RemoveAllFilters();
            }
            else
            {
                AlertSearchNotFoundForJournalTextBox();
            }
        }

        /// <summary>
        /// Uses JournNo as the search number. If it is null, SetFocusRowForGrid skips focusing
        /// entirely, so isSearchRequest stays set until the next focus with a value.
        /// </summary>
        public void SearchFinancialJournalInputOnTabControl()
        {          
            this.isSearchRequest = true;
            this.currentJournalNo = this.JournNo;
            this.RemoveAllFilters();
        }

        #endregion Public functions

        #region Protected functions

        /// <summary>
        /// Does nothing while the context is still loading. Default and Refresh rebuild everything
        /// through one batch load. Any other argument only re-queries journals with the current
        /// selector values.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            if (!this.generalLedgerContext.IsLoading)
            {
                if (e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Default || e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh)
                {
                    // The four sets are cleared before reloading, so reloaded entities replace old
                    // ones. The grid and selectors bound to them empty at once.
                    this.generalLedgerContext.FinancialJournalLists.Clear();
                    this.generalLedgerContext.FinanceJournalUsers.Clear();
                    this.generalLedgerContext.FinancialJournalHdrs.Clear();
                    this.generalLedgerContext.ApproverResses.Clear();

                    BatchLoader batchLoader = new BatchLoader(this.generalLedgerContext);
                    batchLoader.Add(this.generalLedgerContext.GetOpenedFinancialJournalListsByCompanyIdQuery(this.companyId));
                    batchLoader.Add(this.generalLedgerContext.GetFinanceJournalUsersQuery(this.companyId));
                    batchLoader.Add(this.generalLedgerContext.GetFinancialJournalHdrsExQuery(this.companyId));
                    // The year range comes back through its own callback, GetMinMaxYearResult,
                    // which fills the year selector.
                    batchLoader.Add(this.generalLedgerContext.GetMinMaxFiscalYear(this.companyId, this.GetMinMaxYearResult, null));
                    batchLoader.Add(this.generalLedgerContext.GetApproverRessesQuery());
                    // OnGeneralLedgerDataLoadCompleted is the callback for the whole batch. It
                    // shows the loaded journals and sets the selector defaults.
                    batchLoader.Execute(this.OnGeneralLedgerDataLoadCompleted);
                }
                else
                {
                    this.FilterByUserControlInputValues(true);
                }
            }
        }

        #endregion Protected functions

        #region Private functions

        /// <summary>
        /// Builds one entry per year from the [min, max] pair with "&lt;*&gt;" (YearId 0) first;
        /// for example, [2019, 2021] gives "&lt;*&gt;", 2019, 2020 and 2021. ItemsSource is cleared
        /// first so the new list is rebound. A null result leaves the box empty.
        /// </summary>
        private void GetMinMaxYearResult(InvokeOperation<int[]> args)
        {
            int[] result = args.Value;
            accountingYearAutoCompleteBox.ItemsSource = null;
            if (result != null)
            {
                this.fiscalYearList = new List<FiscalYear>();
                for (int i = result[0]; i <= result[1]; i++)
                {
                    this.fiscalYearList.Add(new FiscalYear { YearId = i, YearName = i.ToString() });
                }
                this.fiscalYearList.Insert(0, new FiscalYear { YearId = 0, YearName = "<*>" });
                this.accountingYearAutoCompleteBox.ItemsSource = fiscalYearList;
                this.accountingYearAutoCompleteBox.SelectedValue = 0;
            }
        }

        /// <summary>
        /// The first view shows only unbooked journals from the opened-journals query. The grid is
        /// bound to a LINQ query over journalList, not to the entity set.
        /// </summary>
        private void OnGeneralLedgerDataLoadCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            journalList = this.generalLedgerContext.FinancialJournalLists.AsEnumerable();
            this.JournalListDataGrid.ItemsSource = journalList.Where(j => j.IsBooked == false);
            this.accountingPeriodAutoCompleteBox.SelectedIndex = 0;
            if (this.UserListBox.ItemsSource.OfType<FinanceJournalUser>().Count() > 0)
            {
                this.UserListBox.SelectedIndex = 0;
            }
            this.journalTypeAutoCompleteBox.SelectedValue = 0;
            // Set only after the defaults above are applied, so their selection changes are
            // ignored by FilterConditionsSelectionChanged.
            this.isFirstLoadCompleted = true;
            // For a jump with a listener, the view switches to all journals and queries the
            // server. OnFinancialJournalListsLoadCompleted then clears JumpId and raises
            // LoadCompletedEvent.
            if (this.LoadCompletedEvent != null && this.JumpId.HasValue)
            {
                this.AllJournalsRadioButton.IsChecked = true;
                this.FilterByUserControlInputValues(true);
            }
        }

        /// <summary>
        /// Handles every server-side filter load. It binds the grid to the entity set itself,
        /// preselects JournNo, lets SetFocusRowForGrid apply currentJournalNo, and then raises any
        /// pending notifications. UpdateLayout runs before selecting so the rows exist.
        /// </summary>
        private void OnFinancialJournalListsLoadCompleted(object sender, EventArgs e)
        {
            journalList = this.generalLedgerContext.FinancialJournalLists.AsEnumerable();
            this.JournalListDataGrid.ItemsSource = this.generalLedgerContext.FinancialJournalLists;
            this.JournalListDataGrid.UpdateLayout();

            if (this.JournNo != null)
            {
                // Journal numbers are expected to be unique here, because SingleOrDefault throws
                // when two entries match.
                this.JournalListDataGrid.SelectedItem = journalList.Where(j => j.JournNo == this.JournNo.Value).SingleOrDefault();
            }

            SetFocusRowForGrid();
            if (JournNo != null && this.OnNavigate != null)
            {
                this.OnNavigate(this, EventArgs.Empty);
            }

            // Raised only after the new journal has been focused. Both flags are cleared so later
            // reloads do not report it again.
            if (this.checkAddNewJournal)
            {
                this.NewJournalAdded(!this.copiedTemplate);
                this.checkAddNewJournal = false;
                this.copiedTemplate = false;
            }

            // JumpId is cleared before raising so the jump is handled only once.
            if (this.JumpId != null)
            {
                this.JumpId = null;
                this.LoadCompletedEvent();
            }

        }

        private void OnGeneralLedgerContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = (this.generalLedgerContext.IsLoading || this.generalLedgerContext.IsSubmitting);
        }

        /// <summary>
        /// Runs only when a journal number is pending and the view is active. A found journal that
        /// is filtered out of the grid is left unselected, and the method returns before
        /// isSearchRequest is cleared. A missing journal raises the not-found alert only for
        /// searches.
        /// </summary>
        private void SetFocusRowForGrid()
        {
            if (this.currentJournalNo.HasValue && this.IsActive)
            {
                FinancialJournalList journal = journalList.SingleOrDefault(j => j.JournNo == this.currentJournalNo);
                if (journal != null)
                {
                    this.lastSelectedJournalNo = this.currentJournalNo.Value;
                    if (!this.JournalListDataGrid.ItemsSource.OfType<FinancialJournalList>().Contains(journal))
                    {
                        return;
                    }

                    this.JournalListDataGrid.SelectedItem = journal;
                    this.JournalListDataGrid.ScrollIntoView(journal, false);
                    // A search already has the typed number in the box, so the text is rewritten
                    // only for focus requests that are not searches.
                    if (!this.isSearchRequest)
                    {
                        this.CurrentJournalNumberTextBox.Text = this.currentJournalNo.ToString();
                    }
                }
                else
                {
                    if (this.isSearchRequest)
                    {
                        AlertSearchNotFoundForJournalTextBox();
                    }
                }
                this.isSearchRequest = false;
            }
        }

        /// <summary>
        /// Reverts the box and currentJournalNo to lastSelectedJournalNo. It reselects that row if
        /// it is still loaded, scrolls to the first column, and shows an information message. If
        /// nothing has been focused yet, the box shows "0" and no row is selected.
        /// </summary>
        private void AlertSearchNotFoundForJournalTextBox()
        {
            this.CurrentJournalNumberTextBox.Text = this.lastSelectedJournalNo.ToString();
            this.currentJournalNo = this.lastSelectedJournalNo;
            this.JournalListDataGrid.SelectedItem = journalList.Where(j => j.JournNo == this.lastSelectedJournalNo).SingleOrDefault();
            this.JournalListDataGrid.UpdateLayout();
            if (this.JournalListDataGrid.SelectedItem != null)
            {
                this.JournalListDataGrid.ScrollIntoView(this.JournalListDataGrid.SelectedItem, this.JournalListDataGrid.Columns[0]);
            }

            string message = EnumMessageBasicSettingHelper.GetMessage((Int32)EnumErrorMessageList.MessageNo62802);
            WorkBookMessageInputBox workBookMessageInputBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
            workBookMessageInputBox.Show();
        }

        /// <summary>
        /// Puts the selectors back to the logged-in user, the fiscal year whose name equals the
        /// current calendar year (for example, "2024"), all periods, all types and open journals.
        /// The user or year falls back to the 0 entry when not in the list. The create and reverse
        /// completions call it before reloading.
        /// </summary>
        private void ResetToTheCurrentUserSettingGUI()
        {
            FinanceJournalUser user = this.generalLedgerContext.FinanceJournalUsers.FirstOrDefault(x => x.EmpId == MainPage.Instance.CurrentAccount.UserID);
            if (user != null)
            {
                this.UserListBox.SelectedItem = user;
            }
            else
            {
                this.UserListBox.SelectedValue = 0;
            }
            FiscalYear currentFiscalYear = this.fiscalYearList.FirstOrDefault(x => x.YearName == DateTime.Now.Year.ToString());
            if (currentFiscalYear != null)
            {
                this.accountingYearAutoCompleteBox.SelectedItem = currentFiscalYear;
            }
            else
            {
                this.accountingYearAutoCompleteBox.SelectedValue = 0;
            }
            this.accountingPeriodAutoCompleteBox.SelectedValue = 0;
            this.journalTypeAutoCompleteBox.SelectedValue = 0;
            this.OpenJournalRadioButton.IsChecked = true;
        }

        /// <summary>
        /// Turns the selectors into nullable filter values, where index 0 or value 0 means no
        /// filter (null). The radio buttons map Open to false, Booked to true and All to null.
        /// </summary>
        private void FilterByUserControlInputValues(bool isLoadFromServer)
        {
            Nullable<Int32> resourceId = null;
            if (this.UserListBox.SelectedIndex > 0)
            {
                resourceId = ((FinanceJournalUser)this.UserListBox.SelectedItem).EmpId;
            }

            Nullable<Int32> accountingYear = null;
            // If SelectedValue is not a boxed int, "as" gives null and GetValueOrDefault gives 0,
            // so the year filter is skipped.
            if ((this.accountingYearAutoCompleteBox.SelectedValue as Nullable<Int32>).GetValueOrDefault() > 0)
            {
                accountingYear = ((FiscalYear)this.accountingYearAutoCompleteBox.SelectedItem).YearId;
            }

            // For example, a selected period with value 3 yields that item's EnumVal as the month;
            // the "<*>" entry (0) yields null.
            Nullable<Int32> accountingMonth = (this.accountingPeriodAutoCompleteBox.SelectedValue as Nullable<Int32>).GetValueOrDefault() > 0 ? ((EnumDescr)this.accountingPeriodAutoCompleteBox.SelectedItem).EnumVal : (Nullable<Int32>)null;
            Nullable<Int32> journalHdrId = (this.journalTypeAutoCompleteBox.SelectedValue as Nullable<Int32>).GetValueOrDefault() > 0 ? ((FinancialJournalHdr)this.journalTypeAutoCompleteBox.SelectedItem).JournHdrId : (Nullable<Int32>)null;

            Nullable<Boolean> isBooked = null;
            if (this.OpenJournalRadioButton.IsChecked != null && (Boolean)this.OpenJournalRadioButton.IsChecked)
            {
                isBooked = false;
            }

            if (this.BookedJournalRadioButton.IsChecked != null && (Boolean)this.BookedJournalRadioButton.IsChecked)
            {
                isBooked = true;
            }

            this.FilterWithConditions(isLoadFromServer, resourceId, accountingYear, accountingMonth, journalHdrId, isBooked);
        }

        /// <summary>
        /// Ignored until the first load completes. A radio change always queries the server, then
        /// records whether later selector changes must too. For example, Booked with every selector
        /// on "&lt;*&gt;" loads all booked journals, so a later user or year change filters
        /// locally. With a year chosen, later changes go back to the server.
        /// </summary>
        private void FilterConditionsSelectionChanged(object sender, EventArgs e)
        {
            if (this.isFirstLoadCompleted)
            {
                // The pending cell edit is cancelled and the grid unbound before its source is
                // replaced.
                this.JournalListDataGrid.CancelEdit();
                this.JournalListDataGrid.ItemsSource = null;
                if (sender is RadioButton)
                {
                    this.FilterByUserControlInputValues(true);
                    if (this.UserListBox.SelectedIndex == 0 && (Int32)this.accountingPeriodAutoCompleteBox.SelectedValue == 0 && (Int32)this.accountingYearAutoCompleteBox.SelectedValue == 0 && (Int32)this.journalTypeAutoCompleteBox.SelectedValue == 0)
                    {
                        this.isFilterFromServerNexTime = false;
                    }
                    else
                    {
                        this.isFilterFromServerNexTime = true;
                    }
                }
                else
                {
                    this.FilterByUserControlInputValues(this.isFilterFromServerNexTime);
                }
            }
        }

        /// <summary>
        /// The local path filters journalList without a server call. Booked true matches booked
        /// journals, false matches unbooked journals that are not cancelled, and null matches all.
        /// The server path clears the entity set, and its load completes in
        /// OnFinancialJournalListsLoadCompleted.
        /// </summary>
        private void FilterWithConditions(bool isLoadFromServer, Nullable<Int32> resourceId, Nullable<Int32> accountingYear, Nullable<Int32> accountingMonth, Nullable<Int32> journalHdrId, Nullable<Boolean> isBooked)
        {
            if (!isLoadFromServer)
            {
                this.IsBusy = true;
                IEnumerable<FinancialJournalList> filteredJournalList = this.journalList
                    .Where(j => (j.GenUser == resourceId || !resourceId.HasValue) &&
                                ((j.GenDate.Year == accountingYear || !accountingYear.HasValue) &&
                                ((j.GenDate.Month == accountingMonth) || !accountingMonth.HasValue) &&
                                ((j.JournHdrId == journalHdrId) || !journalHdrId.HasValue) &&
                                (((j.IsBooked == isBooked && isBooked == true)) || (j.IsBooked == isBooked && isBooked == false && !j.IsCancelled) || !isBooked.HasValue)));
                this.JournalListDataGrid.ItemsSource = filteredJournalList;
                this.SetFocusRowForGrid();
                this.IsBusy = false;
                return;
            }
            this.JournalListDataGrid.CancelEdit();
            this.generalLedgerContext.FinancialJournalLists.Clear();
            var loadOp = this.generalLedgerContext.Load(this.generalLedgerContext.GetFinancialJournalListsWithFilterCriteriaQuery(this.companyId, resourceId, accountingYear, accountingMonth, journalHdrId, isBooked));
            loadOp.Completed += OnFinancialJournalListsLoadCompleted;
        }

        /// <summary>
        /// Offers only this company's journal headers that are neither automatic nor blocked,
        /// sorted by name.
        /// </summary>
        private void OnCreateNewJournalButtonClick(object sender, RoutedEventArgs e)
        {
            IOrderedEnumerable<FinancialJournalHdr> templateJouralHdrList = this.generalLedgerContext.FinancialJournalHdrs
                                                                                .Where(h => h.CompId == this.companyId && h.IsAutomatic == false && h.IsBlocked == false)
                                                                                .OrderBy(h => h.JournName);
            NewJournalCreationInputBox box = new NewJournalCreationInputBox(templateJouralHdrList.ToList());
            box.Closed += OnNewJournalBoxClosed;
            box.Show();
        }

        /// <summary>
        /// Kept in a field so the nested dialog callbacks in OnNewJournalBoxClosed can all call the
        /// same creation step.
        /// </summary>
        private event CreateJournalHandler createJournalHandler;

        /// <summary>
        /// A closed or cancelled dialog, or one with no header, does nothing. A header without a
        /// template number creates an empty journal at once. Otherwise the user is asked whether to
        /// copy the template, and only Yes followed by OK in the copy dialog creates from the
        /// template. Every other answer creates an empty journal.
        /// </summary>
        private void OnNewJournalBoxClosed(object sender, EventArgs e)
        {
            NewJournalCreationInputBox returnBox = sender as NewJournalCreationInputBox;
            if (returnBox.DialogResult == null || returnBox.DialogResult == false || returnBox.JournHdrId == null)
            {
                return;
            }

            Int32 compId = MainPage.Instance.CurrentCompany.CompID;

            this.checkAddNewJournal = true;

            FinancialJournalHdr journalHdr = this.generalLedgerContext.FinancialJournalHdrs.FirstOrDefault(x => x.JournHdrId == returnBox.JournHdrId);
            if (journalHdr != null)
            {
                // copiedTemplate is recorded before the server call so that the later
                // NewJournalAdded reports whether a template was copied.
                this.createJournalHandler = delegate(Boolean useTemplate, String newPostDate, DateTime? newVouchNo)
                {
                    this.copiedTemplate = useTemplate;
                    this.generalLedgerContext.CreateFinancialJournal(this.companyId, returnBox.JournHdrId, useTemplate, newPostDate, newVouchNo).Completed += OnCreateFinancialJournalCompleted;
                };

                if (journalHdr.TemplJournNo == null)
                {
                    this.createJournalHandler(false, null, null);
                }
                else
                {
                    string message = EnumMessageBasicSettingHelper.GetMessage(61967);
                    WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.YesNo, MessageBoxType.Question);
                    confirm.Closed += delegate(object ss, EventArgs ee)
                    {
                        if (confirm.MessageBoxResult == MessageBoxResult.Yes)
                        {
                            CopyJournalTemplateInputBox copyBox = new CopyJournalTemplateInputBox();
                            copyBox.Closed += delegate(object sss, EventArgs eee)
                            {
                                if (copyBox.DialogResult != null && (Boolean)copyBox.DialogResult)
                                {
                                    this.createJournalHandler(true, copyBox.NewVouchNo, copyBox.NewPostDate);
                                }
                                else
                                {
                                    this.createJournalHandler(false, null, null);
                                }
                            };
                            copyBox.Show();
                        }
                        else
                        {
                            this.createJournalHandler(false, null, null);
                        }
                    };
                    confirm.Show();
                }
            }
        }

        /// <summary>
        /// The operation's value is the new journal number. On error or a non-matching sender it
        /// returns without reloading. Otherwise it resets the selectors so the reload runs with
        /// defaults, and the reload then focuses the new journal.
        /// </summary>
        private void OnCreateFinancialJournalCompleted(object sender, EventArgs e)
        {
            InvokeOperation<Int32> operation = sender as InvokeOperation<Int32>;
            if (operation == null || operation.HasError)
            {
                return;
            }
            this.currentJournalNo = operation.Value;
            this.ResetToTheCurrentUserSettingGUI();
            this.FilterByUserControlInputValues(true);
        }

        /// <summary>
        /// Booked journals are not offered for cancelling, so only an information message appears.
        /// For open journals a Yes/No prompt names the journal. Its number is stored in
        /// currentJournalNo because the confirmation handler reads it from there.
        /// </summary>
        private void OnCancelCurrentJournalButtonClick(object sender, RoutedEventArgs e)
        {
            FinancialJournalList journal = this.JournalListDataGrid.SelectedItem as FinancialJournalList;
            if (journal != null)
            {
                if (journal.IsBooked)
                {
                    string message = EnumMessageBasicSettingHelper.GetMessage((Int32)EnumErrorMessageList.MessageNo62774);
                    WorkBookMessageInputBox workBookMessageInputBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                    this.currentJournalNo = journal.JournNo;

                    workBookMessageInputBox.Show();
                }
                else
                {
                    string message = EnumMessageBasicSettingHelper.GetMessage((Int32)EnumErrorMessageList.MessageNo62779, new object[] { journal.JournNo.ToString() });
                    WorkBookMessageInputBox workBookMessageInputBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.YesNo, MessageBoxType.Question);
                    workBookMessageInputBox.Closed += OnCancelCurrentJournalButtonConfirmationClosed;
                    this.currentJournalNo = journal.JournNo;
                    workBookMessageInputBox.Show();
                }
            }
        }

        /// <summary>
        /// Only Yes sends the cancel request, for the journal number stored when the prompt was
        /// opened.
        /// </summary>
        private void OnCancelCurrentJournalButtonConfirmationClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox workBookMessageInputBox = sender as WorkBookMessageInputBox;
            if (workBookMessageInputBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.generalLedgerContext.CancelFinancialJournal(this.companyId, this.currentJournalNo).Completed += OnCancelFinancialJournalCompleted;
            }
        }

        /// <summary>
        /// After a cancel that RIAHelper.CheckError reports as error-free, the list reloads from
        /// the server with the current filters.
        /// </summary>
        private void OnCancelFinancialJournalCompleted(object sender, EventArgs e)
        {
            InvokeOperation<Int32> operation = sender as InvokeOperation<Int32>;
            if (!RIAHelper.CheckError(operation, false))
            {
                this.FilterByUserControlInputValues(true);
            }
        }

        private void OnRemoveFilterButtonClick(object sender, RoutedEventArgs e)
        {
            this.RemoveAllFilters();
        }

        /// <summary>
        /// Puts every filter on "all" and reloads from the server. The first user is selected only
        /// when the user list has entries. The searches use this so the searched journal cannot be
        /// hidden by a filter.
        /// </summary>
        private void RemoveAllFilters()
        {
            if (this.UserListBox.ItemsSource.OfType<FinanceJournalUser>().Count() > 0)
            {
                this.UserListBox.SelectedIndex = 0;
            }

            this.accountingYearAutoCompleteBox.SelectedValue = 0;
            this.accountingPeriodAutoCompleteBox.SelectedValue = 0;
            this.journalTypeAutoCompleteBox.SelectedValue = 0;
            this.AllJournalsRadioButton.IsChecked = true;
            this.FilterByUserControlInputValues(true);
        }

        private void OnAddPaymentProposalButton_Click(object sender, RoutedEventArgs e)
        {
            string message = EnumMessageBasicSettingHelper.GetMessage((Int32)EnumErrorMessageList.MessageNo62445);
            WorkBookMessageInputBox workBookMessageInputBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.YesNo, MessageBoxType.Question);
            workBookMessageInputBox.Show();
        }

        /// <summary>
        /// Opens the reverse/copy dialog for the selected journal; nothing happens without a
        /// selection.
        /// </summary>
        private void OnReverseVoucherButtonClick(object sender, RoutedEventArgs e)
        {
            FinancialJournalList journal = this.JournalListDataGrid.SelectedItem as FinancialJournalList;
            if (journal != null)
            {
                ReverseJournalInputBox inputBox = new ReverseJournalInputBox(journal.JournNo, journal.CompId);
                inputBox.Closed += OnReverseJournalInputBoxClosed;
                inputBox.Show();
            }
        }

        /// <summary>
        /// The journal is read again from the grid selection when the dialog closes. A new voucher
        /// number is sent only when its checkbox is ticked. The mode is 1 when ReverseRadioButton
        /// is checked and 2 otherwise. On success the resulting journal number is focused after the
        /// selectors are reset and the list reloads.
        /// </summary>
        private void OnReverseJournalInputBoxClosed(object sender, EventArgs e)
        {
            ReverseJournalInputBox inputBox = sender as ReverseJournalInputBox;
            FinancialJournalList journal = this.JournalListDataGrid.SelectedItem as FinancialJournalList;

            if (inputBox.DialogResult.GetValueOrDefault(false))
            {
                string newVoucherNo = null;

                if (inputBox.NewVoucherCheckBox.IsChecked.Value)
                {
                    newVoucherNo = inputBox.NewVoucherTextBox.Text;
                }
                InvokeOperation<Int32> operation
                    = this.generalLedgerContext.CopyReverseJournal(journal.CompId, journal.JournNo, newVoucherNo, (inputBox.ReverseRadioButton.IsChecked.GetValueOrDefault(false)) ? 1 : 2, inputBox.NewDateDatePicker.SelectedDate, (Int32?)inputBox.NewTypeWba.SelectedValue);

                operation.Completed += delegate(object s, EventArgs ee)
                {
                    InvokeOperation<Int32> operation2 = s as InvokeOperation<Int32>;
                    if (!RIAHelper.CheckError(operation2, false))
                    {
                        this.currentJournalNo = operation2.Value;
                        this.ResetToTheCurrentUserSettingGUI();
                        this.FilterByUserControlInputValues(true);
                    }
                };
            }
        }

        /// <summary>
        /// Copies the first newly selected journal into FocusJournal, the number box and
        /// currentJournalNo. A selection change that adds no item leaves all three unchanged.
        /// </summary>
        private void OnJournalListDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] != null)
            {
                this.FocusJournal = e.AddedItems[0] as FinancialJournalList;
                if (this.focusJournal != null)
                {
                    this.CurrentJournalNumberTextBox.Text = this.FocusJournal.JournNo.ToString();
                    this.currentJournalNo = this.FocusJournal.JournNo;
                }
            }
        }

        /// <summary>
        /// Moving through the user list with the arrow keys filters the same way, server or local,
        /// as the other selector changes.
        /// </summary>
        private void OnUserListBoxKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Up || e.Key == System.Windows.Input.Key.Down)
            {
                this.FilterByUserControlInputValues(this.isFilterFromServerNexTime);
            }
        }

        //분개장 설정 - 분개장 승인자 추가 버튼
        private void btnApprAddNewRow_Click(object sender, RoutedEventArgs e)
        {
            if (this.JournalListDataGrid.SelectedItem == null)
                return;

            int compId = (this.JournalListDataGrid.SelectedItem as FinancialJournalList).CompId;
            int journNo = (this.JournalListDataGrid.SelectedItem as FinancialJournalList).JournNo;

            // The dialog lists the context's ApproverResses. On OK with a chosen resource, that
            // resource is added as approver of the journal captured above, and the approver list
            // reloads only when the call succeeds.
            ResourceDlg dlg = new ResourceDlg();
            dlg.DataContext = this.generalLedgerContext.ApproverResses;

            dlg.Closed
                += (s2, e2) =>
                    {
                        if (dlg.DialogResult == true)
                        {
                            int? newId = dlg.SelectedResourceId();
                            if (newId != null)
                                this.generalLedgerContext
                                    .FinJournalApproverAdd(compId, journNo, newId.Value)
                                    .Completed
                                    += (s3, e3) =>
                                        {
                                            if (!RIAHelper.CheckError(s3 as OperationBase, false))
                                            {
                                                this.ApproverListDataSource.Load();
                                            }
                                        };
                        }
                    };
            dlg.Show();
        }
 
        //분개장 설정 - 분개장 승인자 제거 버튼
        private void btnApprDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            // Needs both a selected journal and a selected approver. On success the approver list
            // is reloaded.
            if (this.JournalListDataGrid.SelectedItem == null)
                return;

            if (this.ApproverListDataGrid.SelectedItem == null)
                return;

            int compId = (this.JournalListDataGrid.SelectedItem as FinancialJournalList).CompId;
            int journNo = (this.JournalListDataGrid.SelectedItem as FinancialJournalList).JournNo;
            int? resourceId = (this.ApproverListDataGrid.SelectedItem as GetFinJournalEntryApproverListResult).ResourceID;

            this.generalLedgerContext
                                .FinJournalApproverRemove(compId, journNo, resourceId)
                                .Completed
                                += (s2, e2) =>
                                    {
                                        if (!RIAHelper.CheckError(s2 as OperationBase, false))
                                        {
                                            this.ApproverListDataSource.Load();
                                        }
                                    };
        }

        /// <summary>
        /// RefreshCurrent makes reloaded approvers overwrite cached entity values instead of
        /// keeping the old ones.
        /// </summary>
        private void ApproverListDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        /// <summary>
        /// Each finished cell edit is committed and submitted at once. While the view is busy, the
        /// change stays pending until a later edit submits it.
        /// </summary>
        private void JournalListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.JournalListDataGrid.CommitEdit();
            if (this.generalLedgerContext.HasChanges && !this.IsBusy)
            {
                this.generalLedgerContext.SubmitChanges();
            }
        }
        #region Favorite
        /// <summary>
        /// Does nothing while changes are pending or the view is busy. For each selected journal it
        /// calls FinJournalSetFavorite with the journal's id and flips the local Favorite flag,
        /// then submits.
        /// </summary>
        private void MarkFavouriteButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.generalLedgerContext.HasChanges || this.IsBusy)
            {
                return;
            }

            if (this.JournalListDataGrid.SelectedItem != null)
            {
                foreach (FinancialJournalList log in JournalListDataGrid.SelectedItems)
                {
                    generalLedgerContext.FinJournalSetFavorite(log.JournalId);
                    log.Favorite = !log.Favorite;
                }
                this.generalLedgerContext.SubmitChanges();


            }
        }

        // Filter method
        private bool FilterDataGrid(object o)
        {
            // Keeps only journals marked as favourite.
            FinancialJournalList log = o as FinancialJournalList;
            return (log.Favorite);
        }

        // Check/Uncheck event handler
        private void ShowOnlyFavourites_CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Filters only when the grid's source is a PagedCollectionView that can filter; with
            // any other source the checkbox changes nothing.
            PagedCollectionView collView = this.JournalListDataGrid.ItemsSource as PagedCollectionView;
            if (collView != null && collView.CanFilter)
            {
                if ((sender as CheckBox).IsChecked.Value)
                {
                    collView.Filter = new Predicate<object>(FilterDataGrid);
                }
                else
                {
                    collView.Filter = null;
                }
            }
        }

        private void JournalListDataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Space toggles favourites for the selected rows, except in the description column,
            // where it stays ordinary text input.
            if (e.Key == Key.Space && JournalListDataGrid.CurrentColumn != JournalListDataGrid["colDescr"])
            {
                this.MarkFavouriteButton_Click(null, null);
            }

        }
        #endregion


        #endregion Private functions

        #region Public classes

        /// <summary>
        /// Item of the year selector. YearId 0 with "&lt;*&gt;" means all years; every other entry
        /// has YearId equal to the year and YearName its text, which
        /// ResetToTheCurrentUserSettingGUI matches against.
        /// </summary>
        public class FiscalYear
        {
            #region Public properties

            public Int32 YearId { get; set; }

            public String YearName { get; set; }

            #endregion
        }

        #endregion
    }
}
