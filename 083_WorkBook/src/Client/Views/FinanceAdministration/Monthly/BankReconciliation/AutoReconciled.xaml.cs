/*
 * Shows a bank's reconciliation screen: a left grid of reconciliation entries, a right grid of
 * imported bank lines, and a bottom area that shows either reconciled eliminations with their
 * detail rows or a bank status panel. OnLoadData drives every reload: it refreshes both lists
 * through the shared domain context, reapplies the grid filters and then calls LoadBalanceStatus.
 * LoadBalanceStatus fetches the running balance into TopBarData and approves the reconciliation
 * automatically once that balance is zero. Actions such as adding a line, approving, matching or
 * removing eliminations each submit to the domain context and then call OnLoadData again. A
 * one-shot timer and the SettingEliminations flag together highlight rows that share an
 * elimination in both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.View;
// using System.ServiceModel.DomainServices.Client.Web; (namespace held by no part)
using WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual;
// using WorkBook.Client.Helper.ObservableCollections; (namespace held by no part)
using System.Threading;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    public partial class AutoReconciled : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// One-shot timer that debounces selection changes; each Change(200, -1) restarts it so the
        /// callback fires once, 200 ms after the last change.
        /// </summary>
        private Timer SelectEliminationsTimer;
        private bool closeEliminationWhenInBalance;
        public bool CloseEliminationWhenInBalance
        {
            get { return closeEliminationWhenInBalance; }
            set
            {
                closeEliminationWhenInBalance = value;
                NotifyPropertyChanged("CloseEliminationWhenInBalance");

                // Only runs when the flag is turned on. The constructor sets it while TopBarData
                // is still null, so nothing is approved then.
                if (CloseEliminationWhenInBalance)
                {
                    if (TopBarData != null)
                        if (TopBarData.Balance == 0 && TopBarData.Balance != null)
                            if (dc.ABRGetBankReconciliationListResults.Any(x => x.ABR == true && x.EliminationNo == null)
                                ||
                                dc.ABRGetABRImportDataListResults.Any(x => x.ABR == true && x.EliminationNo == null))
                            {
                                ABRApproveReconciliation();
                            }

                }

            }
        }

        public static readonly DependencyProperty CurrentBankProperty =
      DependencyProperty.Register("CurrentBank", typeof(Bank), typeof(WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation.AutoReconciled),
      null);

        /// <summary>
        /// Gets or sets the current bank for which the reconciliation data is loaded.
        /// </summary>
        /// <value>The current bank.</value>
        public Bank CurrentBank
        {
            get { return (Bank)this.GetValue(WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation.AutoReconciled.CurrentBankProperty); }
            set
            {
                // Detaches from the old bank first so that a replaced bank no longer triggers
                // BalanceDate updates or dirty marking here.
                if (CurrentBank != null)
                {
                    CurrentBank.PropertyChanged -= new PropertyChangedEventHandler(CurrentBank_PropertyChanged);
                }
                var oldBank = CurrentBank;
                this.SetValue(WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation.AutoReconciled.CurrentBankProperty, value);
                this.NotifyPropertyChanged("CurrentBank");
                // Reloads only when a previous bank existed and the id changed. Reassigning the
                // same bank after a DataGridRefresh reload therefore does not start another load
                // loop. The very first assignment loads nothing here.
                if (oldBank != null && oldBank.BankId != value.BankId)
                {
                    if (IsActive)
                    {

                        OnLoadData(LoadDataOperationArgs.FirstLoad);
                    }
                    else
                    {
                        // An inactive view only records that it is stale. The reload is left to
                        // whatever handles IsDirty when the view becomes active.
                        IsDirty = true;
                    }
                }

                value.PropertyChanged += new PropertyChangedEventHandler(CurrentBank_PropertyChanged);
            }
        }



        private ABRGetReconcileBalanceResult _topBarData;
        public ABRGetReconcileBalanceResult TopBarData
        {
            get { return _topBarData; }
            set
            {
                _topBarData = value;
                NotifyPropertyChanged("TopBarData");
            }
        }

        /// <summary>
        /// Shared domain context: every query, entity list, submit and busy state on this view goes
        /// through this single instance.
        /// </summary>
        BankReconciliationDomainContext dc = new BankReconciliationDomainContext();
        /// <summary>
        /// Null or false shows every row. Only true makes both grid filters hide rows that already
        /// belong to an elimination.
        /// </summary>
        bool? HideEliminations;
        /// <summary>
        /// Stays false until the right grid's first SelectionChanged, so that first event does not
        /// start elimination highlighting.
        /// </summary>
        bool FirstTimeSelectedRight;
        ContextMenu cm;
        /// <summary>
        /// Filtered views over the domain context lists. Refreshing them reapplies dgTopLeftFilter
        /// and dgTopRightFilter after data or HideEliminations changes.
        /// </summary>
        PagedCollectionView dgTopLeftPCV;
        PagedCollectionView dgTopRightPCV;

        public AutoReconciled()
            : base()
        {
            NewLoadDataMethod = true;
            // Hooked before any load so that IsBusy follows every load and submit, including those
            // started during construction.
            dc.PropertyChanged += new PropertyChangedEventHandler(dc_PropertyChanged);
            InitializeComponent();

            dgbot.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(dgbot_RemovingSelectedRows);

            // Wraps the context's entity collections directly, so rows loaded later appear in
            // these views without rebinding.
            dgTopLeftPCV = new PagedCollectionView(dc.ABRGetBankReconciliationListResults);
            dgTopRightPCV = new PagedCollectionView(dc.ABRGetABRImportDataListResults);
            if (dgTopLeftPCV.CanFilter)
                dgTopLeftPCV.Filter = dgTopLeftFilter;
            if (dgTopRightPCV.CanFilter)
                dgTopRightPCV.Filter = dgTopRightFilter;

            dgTopRight.ItemsSource = dgTopRightPCV;
            dgTopLeft.ItemsSource = dgTopLeftPCV;

            // The menu items are told apart in mi_Click by their Tag strings, not by their
            // headers, so each Tag must match a case there.
            cm = new ContextMenu();
            MenuItem mi1 = new MenuItem(); mi1.Click += new RoutedEventHandler(mi_Click); mi1.Tag = "Hide"; mi1.Header = "Hide child grid"; cm.Items.Add(mi1);
            MenuItem mi2 = new MenuItem(); mi2.Click += new RoutedEventHandler(mi_Click); mi2.Tag = "ShowEliminations"; mi2.Header = "Show reconciled eliminations"; cm.Items.Add(mi2);
            MenuItem mi3 = new MenuItem(); mi3.Click += new RoutedEventHandler(mi_Click); mi3.Tag = "ShowStatus"; mi3.Header = "Show reconciliation status"; cm.Items.Add(mi3);

            SelectEliminationsTimer = new Timer(SelectEliminationsTimerCallBack);
            CloseEliminationWhenInBalance = true;
        }

        void SelectEliminationsTimerCallBack(object state)
        {
            // The timer callback runs on a thread-pool thread, so the grid work is marshalled to
            // the UI thread.
            Dispatcher.BeginInvoke(() => { SelectEliminations(activeDataGrid); });
        }

        void CurrentBank_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!IsActive)
            {
                IsDirty = true;
            }
            else
            {
                // Of the bank's property changes, only BalanceDate is persisted here; after the
                // server update completes, the whole view reloads.
                if (e.PropertyName == "BalanceDate")
                {
                    var submitOp = dc.ABRBankBalanceDateUpdateSP(CurrentBank.BankId, CurrentBank.BalanceDate);
                    submitOp.Completed += (s2, e2) =>
                    {
                        OnLoadData(LoadDataOperationArgs.FirstLoad);
                    };
                }
            }
        }

        private void dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view shows busy while the shared context is either loading or submitting.
            IsBusy = dc.IsLoading || dc.IsSubmitting;
        }



        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only DataGridRefresh also reloads the bank record and schedules highlighting for the
            // left grid's selection. Other reload kinds, such as NewItemSaveRefresh, skip both.
            if (e == LoadDataOperationArgs.DataGridRefresh)
            {
                dc.Banks.Clear();
                var operation = dc.Load(dc.GetSpecificBankByIdQuery(CurrentBank.BankId));
                operation.Completed += (s2, e2) =>
                {
                    // Reassigning the reloaded bank goes through the CurrentBank setter; the
                    // BankId is the same, so it only rewires the PropertyChanged handler and
                    // notifies.
                    CurrentBank = dc.Banks.FirstOrDefault();
                };
                activeDataGrid = dgTopLeft;
                SelectEliminationsTimer.Change(200, -1);
            }

            // The filtered views are refreshed after each load completes, so rows that came back
            // with an EliminationNo are hidden again when HideEliminations is true.
            dc.Refresh(dc.GetABRGetABRImportDataListResultQuery(CurrentBank.BankId, true)).Completed += (s2, e2) =>
            {
                DoWhenReadyExtensions.DoWhenReadyReadOnly(dgTopRightPCV, () => { dgTopRightPCV.Refresh(); }, null);
            };

            dc.Refresh(dc.GetABRGetBankReconciliationListResultQuery(CurrentBank.BankId, true)).Completed += (s2, e2) =>
            {
                DoWhenReadyExtensions.DoWhenReadyReadOnly(dgTopLeftPCV, () => { dgTopLeftPCV.Refresh(); }, null);
            };

            // Eliminations for the bottom grid are fetched only while it is visible; mi_Click does
            // not fetch them when the grid is shown again.
            if (bottomGrid.Visibility == Visibility.Visible)
            {
                dc.Refresh(dc.GetBankReconciliationLeftGridQuery(CurrentBank.BankId)).Completed += (s2, e2) =>
                {
                    dgbot.ItemsSource = dc.BankReconciliations;
                };
            }
            LoadBalanceStatus();
        }

        bool dgTopRightFilter(object o)
        {
            var updateItem = (ABRGetABRImportDataListResult)o;
            // Example: with HideEliminations true, a row with EliminationNo 12 is filtered out and
            // a row with a null EliminationNo stays. With null or false, every row stays.
            if (HideEliminations == true)
                if (updateItem.EliminationNo != null)
                    return false;
            return true;
        }

        bool dgTopLeftFilter(object o)
        {
            var updateItem = (ABRGetBankReconciliationListResult)o;
            if (HideEliminations == true)
                if (updateItem.EliminationNo != null)
                    return false;

            return true;
        }

        private void LoadBalanceStatus()
        {
            dc.Refresh(dc.GetABRGetReconcileBalanceResultQuery(CurrentBank.BankId)).Completed += (s2, e2) =>
            {
                TopBarData = dc.ABRGetReconcileBalanceResults.FirstOrDefault();
                // When the status panel is visible, the bank record is reloaded as well so the
                // panel shows the bank's current values.
                if (gdBankStatus.Visibility == Visibility.Visible)
                {
                    dc.Banks.Clear();
                    var operation = dc.Load(dc.GetSpecificBankByIdQuery(CurrentBank.BankId));
                    operation.Completed += (s3, e3) =>
                    {
                        CurrentBank = dc.Banks.FirstOrDefault();
                    };
                }
                // The same zero-balance auto-approval check as in the
                // CloseEliminationWhenInBalance setter, run after each balance refresh. It calls
                // ABRApproveReconciliation, whose OnLoadData brings the check back here with the
                // new data.
                if (CloseEliminationWhenInBalance)
                {
                    if (TopBarData != null)
                        if (TopBarData.Balance == 0 && TopBarData.Balance != null)
                            if (dc.ABRGetBankReconciliationListResults.Any(x => x.ABR == true && x.EliminationNo == null)
                                ||
                                dc.ABRGetABRImportDataListResults.Any(x => x.ABR == true && x.EliminationNo == null))
                            {
                                ABRApproveReconciliation();
                            }

                }
            };
        }

        private void WBButtonAddLine_ButtonClicked(object sender, EventArgs e)
        {
            ABRGetABRImportDataListResult item = ((Button)sender).DataContext as ABRGetABRImportDataListResult;
            if (item != null)
            {
                // Prefills a statement line from the imported bank line with the sign reversed;
                // for example, an import of 150.00 becomes -150.00. The amount box is locked so
                // that value cannot be changed.
                NewStatementCheckLineDlg newDlg = new NewStatementCheckLineDlg()
                {
                    ABRBankImportId = item.ABRDataImportID,
                    PostDate = item.PostDate,
                    NewText = item.Txt,
                    Amount = item.Amount * -1,
                    BankId = item.BankId
                };
                newDlg.wbAmount.IsEnabled = false;
                newDlg.Closed += (s2, e2) =>
                {
                    // Resetting this lets the next SetItemsSource call rebind even if it passes
                    // the same value as before.
                    SelectedEliminationShow = null;
                    if (newDlg.DialogResult.Value)
                        OnLoadData(LoadDataOperationArgs.DataGridRefresh);
                };
                newDlg.Show();
            }
        }

        private void ABRApproveReconciliation_Click(object sender, RoutedEventArgs e)
        {
            ABRApproveReconciliation();
        }

        private void ABRApproveReconciliation()
        {
            // The server approves the current bank's reconciliation; the view then does a full
            // DataGridRefresh.
            var submitOp = dc.ABRApproveReconciliation(CurrentBank.BankId);
            submitOp.Completed += (s2, e2) =>
            {
                SelectedEliminationShow = null;
                OnLoadData(LoadDataOperationArgs.DataGridRefresh);
            };
        }

        private void ABRApproveStatement_Click(object sender, RoutedEventArgs e)
        {
            ABRBankReconciliationHdrAddDlg dialog = new ABRBankReconciliationHdrAddDlg();
            dialog.BankId = CurrentBank.BankId;
            dialog.Closed += (ss, ee) =>
            {
                // Reloads only when the dialog closed with an explicit true result.
                if (dialog.DialogResult != null && dialog.DialogResult == true)
                    OnLoadData(LoadDataOperationArgs.DataGridRefresh);
            };
            dialog.Show();
        }

        private void AddLine_Click(object sender, RoutedEventArgs e)
        {
            // The new line starts with the current outstanding balance as its amount.
            NewStatementCheckLineDlg newDlg = new NewStatementCheckLineDlg()
            {
                Amount = TopBarData.Balance,
                BankId = CurrentBank.BankId
            };
            newDlg.Closed += (s2, e2) =>
            {
                if (newDlg.DialogResult.Value)
                    OnLoadData(LoadDataOperationArgs.DataGridRefresh);
            };
            newDlg.Show();
        }

        private void DelLine_Click(object sender, RoutedEventArgs e)
        {
            if (dgTopLeft.SelectedItem != null)
            {
                var entry = dgTopLeft.SelectedItem as ABRGetBankReconciliationListResult;
                // Deletes the entry by its BankReconcileID. The reload uses NewItemSaveRefresh, so
                // the bank record is not reloaded and no highlighting is scheduled.
                var submitOp = dc.BankReconciliationDeleteEntry(CurrentBank.BankId, entry.BankReconcileID.Value);
                submitOp.Completed += (s2, e2) =>
                {
                    OnLoadData(LoadDataOperationArgs.NewItemSaveRefresh);
                };
            }
        }

        private void ABREliminationRemove_Click(object sender, RoutedEventArgs e)
        {
            // A selection in the right grid wins: the left grid is only checked when nothing is
            // selected on the right. Both paths ask the same yes/no question before anything is
            // removed.
            if (dgTopRight.SelectedItem != null)
            {
                var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(65126), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                msg.Closed += new System.EventHandler(msgRightInput_Closed);
                msg.Show();
            }
            else if (dgTopLeft.SelectedItem != null)
            {
                var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(65126), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                msg.Closed += new System.EventHandler(msgLeftInput_Closed);
                msg.Show();
            }
        }

        void msgRightInput_Closed(object sender, EventArgs e)
        {
            var msg = sender as WorkBookMessageInputBox;
            if (msg.MessageBoxResult == MessageBoxResult.Yes)
            {
                // Collects the elimination id of each selected row without removing duplicates.
                // Two selected rows from the same elimination therefore send that id twice.
                var updateItems = dgTopRight.SelectedItems.Cast<ABRGetABRImportDataListResult>().ToList();
                var Ids = new List<int?>();
                foreach (var item in updateItems)
                    Ids.Add(item.EliminationId);
                dgTopRight_RemovingSelectedRows(Ids);
            }
        }

        void msgLeftInput_Closed(object sender, EventArgs e)
        {
            var msg = sender as WorkBookMessageInputBox;
            if (msg.MessageBoxResult == MessageBoxResult.Yes)
            {
                var updateItems = dgTopLeft.SelectedItems.Cast<ABRGetBankReconciliationListResult>().ToList();
                var Ids = new List<int?>();
                foreach (var item in updateItems)
                    Ids.Add(item.EliminationId);
                dgTopLeft_RemovingSelectedRows(Ids);
            }
        }

        /// <summary>
        /// Removes the eliminations one at a time, awaiting each call, and reloads once after the
        /// last one.
        /// </summary>
        protected async void dgTopLeft_RemovingSelectedRows(List<int?> Ids)
        {
            foreach (var id in Ids)
            {
                await dc.ABREliminationRemove2(id).Async();
            }
            SelectedEliminationShow = null;
            OnLoadData(LoadDataOperationArgs.DataGridRefresh);
        }

        protected async void dgTopRight_RemovingSelectedRows(List<int?> Ids)
        {
            foreach (var id in Ids)
            {
                await dc.ABREliminationRemove2(id).Async();
            }
            SelectedEliminationShow = null;
            OnLoadData(LoadDataOperationArgs.DataGridRefresh);
        }

        private void dgbot_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The detail list is emptied first, so deselecting a row or selecting something that
            // is not a reconciliation leaves the detail grid empty.
            dc.ABRGetABRReconsiledListDtlResults.Clear();
            WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliation myClass = (sender as WBDataGrid).SelectedItem as WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliation;
            if (myClass == null)
                return;
            dc.ABRGetABRReconsiledListDtlResults.Clear();
            // Detail rows are loaded for the selected reconciliation's BankReconcileID, using the
            // current bank's CompId and BankId.
            dc.Load(dc.GetABRGetABRReconsiledListDtlResultQuery(CurrentBank.CompId, CurrentBank.BankId,
               myClass.BankReconcileID, null)).Completed += (s1, e1) =>
               {
                   dgbot2.ItemsSource = dc.ABRGetABRReconsiledListDtlResults;
               };
        }

        private void AutoEliminationBottom_Click(object sender, RoutedEventArgs e)
        {
            // Runs the server's automatic matching for the current bank and then does a full
            // refresh so new eliminations and the balance appear.
            dc.ABRAutomaticMatch(CurrentBank.BankId, null).Completed += (ss, ee) =>
            {
                OnLoadData(LoadDataOperationArgs.DataGridRefresh);
            };
        }

        private void dgTopLeft_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores selection changes made by SelectEliminations itself. Otherwise, each user
            // change restarts the 200 ms timer, so a burst of changes triggers a single highlight
            // pass.
            if (SettingEliminations)
                return;
            activeDataGrid = (WBDataGrid)sender;
            SelectEliminationsTimer.Change(200, -1);
        }

        /// <summary>
        /// Highlights every row in both grids that shares the selected row's elimination and moves
        /// each grid to one such row. Example: selecting a left row with EliminationId 7 clears the
        /// right selection and sets ColorShow on all rows with id 7 in both grids. Selecting a row
        /// with no elimination leaves elitionId null, so every row's ColorShow becomes false.
        /// </summary>
        void SelectEliminations(WBDataGrid datagrid)
        {
            if (SettingEliminations)
                return;
            // Set before the other grid's selection is cleared, so the SelectionChanged events
            // raised by this method return immediately.
            SettingEliminations = true;
            int? elitionId = null;
            if (datagrid == dgTopLeft)
            {
                dgTopRight.SelectedItem = null;
                var item = dgTopLeft.SelectedItem as ABRGetBankReconciliationListResult;
                if (item == null)
                {
                    SettingEliminations = false;
                    return;
                }
                elitionId = item.EliminationId;
            }
            else if (datagrid == dgTopRight)
            {
                dgTopLeft.SelectedItem = null;
                var item = dgTopRight.SelectedItem as ABRGetABRImportDataListResult;
                if (item == null)
                {
                    SettingEliminations = false;
                    return;
                }
                elitionId = item.EliminationId;
            }

            var showcount = 0;
            var topSelectedItem = dgTopLeft.SelectedItem as ABRGetBankReconciliationListResult;
            ABRGetBankReconciliationListResult topItemToSelect = null;
            var leftItems = dgTopLeft.ItemsSource.Cast<ABRGetBankReconciliationListResult>();
            foreach (var leftItem in leftItems)
            {
                leftItem.ColorShow = elitionId != null && elitionId == leftItem.EliminationId;
                // Only the first highlighted row is taken as the scroll target, and not at all on
                // the first pass after new items sources were set.
                if (showcount == 0)
                    if (leftItem.ColorShow)
                    {
                        if (!FirstLoadAfterNewItemsSource)
                            topItemToSelect = leftItem;
                        showcount++;
                    }
            }
            // A selected row that is part of the highlighted elimination takes priority over the
            // first match, so the user's row stays in view.
            if (topSelectedItem != null)
                if (topSelectedItem.ColorShow)
                    topItemToSelect = topSelectedItem;
            if (topItemToSelect != null)
            {
                dgTopLeft.ScrollIntoView(topItemToSelect, false);
                dgTopLeft.FocusOnNewRow(0, topItemToSelect, false);
            }

            showcount = 0;
            var rightDataPager = dgTopRight.SelectedItem as ABRGetABRImportDataListResult;
            ABRGetABRImportDataListResult rightToSelect = null;
            var rightItems = dgTopRight.ItemsSource.Cast<ABRGetABRImportDataListResult>();
            foreach (var rightItem in rightItems)
            {
                rightItem.ColorShow = elitionId != null && elitionId == rightItem.EliminationId;
                if (showcount == 0)
                    if (rightItem.ColorShow)
                    {
                        if (!FirstLoadAfterNewItemsSource)
                            rightToSelect = rightItem;
                        showcount++;
                    }
            }
            if (rightDataPager != null)
                if (rightDataPager.ColorShow)
                    rightToSelect = rightDataPager;
            if (rightToSelect != null)
            {
                dgTopRight.ScrollIntoView(rightToSelect, false);
                dgTopRight.FocusOnNewRow(0, rightToSelect, false);
            }
            // The flags are cleared on a later dispatcher pass, after the selection events caused
            // by the focus changes above have been handled, so those events are ignored too.
            Dispatcher.BeginInvoke(() =>
            {
                dgTopLeft.OnApplyTemplate();
                SettingEliminations = false;
                FirstLoadAfterNewItemsSource = false;
            });
        }

        private void dgTopRight_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SettingEliminations)
                return;
            // The first right-grid selection change after construction is ignored; every later one
            // schedules a highlight pass.
            if (FirstTimeSelectedRight)
            {
                activeDataGrid = (WBDataGrid)sender;
                SelectEliminationsTimer.Change(200, -1);
            }
            FirstTimeSelectedRight = true;
        }

        private void dgTopLeft_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            var entry = dgTopLeft.SelectedItem as ABRGetBankReconciliationListResult;
            if (entry != null)
                if (e.Column is WBButtonCheckBoxColumn)
                    e.Cancel = entry.EliminationNo == null ? false : true;
        }

        private void dgTopRight_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            var entry = dgTopRight.SelectedItem as ABRGetABRImportDataListResult;
            if (entry != null)
                if (e.Column is WBButtonCheckBoxColumn)
                    e.Cancel = entry.EliminationNo == null ? false : true;
        }

        /// <summary>
        /// The last value passed to SetItemsSource. Callers reset it to null after changes so the
        /// next call always rebinds.
        /// </summary>
        bool? SelectedEliminationShow;
        private void SetItemsSource(bool? hideEliminations)
        {
            // Skips rebinding when the same non-null choice is requested again; a null request
            // always rebinds.
            if (SelectedEliminationShow == hideEliminations && hideEliminations.HasValue)
                return;
            SelectedEliminationShow = hideEliminations;
            // Handlers are detached while the sources are swapped so that clearing and replacing
            // them does not schedule highlight passes.
            dgTopLeft.SelectionChanged -= new SelectionChangedEventHandler(dgTopLeft_SelectionChanged);
            dgTopRight.SelectionChanged -= new SelectionChangedEventHandler(dgTopRight_SelectionChanged);
            dgTopLeft.ItemsSource = null;
            dgTopRight.ItemsSource = null;
            if (hideEliminations.GetValueOrDefault(false))
            {
                // In hide mode the grids are bound to filtered queries over the context lists
                // rather than to the paged views built in the constructor.
                dgTopRight.ItemsSource = dc.ABRGetABRImportDataListResults.Where(x => x.EliminationNo == null);
                dgTopLeft.ItemsSource = dc.ABRGetBankReconciliationListResults.Where(x => x.EliminationNo == null);
            }
            else
            {
                dgTopRight.ItemsSource = dc.ABRGetABRImportDataListResults;
                dgTopLeft.ItemsSource = dc.ABRGetBankReconciliationListResults;
            }

            dgTopLeft.UpdateLayout();
            dgTopRight.UpdateLayout();
            dgTopLeft.SelectionChanged += new SelectionChangedEventHandler(dgTopLeft_SelectionChanged);
            dgTopRight.SelectionChanged += new SelectionChangedEventHandler(dgTopRight_SelectionChanged);

            // Tells the next SelectEliminations pass to highlight rows without jumping to the
            // first match.
            FirstLoadAfterNewItemsSource = true;
        }

        protected async void dgbot_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Handler for dgbot's RemovingSelectedRows event, wired in the constructor. Each
            // selected reconciliation's elimination is removed by BankReconcileID in sequence,
            // then the view reloads once.
            var dgbotItems = entities.OfType<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliation>().ToArray();
            foreach (var dgbotItem in dgbotItems)
            {
                await dc.ABREliminationRemove(dgbotItem.BankReconcileID).Async();
            }
            SelectedEliminationShow = null;
            OnLoadData(LoadDataOperationArgs.DataGridRefresh);
        }

        /// <summary>
        /// SettingEliminations guards against re-entrant selection handling during a highlight
        /// pass; FirstLoadAfterNewItemsSource suppresses jumping to the first match once.
        /// </summary>
        bool SettingEliminations, FirstLoadAfterNewItemsSource;

        /// <summary>
        /// The grid whose selection the next timer-driven SelectEliminations call should follow.
        /// </summary>
        WBDataGrid activeDataGrid;

        void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // IsChecked is nullable; an indeterminate state counts as not hiding rows, because the
            // filters test for true only.
            HideEliminations = cb.IsChecked;
            DoWhenReadyExtensions.DoWhenReadyReadOnly(dgTopLeftPCV, () =>
            {
                dgTopLeftPCV.Refresh();
            }, null);

            DoWhenReadyExtensions.DoWhenReadyReadOnly(dgTopRightPCV, () =>
            {
                dgTopRightPCV.Refresh();
            }, null);
        }

        private void ABREliminationRemoveBot_Click(object sender, RoutedEventArgs e)
        {
            dgbot.RemoveSelectedRows();
        }

        void ShowContextMenu_Click(object sender, RoutedEventArgs e)
        {
            cm.IsOpen = !cm.IsOpen;
        }

        void mi_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            switch (mi.Tag.ToString())
            {
                case "Hide":
                    // Hide collapses whichever bottom panel is showing, checking the eliminations
                    // grid first, and shrinks the grid row to Auto.
                    if (bottomGrid.Visibility == Visibility.Visible)
                    {
                        rowDataGrid.Height = new GridLength(1.0, GridUnitType.Auto);
                        bottomGrid.Visibility = Visibility.Collapsed;
                        horizontalSplitter.Visibility = Visibility.Collapsed;
                    }
                    else if (gdBankStatus.Visibility == Visibility.Visible)
                    {
                        rowDataGrid.Height = new GridLength(1.0, GridUnitType.Auto);
                        gdBankStatus.Visibility = Visibility.Collapsed;
                        horizontalSplitter.Visibility = Visibility.Collapsed;
                    }
                    break;
                case "ShowEliminations":
                    // The eliminations grid and the status panel share one area. If the status
                    // panel is open, this swaps them without changing the row size. Otherwise it
                    // toggles the eliminations grid and sizes the row as Star when shown or Auto
                    // when hidden.
                    if (gdBankStatus.Visibility == Visibility.Visible && bottomGrid.Visibility == Visibility.Collapsed)
                    {
                        bottomGrid.Visibility = Visibility.Visible;
                        gdBankStatus.Visibility = Visibility.Collapsed;
                    }
                    else if (bottomGrid.Visibility == Visibility.Collapsed)
                    {
                        rowDataGrid.Height = new GridLength(1.0, GridUnitType.Star);
                        bottomGrid.Visibility = Visibility.Visible;
                        horizontalSplitter.Visibility = Visibility.Visible;
                    }
                    else if (bottomGrid.Visibility == Visibility.Visible)
                    {
                        rowDataGrid.Height = new GridLength(1.0, GridUnitType.Auto);
                        bottomGrid.Visibility = Visibility.Collapsed;
                        horizontalSplitter.Visibility = Visibility.Collapsed;
                    }
                    break;
                case "ShowStatus":
                    // Mirrors ShowEliminations: swaps from the eliminations grid when that is
                    // open, otherwise toggles the status panel and the splitter.
                    if (gdBankStatus.Visibility == Visibility.Collapsed && bottomGrid.Visibility == Visibility.Visible)
                    {
                        bottomGrid.Visibility = Visibility.Collapsed;
                        gdBankStatus.Visibility = Visibility.Visible;
                    }
                    else if (gdBankStatus.Visibility == Visibility.Visible)
                    {
                        rowDataGrid.Height = new GridLength(1.0, GridUnitType.Auto);
                        gdBankStatus.Visibility = Visibility.Collapsed;
                        horizontalSplitter.Visibility = Visibility.Collapsed;
                    }
                    else if (gdBankStatus.Visibility == Visibility.Collapsed)
                    {
                        rowDataGrid.Height = new GridLength(1.0, GridUnitType.Star);
                        gdBankStatus.Visibility = Visibility.Visible;
                        horizontalSplitter.Visibility = Visibility.Visible;
                    }
                    break;
                default:
                    break;
            }
        }

        private void dgTopRight_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Submits only when there are pending changes and no submit is already running,
            // committing the grid edit first.
            if (dc.HasChanges && !DomainContextExtensionSubmitWhenReady.IsBusy(dc))
            {
                (sender as WBDataGrid).CommitEdit();
                var submitOp = dc.SubmitChanges();
                submitOp.Completed += (s2, e2) =>
                {
                    // Reloads only the balance after saving, which may trigger the zero-balance
                    // auto-approval.
                    LoadBalanceStatus();
                };
            }
        }


    }
}
