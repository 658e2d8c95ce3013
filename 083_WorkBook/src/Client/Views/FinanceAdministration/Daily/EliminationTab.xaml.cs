/*
 * Code-behind for an elimination view that lists eliminations in a parent grid and their
 * transaction lines in a child grid, all loaded through one EliminationDomainContext. The filter
 * box, type box, account-or-journal box and date picker feed GetEliminationParentEntityQuery. Each
 * parent reload ends in GetArpEqTmpListQueryCompleted, which restores the selected row and may
 * reload the child grid. Editing a child cell submits the change and then refreshes both grids.
 * The clear, finalize, auto-suggest and revoke buttons run server operations after a confirmation
 * box. IsBusy mirrors the context's loading and submitting state, and parent reloads are skipped
 * while it is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using WorkBook.Server.Services.Authentication;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/AccountsReceivable/Elimination")]
    public partial class EliminationTab : BaseUserControlView
    {
        /// <summary>
        /// Read once from MainPage's current company at construction and passed to the account,
        /// journal, list, auto-all and finalize calls.
        /// </summary>
        private int companyId;
        /// <summary>
        /// The one context whose entity collections the grids and boxes bind to; its Refresh calls
        /// replace the shown data, and its PropertyChanged events recompute IsBusy.
        /// </summary>
        private EliminationDomainContext eliminationContext;
        /// <summary>
        /// Set in FocusAutoCompleteBox from the hosting GeneralLedger's current journal number.
        /// </summary>
        private int currentJounalNo;

        /// <summary>
        /// Backing field for ElimiType, the int form of the elimination type; unlike ElimType,
        /// setting it raises a change notification for bindings.
        /// </summary>
        private int _elimitype;
        /// <summary>
        /// Account id used by the previous parent query; GetArpEqTmpListQueryCompleted compares it
        /// with currentArpAccId to detect that the account changed.
        /// </summary>
        private int? oldArpAccId;
        public int ElimiType
        {
            get
            {
                return _elimitype;
            }
            set
            {
                _elimitype = value;
                NotifyPropertyChanged("ElimiType");
            }
        }

        private DateTime? datePickerDate;
        /// <summary>
        /// The field is assigned before RefreshGridRecords runs, so queries that fall back to
        /// DatePickerDate already see the new date; every set, even to the same value, triggers a
        /// reload.
        /// </summary>
        public DateTime? DatePickerDate
        {
            get { return datePickerDate; }
            set
            {
                datePickerDate = value;
                RefreshGridRecords(value);
                NotifyPropertyChanged("DatePickerDate");
            }
        }
        /// <summary>
        /// EliminationId of the parent row to reselect after a reload; null makes the completion
        /// handler select the first row instead.
        /// </summary>
        private int? selectedRowId { get; set; }
        /// <summary>
        /// One-shot flag set by the auto-suggest path; GetArpEqTmpListQueryCompleted reloads the
        /// child grid once and then resets it.
        /// </summary>
        private bool reloadChild { get; set; }
        public EliminationType ElimType { get; set; }
        /// <summary>
        /// Shared account id that is overwritten by the query builder, FocusAutoCompleteBox, and
        /// the finalize, auto and revoke paths, so its value is whatever the last of these stored.
        /// </summary>
        private int? currentArpAccId = null;
        /// <summary>
        /// Only HasValue is read: any non-null value, true or false, makes OnLoadData select filter
        /// index 2 and bind journals.
        /// </summary>
        public bool? IsGeneraLedger { get; set; }

        /// <summary>
        /// Starts in General mode with the account box disabled, and loads journals so the ArpTrans
        /// list is filled before a journal filter is chosen.
        /// </summary>
        public EliminationTab()
        {
            InitializeComponent();
            this.companyId = WorkBook.Client.MainPage.Instance.CurrentCompany.CompID;
            this.eliminationContext = new EliminationDomainContext();
            this.eliminationContext.PropertyChanged += OnDataContextPropertyChanged;
            ((WebDomainClient<EliminationDomainContext.IEliminationDomainServiceContract>)this.eliminationContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            this.ElimType = EliminationType.General;
            this.ACBAutoCompleteBox.IsEnabled = false;
            this.ElimiType = (int)EliminationType.General;
            GetJournals();
            // Both grids bind to the context's collections directly; later Refresh calls fill
            // these collections in place, so the grids need no rebinding.
            this.EliminationParentDatagrid.ItemsSource = this.eliminationContext.ArpEliminationLists;
            this.EliminationChildDatagrid.ItemsSource = this.eliminationContext.ArpTransEqLists; // show empty grid
        }

        protected override void OnLoadData(bool isReload)
        {
            // Reloads the filter choices on every load; the Creditor and Debtor cases below use
            // Single, which needs exactly one entry with EnumVal 1.
            this.FilterCompleteBox.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(WorkBook.SharedResources.FindEnum.eFindEnum.ArAndApSaleType);
            switch (ElimType)
            {
                // Creditor and Debtor both preselect the account filter (EnumVal 1) and bind the
                // account list; they differ only in the stored type.
                case EliminationType.Creditor:
                    this.ElimiType = (int)EliminationType.Creditor;
                    this.FilterCompleteBox.SelectedItem = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(WorkBook.SharedResources.FindEnum.eFindEnum.ArAndApSaleType).Single(x => x.EnumVal == 1);
                    this.BindingACBAutoCompleteBoxForAccounts();
                    break;
                case EliminationType.Debtor:
                    this.ElimiType = (int)EliminationType.Debtor;
                    this.FilterCompleteBox.SelectedItem = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(WorkBook.SharedResources.FindEnum.eFindEnum.ArAndApSaleType).Single(x => x.EnumVal == 1);
                    this.BindingACBAutoCompleteBoxForAccounts();
                    break;
                case EliminationType.General:
                default:
                    this.ElimiType = (int)EliminationType.General;
                    // When hosted with IsGeneraLedger set, index 2 (journal filter) is selected
                    // and journals are bound; otherwise index 0 is selected and the account box
                    // keeps its state.
                    this.FilterCompleteBox.SelectedIndex = (IsGeneraLedger.HasValue) ? 2 : 0;
                    if (IsGeneraLedger.HasValue)
                        BindingACBAutoCompleteBoxForJournals();
                    break;
            }
            // The parent grid is loaded last, after the filter and the account or journal source
            // have been set.
            GetEliminationParentDataGrid();
        }

        private void OnTypeCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reacts only to a change from one item to another; the first selection or a clearing
            // has an empty Removed or Added list and is ignored.
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0 && sender is WBAutoCompleteComboBox)
            {
                // Reloads the accounts for the new type and queries the parent grid right away;
                // the Completed handler of GetAccounts queries it again once the accounts arrive.
                this.GetAccounts();
                this.GetEliminationParentDataGrid();
            }
        }

        private void OnFilterCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Avoid exception when pressing Tab without selecting an item
            if (sender is CustomAutoCompleteBox && e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {
                // Every earlier binding and selection is cleared from the account-or-journal box
                // before it is rebound, so an account cannot stay selected under a journal filter
                // or the reverse.
                var acb = sender as CustomAutoCompleteBox;
                this.ACBAutoCompleteBox.IsEnabled = true;
                this.ACBAutoCompleteBox.ClearValue(WBAutoCompleteComboBox.ItemsSourceProperty);
                this.ACBAutoCompleteBox.ClearValue(WBAutoCompleteComboBox.ItemTemplateProperty);
                this.ACBAutoCompleteBox.ClearValue(WBAutoCompleteComboBox.SelectedItemProperty);
                this.ACBAutoCompleteBox.ClearValue(WBAutoCompleteComboBox.SelectedValueProperty);
                this.ACBAutoCompleteBox.ClearValue(WBAutoCompleteComboBox.SelectedItemBindingProperty);

                if (acb.SelectedItem != null)
                {
                    var typeCollection = acb.SelectedItem as EnumDescr;
                    // EnumVal 0 means no sub-filter: the box is emptied and disabled, so the query
                    // sends neither an account nor a journal.
                    if (typeCollection.EnumVal == 0)
                    {
                        this.ACBAutoCompleteBox.SelectedItem = null;
                        this.ACBAutoCompleteBox.ClearValue(WBAutoCompleteComboBox.TextProperty);
                        this.ACBAutoCompleteBox.IsEnabled = false;
                    }
                    if (typeCollection.EnumVal == 1)
                        this.BindingACBAutoCompleteBoxForAccounts();
                    if (typeCollection.EnumVal == 2)
                        this.BindingACBAutoCompleteBoxForJournals();
                    // Runs for every EnumVal, including values other than 0, 1 and 2, which leave
                    // the box enabled but unbound.
                    this.GetEliminationParentDataGrid();
                }
            }
        }

        private void OnACBAutoCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.GetEliminationParentDataGrid();
        }

        private void GetAccounts()
        {
            // With nothing selected in the type box, type collection 2 is requested.
            int currentTypeCollection = 2;
            if (this.TypeCompleteBox.SelectedItem != null)
            {
                var itemSelected = this.TypeCompleteBox.SelectedItem as EnumDescr;
                currentTypeCollection = itemSelected.EnumVal;
            }

            // When the accounts have loaded, the host's current account is preselected and the
            // parent grid is queried with it.
            this.eliminationContext.Refresh(this.eliminationContext.GetAccountsQuery(this.companyId, currentTypeCollection)).Completed += delegate
            {
                this.FocusAutoCompleteBox();
                this.GetEliminationParentDataGrid();
            };
        }

        private void BindingACBAutoCompleteBoxForAccounts()
        {
            // Binds the account list and waits for any pending load on the context, so the host's
            // current account can be found in ArpAccounts.
            this.ACBAutoCompleteBox.ItemsSource = this.eliminationContext.ArpAccounts;
            this.eliminationContext.DoWhenReady(() =>
            {
                this.FocusAutoCompleteBox();
            });
        }

        private void GetJournals()
        {
            // Loads journals for type collection 2 into ArpTrans; no completion handler is
            // attached.
            this.eliminationContext.Refresh(this.eliminationContext.GetJournalsQuery(this.companyId, 2));
        }

        private void BindingACBAutoCompleteBoxForJournals()
        {
            // Switches the box to journal entries and the JournalDataTemplate resource, then
            // selects the hosting ledger's current journal if one matches.
            this.ACBAutoCompleteBox.ItemsSource = this.eliminationContext.ArpTrans;
            FilterItem filterItem = new WorkBook.UI.Controls.CustomControls.FilterItem { FieldName = "JournNo" };
            this.ACBAutoCompleteBox.ItemTemplate = this.Resources["JournalDataTemplate"] as DataTemplate;
            this.FocusAutoCompleteBox();
        }

        /// <summary>
        /// 1. Get current AP or AR account 
        /// 2. Select journal from general ledger
        /// </summary>
        private void FocusAutoCompleteBox()
        {
            // All three host lookups run in order; if several hosts are found, the last match
            // found sets SelectedItem, and both the AP and AR checks write currentArpAccId.
            GeneralLedger parentGeneralLedger = this.FindParent<GeneralLedger>();
            if (parentGeneralLedger != null)
            {
                // SingleOrDefault yields null when no journal matches, leaving the selection
                // unchanged, and throws if two entries share the journal number.
                var itemSource = this.eliminationContext.ArpTrans.Where(c => c.JournNo == parentGeneralLedger.CurrentJournNo).SingleOrDefault();
                if (itemSource != null)
                {
                    this.ACBAutoCompleteBox.SelectedItem = itemSource;
                }
                currentJounalNo = parentGeneralLedger.CurrentJournNo;
            }

            AccountPayable parentAP = this.FindParent<AccountPayable>();
            if (parentAP != null)
            {
                // If the host's current account is not in the loaded list, the selection is left
                // as it is, but currentArpAccId still takes the host's id.
                var itemSource = this.eliminationContext.ArpAccounts.Where(c => c.ArpAccId == parentAP.CurrentArpAccId).SingleOrDefault();
                if (itemSource != null)
                {
                    this.ACBAutoCompleteBox.SelectedItem = itemSource;
                }
                currentArpAccId = parentAP.CurrentArpAccId;
            }

            AccountsReceivable parentAR = this.FindParent<AccountsReceivable>();
            if (parentAR != null)
            {
                var itemSource = this.eliminationContext.ArpAccounts.Where(c => c.ArpAccId == parentAR.CurrentArpAccId).SingleOrDefault();
                if (itemSource != null)
                {
                    this.ACBAutoCompleteBox.SelectedItem = itemSource;
                }
                currentArpAccId = parentAR.CurrentArpAccId;
            }

        }

        private void GetEliminationParentDataGrid()
        {
            // While a load, a submit or an auto-all run keeps IsBusy set, the request is dropped,
            // not queued; callers that need fresh data afterward must call again.
            if (this.IsBusy)
                return;

            // Pending grid edits are committed before Refresh replaces the list.
            this.EliminationParentDatagrid.CommitEdit();
            this.eliminationContext.Refresh(this.GetEliminationParentEntityQuery())
              .Completed += new EventHandler(this.GetArpEqTmpListQueryCompleted);
        }

        private EntityQuery<ArpEliminationList> GetEliminationParentEntityQuery(DateTime? dateTime = null)
        {
            // Callers in this view pass no date, so the query always uses DatePickerDate.
            DateTime? postingdate = null;
            if (dateTime.HasValue)
                postingdate = dateTime;
            else
                postingdate = this.DatePickerDate;

            int? filter = null;
            int? journId = null;
            // Reset so that a journal selection or an empty box sends a null account; this also
            // changes the value that the completion handler compares with oldArpAccId.
            currentArpAccId = null;
            if (this.TypeCompleteBox.SelectedItem != null)
            {
                var itemSelected = this.TypeCompleteBox.SelectedItem as EnumDescr;
                filter = itemSelected.EnumVal;
            }
            if (this.ACBAutoCompleteBox.SelectedItem != null)
                if (this.ACBAutoCompleteBox.SelectedItem is ArpAccount)
                {
                    var itemSelected = this.ACBAutoCompleteBox.SelectedItem as ArpAccount;
                    currentArpAccId = itemSelected.ArpAccId;
                }
            if (this.ACBAutoCompleteBox.SelectedItem != null)
                if (this.ACBAutoCompleteBox.SelectedItem is ArpTran)
                {
                    var itemSelected = this.ACBAutoCompleteBox.SelectedItem as ArpTran;
                    journId = itemSelected.JournNo;
                }

            // The last flag is true only in General mode.
            return this.eliminationContext.GetArpEqTmpListQuery(this.companyId, filter, currentArpAccId, journId, ElimType == EliminationType.General, postingdate);
        }

        private void GetArpEqTmpListQueryCompleted(object sender, EventArgs e)
        {
            // 1. Clear child grid and make sure it won't show some records from preview selection
            if (currentArpAccId != oldArpAccId)
            {
                this.eliminationContext.ArpTransEqLists.Clear();
                // 2. if (1) changed, always set value null 
                selectedRowId = null;
            }
            // 3. save old value
            oldArpAccId = currentArpAccId;

            if (selectedRowId.HasValue)
            {
                // SingleOrDefault yields null if that row is no longer in the list, which leaves
                // the parent grid with no selection.
                this.EliminationParentDatagrid.SelectedItem = this.eliminationContext.ArpEliminationLists
                    .Where(x => x.EliminationId == selectedRowId && selectedRowId.HasValue).SingleOrDefault();
            }
            else
            {
                this.EliminationParentDatagrid.SelectedItem = this.eliminationContext.ArpEliminationLists.FirstOrDefault();
            }

            if (reloadChild)
            {
                // Runs only after an auto-suggest that found no pending rows; the flag is cleared
                // so later reloads skip the child query.
                this.GetEliminationChildDataGrid();
                this.reloadChild = false;
            }
        }

        /// <summary>
        /// Stores the selected row's id so the next parent reload can restore it, then loads that
        /// row's transaction lines.
        /// </summary>
        private void OnEliminationParentDatagridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedLineItem = this.EliminationParentDatagrid.SelectedItem as ArpEliminationList;
            if (selectedLineItem == null)
                selectedRowId = null;
            else
                selectedRowId = selectedLineItem.EliminationId;

            this.GetEliminationChildDataGrid();
        }

        private void GetEliminationChildDataGrid()
        {
            // The child lines are cleared only when no parent row is selected; a selected row
            // without ArpTransId leaves the current child lines in place.
            int id = 0;
            this.EliminationChildDatagrid.CommitEdit();
            if (this.EliminationParentDatagrid.SelectedItem != null)
            {
                var selectedLineItem = this.EliminationParentDatagrid.SelectedItem as ArpEliminationList;
                if (selectedLineItem.ArpTransId.HasValue)
                {
                    id = selectedLineItem.ArpTransId.Value;
                    this.eliminationContext.Refresh(this.eliminationContext.GetTransitionListQuery(id, this.DatePickerDate))
                        .Completed += new EventHandler(this.GetArpTransEqListCompleted);
                }
            }
            else
                this.eliminationContext.ArpTransEqLists.Clear();
        }

        private void GetArpTransEqListCompleted(object sender, EventArgs e)
        {
            // Selecting the first line also fires the child SelectionChanged handler, which sets
            // the read-only state of the settle amount column.
            EliminationChildDatagrid.SelectedItem = eliminationContext.ArpTransEqLists.FirstOrDefault();
        }

        private void EliminationChildDatagrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateChildGridReadOnly();
        }

        private void UpdateChildGridReadOnly()
        {
            var selectedItem = EliminationChildDatagrid.SelectedItem as ArpTransEqList;
            var col = EliminationChildDatagrid["colSettleAmt"] as WorkBook.Client.Controls.WBDataGridColumns.WBDecimalColumn;
            if (selectedItem != null && col != null)
            {
                // IsEq null counts as true, so the column stays editable; only an explicit false
                // makes it read-only.
                col.IsReadOnly = !(selectedItem.IsEq ?? true);
            }
        }

        private void EliminationChildDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // A submit starts only if the context holds changes, and waits for any running load or
            // submit to finish first.
            if (eliminationContext.HasChanges)
                this.eliminationContext.DoWhenReady(() =>
                {
                    this.EliminationChildDatagrid.CommitEdit();
                    this.eliminationContext.SubmitChanges().Completed += new EventHandler(SubGridSubmitChangesEliminationTab_Completed);
                });
        }

        private void SubGridSubmitChangesEliminationTab_Completed(object sender, EventArgs e)
        {
            var domainContext = sender as SubmitOperation;
            if (!domainContext.HasError)
            {
                // After a successful save, both grids reload with DatePickerDate.
                this.RefreshGridRecords(null);
            }
            else
            {
                // A failed submit discards every pending change in the context, not only the
                // edited cell.
                this.eliminationContext.RejectChanges();
            }
        }

        public void RefreshGridRecords(DateTime? dateTime = null)
        {
            DateTime? postingdate = null;
            if (dateTime.HasValue)
                postingdate = dateTime;
            else
                postingdate = this.DatePickerDate;
            // With no child line selected, the child lines are reloaded for the selected parent
            // row. That includes a date change from the DatePickerDate setter.
            if (this.EliminationChildDatagrid.SelectedItem != null)
            {
                var selectItem = EliminationChildDatagrid.SelectedItem as ArpTransEqList;
                this.GetEliminationParentDataGrid();
                // Reloads the child lines through the selected line's ArpTransParentId with the
                // given date, then applies the read-only rule again to the line that ends up
                // selected.
                this.eliminationContext.Refresh(eliminationContext.GetTransitionListQuery(selectItem.ArpTransParentId, postingdate)).Completed +=
                    (ss, ee) =>
                    {
                        UpdateChildGridReadOnly();
                    };
            }
            else
            {
                // The parent reload is skipped while IsBusy is set, but the child reload below has
                // no such check and still runs.
                this.GetEliminationParentDataGrid();
                this.GetEliminationChildDataGrid();
            }
        }

        private void OnClearPendingEliminationButtonClick(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox confirmMessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(WorkBook.SharedResources.FindMessage.eMessageID.msgpopupConfirmWarningMessageClearPendingALLEliminations), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmMessageBox.Show();
            // The handler is attached after Show; only the OK result clears the pending
            // eliminations.
            confirmMessageBox.Closed += new EventHandler(OnConfirmMessageBoxClosed);
        }

        private void OnConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // When the server call completes, the parent grid is reloaded.
                this.eliminationContext.ClearPendingEliminations().Completed += new EventHandler(OnClearPendingEliminationsCompleted);
            }
        }

        private void OnClearPendingEliminationsCompleted(object sender, EventArgs e)
        {
            this.GetEliminationParentDataGrid();
        }

        private void OnFinalizePendingEliminationsButtonClick(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox confirmMessageBox = new WorkBookMessageInputBox("WorkBook", 
                EnumMessageBasicSettingHelper.GetMessage(WorkBook.SharedResources.FindMessage.eMessageID.msgConfirmWarningMessageFinalizePendingEliminations), 
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmMessageBox.Show();
            confirmMessageBox.Closed += new EventHandler(OnConfirmFinalizeMessageBoxClosed);
        }

        private void OnConfirmFinalizeMessageBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // With an account selected, its id is sent; otherwise the value last stored in
                // currentArpAccId is passed, which may be null.
                if (this.ACBAutoCompleteBox.SelectedItem != null)
                    if (this.ACBAutoCompleteBox.SelectedItem is ArpAccount)
                    {
                        var itemSelected = this.ACBAutoCompleteBox.SelectedItem as ArpAccount;
                        currentArpAccId = itemSelected.ArpAccId;
                    }
                InvokeOperation invoke = eliminationContext.ArpEqTmpFinalizeAll(this.companyId, currentArpAccId);
                // The progress window receives the running operation; both grids reload when the
                // operation completes.
                OperationInProgressChildWindow progress = new OperationInProgressChildWindow(invoke, EnumMessageBasicSettingHelper.GetMessage(WorkBook.SharedResources.FindMessage.eMessageID.msgProcessEliminatingMessage), null);
                progress.Show();
                invoke.Completed += new EventHandler(ArpEqTmpFinalizeAllCompleted);
            }
        }

        private void ArpEqTmpFinalizeAllCompleted(object sender, EventArgs e)
        {
            this.GetEliminationParentDataGrid();
            this.GetEliminationChildDataGrid();
        }

        private void OnAutoSuggestEliminationsButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.FilterCompleteBox.SelectedItem != null)
                if (this.FilterCompleteBox.SelectedItem is EnumDescr)
                {
                    var itemSelected = this.FilterCompleteBox.SelectedItem as EnumDescr;
                    // Auto-suggest is refused for the journal filter (EnumVal 2): an information
                    // box is shown and nothing is sent to the server.
                    if (itemSelected.EnumVal == 2)
                    {
                        WorkBookMessageInputBox errorMessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(WorkBook.SharedResources.FindMessage.eMessageID.msgPopuMessageDoesNotAutoSuggestEliminations), MessageBoxButtons.OK, MessageBoxType.Information);
                        errorMessageBox.Show();
                        return;
                    }
                }
            // First loads this user's pending temporary rows to decide whether to ask before
            // suggesting.
            this.eliminationContext.Refresh(eliminationContext.GetArpEqTempByUserIdQuery()).Completed += new EventHandler(this.GetArpEqTempByUserIdCompleted);
        }

        private void GetArpEqTempByUserIdCompleted(object sender, EventArgs e)
        {
            // If pending rows exist, the user must answer Yes before the suggestion runs; with
            // none, it runs right away and the child grid will be reloaded.
            if (this.eliminationContext.ArpEqTmps.Count() >= 1)
            {
                WorkBookMessageInputBox confirmMessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(WorkBook.SharedResources.FindMessage.eMessageID.msgpopupConfirmWarningMessageClearPendingEliminations), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                confirmMessageBox.Show();
                confirmMessageBox.Closed += new EventHandler(this.OnAutoSuggestEliminationsClosed);
            }
            else
            {
                ArpEliminationList parentDragGridSelectedItem = this.EliminationParentDatagrid.SelectedItem as ArpEliminationList;
                // The selected parent row is remembered so it is reselected after the suggestion
                // reloads the grid.
                if (parentDragGridSelectedItem != null)
                    this.selectedRowId = parentDragGridSelectedItem.EliminationId;
                this.reloadChild = true;
                this.ArpEliminationAuto();

            }
        }

        private void ArpEliminationAuto()
        {
            if (this.FilterCompleteBox.SelectedItem != null)
                if (this.FilterCompleteBox.SelectedItem is EnumDescr)
                {
                    var itemSelected = this.FilterCompleteBox.SelectedItem as EnumDescr;
                    // Under the account filter (EnumVal 1), the suggestion runs for the selected
                    // account and DatePickerDate, and the all-accounts path below is skipped.
                    if (itemSelected.EnumVal == 1)
                    {
                        if (this.ACBAutoCompleteBox.SelectedItem != null)
                            if (this.ACBAutoCompleteBox.SelectedItem is ArpAccount)
                            {
                                var ItemSelected = this.ACBAutoCompleteBox.SelectedItem as ArpAccount;
                                currentArpAccId = ItemSelected.ArpAccId;
                            }
                        this.eliminationContext.ArpEqAuto(currentArpAccId, this.DatePickerDate)
                                    .Completed += new EventHandler(this.ArpEqAutoCompleted);

                        return;
                    }
                }

            int? filter = null;
            if (this.TypeCompleteBox.SelectedItem != null)
                if (this.TypeCompleteBox.SelectedItem is EnumDescr)
                {
                    var itemSelected = this.TypeCompleteBox.SelectedItem as EnumDescr;
                    filter = itemSelected.EnumVal;
                }

            // Every other filter runs the suggestion for the whole company, narrowed only by the
            // type box value.
            this.eliminationContext.ArpEqAutoAll(companyId, filter)
                .Completed += new EventHandler(this.ArpEqAutoAllCompleted);
            // Setting IsBusy blocks parent reloads until ArpEqAutoAllCompleted clears it, unless a
            // context property change recomputes it first.
            this.IsBusy = true;
        }

        private void OnAutoSuggestEliminationsClosed(object sender, EventArgs e)
        {
            // Only Yes starts the suggestion; on this path reloadChild is not set, so the child
            // grid is not reloaded afterward.
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.Yes)
            {
                this.ArpEliminationAuto();
            }
        }

        private void ArpEqAutoAllCompleted(object sender, EventArgs e)
        {
            // IsBusy is cleared before the reload, because GetEliminationParentDataGrid returns
            // early while IsBusy is set.
            IsBusy = false;
            this.GetEliminationParentDataGrid();
        }

        private void ArpEqAutoCompleted(object sender, EventArgs e)
        {
            this.GetEliminationParentDataGrid();
        }

        private void OnDataContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy stays true while the context is loading or submitting, and this same flag
            // makes GetEliminationParentDataGrid skip its reload.
            this.IsBusy = this.eliminationContext.IsLoading || this.eliminationContext.IsSubmitting;
        }

        private void OnRevokePendingEliminationsButtonClick(object sender, RoutedEventArgs e)
        {
            // Revoke needs a selected account; with a journal or nothing selected, the click does
            // nothing.
            if (this.ACBAutoCompleteBox.SelectedItem != null)
                if (this.ACBAutoCompleteBox.SelectedItem is ArpAccount)
                {
                    var itemSelected = this.ACBAutoCompleteBox.SelectedItem as ArpAccount;
                    currentArpAccId = itemSelected.ArpAccId;

                    WorkBookMessageInputBox confirmMessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(WorkBook.SharedResources.FindMessage.eMessageID.msgpopupConfirmWarningRevokePendingEliminations), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    confirmMessageBox.Show();
                    confirmMessageBox.Closed += new EventHandler(this.OnConfirmRevokeMessageBoxClosed);
                }
        } 

        private void OnConfirmRevokeMessageBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // Sends the stored account id; no completion handler is attached, so the grids are
                // not reloaded here.
                this.eliminationContext.ArpEqRemoveOtherUsersEq(currentArpAccId);
            }
        }

        /// <summary>
        /// The members take the implicit values Debtor 0, Creditor 1 and General 2, and these ints
        /// are what ElimiType stores.
        /// </summary>
        public enum EliminationType
        {
            Debtor,
            Creditor,
            General
        }
    }
}
