/*
 * Shows and edits one job valuation through a single domain context, in two views picked by radio
 * buttons: a summary grid whose grouping follows a calculation level, and a grid of single
 * valuation rows with a history sub-grid that can be opened beneath it. A change to ValuationId, a
 * cell edit, a row delete or a server call such as approve all end in LoadData. Its OnLoadData
 * override reloads both entity sets, drops rows the server no longer returns, regroups the grids,
 * sets their read-only state and recomputes the footer totals. Selecting a single row stores its
 * RefRecId and CostType, which key the history query. calcLevel, refRefId, costType,
 * CostValuationId and oldHeight carry state between the handlers and the loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Infrastructure.View;
// using C1.Silverlight.Data; (namespace held by no part)
using System.Collections;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.JobBook.JobGantt; (namespace held by no part)

namespace WorkBook.Client.Views.Expenditures
{
    public partial class Valuation : BaseUserControlView
    {
        /// <summary>
        /// Taken from the XAML resources in the constructor. Every grid source, load, submit and
        /// server call goes through this one context, so RejectChanges after a failed submit
        /// reverts all of its pending changes, not just the edited cell.
        /// </summary>
        private JobExpenditureDomainContext domainContext;
        private int jobId;
        /// <summary>
        /// Footer totals, set only by SummaryRecalc from the loaded JobValuations. Each setter
        /// raises change notification so bound fields update.
        /// </summary>
        private decimal? orgSaleSum;
        private decimal? prevInvoiceSum;
        private decimal? prevAdjustedSum;
        private decimal? prevSettledSum;
        private decimal? invoiceSum;
        private decimal? residualValueSum;
        private decimal? adjustmentSum;
        private bool buttonVisible;
        /// <summary>
        /// True while the single-record view (radio tag "6") is shown. OnDelRecordClick uses it to
        /// decide which grid removes rows.
        /// </summary>
        private bool singleRecordRadioActivated = false;

        /// <summary>
        /// RefRecId and CostType of the last selected single row. Together with the job and
        /// ValuationId they key the history query. A refRefId of 0 means no row has been picked
        /// yet, so OnLoadData skips the history refresh.
        /// </summary>
        private int refRefId { get; set; }
        private int costType { get; set; }

        public int JobId
        {
            get
            {
                return jobId;
            }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        public decimal? OrgSaleSum
        {
            get
            {
                return orgSaleSum;
            }
            set
            {
                orgSaleSum = value;
                NotifyPropertyChanged("OrgSaleSum");
            }
        }

        public decimal? PrevInvoiceSum
        {
            get
            {
                return prevInvoiceSum;
            }
            set
            {
                prevInvoiceSum = value;
                NotifyPropertyChanged("PrevInvoiceSum");
            }
        }

        public decimal? PrevAdjustedSum
        {
            get
            {
                return prevAdjustedSum;
            }
            set
            {
                prevAdjustedSum = value;
                NotifyPropertyChanged("PrevAdjustedSum");
            }
        }

        public decimal? PrevSettledSum
        {
            get
            {
                return prevSettledSum;
            }
            set
            {
                prevSettledSum = value;
                NotifyPropertyChanged("PrevSettledSum");
            }
        }

        public decimal? InvoiceSum
        {
            get
            {
                return invoiceSum;
            }
            set
            {
                invoiceSum = value;
                NotifyPropertyChanged("InvoiceSum");
            }
        }

        public decimal? ResidualValueSum
        {
            get
            {
                return residualValueSum;
            }
            set
            {
                residualValueSum = value;
                NotifyPropertyChanged("ResidualValueSum");
            }
        }

        public decimal? AdjustmentSum
        {
            get
            {
                return adjustmentSum;
            }
            set
            {
                adjustmentSum = value;
                NotifyPropertyChanged("AdjustmentSum");
            }
        }

        public bool ButtonVisible
        {
            get
            {
                return buttonVisible;
            }

            set
            {
                buttonVisible = value;
                NotifyPropertyChanged("ButtonVisible");
            }
        }
        public int ValuationId
        {
            get { return (int)GetValue(ValuationIdProperty); }
            set { SetValue(ValuationIdProperty, value); }
        }
        /// <summary>
        /// Registered as a dependency property so it can be bound, and its change callback is what
        /// starts a load when the valuation changes.
        /// </summary>
        public static readonly DependencyProperty ValuationIdProperty =
            DependencyProperty.Register("ValuationId", typeof(int), typeof(Valuation), new PropertyMetadata(OnValuationIdChanged));
        /// <summary>
        /// Loads at once only while the control is visible. A hidden control is just flagged
        /// IsDirty instead of querying the server.
        /// </summary>
        private static void OnValuationIdChanged(DependencyObject d,
              DependencyPropertyChangedEventArgs e)
        {
            Valuation myObj = (Valuation)d;
            if (myObj.Visibility == Visibility.Visible)
            {
                myObj.LoadData();
            }
            else
            {
                myObj.IsDirty = true;
            }
        }

        /// <summary>
        /// Level passed to the summary query and read by SetupGroupHeaders. 3 is the starting value
        /// and the only one that leaves the summary grid ungrouped. RadioButton_Checked replaces it
        /// with the clicked radio's Tag.
        /// </summary>
        private int calcLevel = 3;

        /// <summary>
        /// Both main grids get PagedCollectionView wrappers so the header setup methods can add
        /// grouping, while the history sub-grid binds straight to its entity set. Checking
        /// Radio_CostType picks the starting view.
        /// </summary>
        public Valuation()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = Resources["JobExpenditureDomainContextDataSource"] as JobExpenditureDomainContext;
            ValuationData.ItemsSource = new PagedCollectionView(domainContext.JobValuationSummaryDataSetResults);
            ValuationSingleRecords.ItemsSource = new PagedCollectionView(domainContext.JobValuations);
            Radio_CostType.IsChecked = true;
            ValuationSingleRecords.RemovingSelectedRows += ValuationSingleRecords_RemovingSelectedRows;
            ValuationData.RemovingSelectedRows += ValuationData_RemovingSelectedRows;

            SubGrid.ItemsSource = domainContext.JobValuationHistories;
        }

        /// <summary>
        /// Only the first entity passed in is removed, even when several rows are selected.
        /// CancelEdit drops any open cell edit before the submit. When the submit completes,
        /// whether it succeeded or not, the data is reloaded.
        /// </summary>
        private void ValuationData_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            var toRemove = entities.Cast<JobValuationSummaryDataSetResult>().FirstOrDefault();
            this.domainContext.JobValuationSummaryDataSetResults.Remove(toRemove);
            ValuationData.CancelEdit();
            domainContext.SubmitChanges().Completed += (s,
                   e) =>
            {
                LoadData(LoadDataOperationArgs.Complex);
            };
        }
        /// <summary>
        /// Same flow as the summary grid, for single JobValuation rows: remove the first entity,
        /// cancel the open edit, submit, then reload once the submit completes.
        /// </summary>
        private void ValuationSingleRecords_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            var toRemove = entities.Cast<JobValuation>().FirstOrDefault();
            this.domainContext.JobValuations.Remove(toRemove);
            ValuationSingleRecords.CancelEdit();
            domainContext.SubmitChanges().Completed += (s,
                   e) =>
            {
                LoadData(LoadDataOperationArgs.Complex);
            };
        }
        /// <summary>
        /// NoLoad returns without touching anything. JobId is always refreshed from the current
        /// job, so a job switch is picked up on the next load.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.NoLoad)
                return;
            //Get latest ValuationId
            JobId = JobBook.Instance.CurrentJob.JobID;
            // With no valuation known, the server is asked for one. Its callback assigns
            // ValuationId, and that change callback starts a new load. This pass therefore stops
            // at the next check, because the value is still 0 here. A server result of 0 leaves
            // the value unchanged, so no reload follows.
            if (ValuationId == 0)
            {
                domainContext.GetValuationForInvoice(JobId).Completed += (s2, e2) =>
                {
                    var op = s2 as InvokeOperation<int>;
                    if (!op.HasError)
                    {
                        this.ValuationId = op.Value; 
                    }
                };
            }
            if (ValuationId == 0)
                return;

            // RefreshCurrent lets server values overwrite cached rows. Detaching every row absent
            // from this result keeps the entity set equal to the latest query, so rows deleted on
            // the server vanish from the grid.
            domainContext.Load(domainContext.GetValuationSummaryDataSetQuery(ValuationId, calcLevel), LoadBehavior.RefreshCurrent, loadOperation =>
            {
                var removeEntities = domainContext.JobValuationSummaryDataSetResults.Where(
                          entity => !loadOperation.Entities.Contains(entity)).ToList();
                removeEntities.ForEach(entity => domainContext.JobValuationSummaryDataSetResults.Detach(entity));

                SetupGroupHeaders();

                // The read-only state follows the first summary row. An ApprovalStatus of 40 locks
                // both grids; any other status, or an empty result, unlocks them.
                if (domainContext.JobValuationSummaryDataSetResults.FirstOrDefault() != null)
                {
                    if (domainContext.JobValuationSummaryDataSetResults.FirstOrDefault().ApprovalStatus == 40 && domainContext.JobValuationSummaryDataSetResults.FirstOrDefault().ApprovalStatus != null)
                    {
                        ValuationSingleRecords.IsReadOnly = true;
                        ValuationData.IsReadOnly = true;
                    }
                    else
                    {
                        ValuationSingleRecords.IsReadOnly = false;
                        ValuationData.IsReadOnly = false;
                    }
                }
                else
                {
                    ValuationSingleRecords.IsReadOnly = false;
                    ValuationData.IsReadOnly = false;
                }
            }, null);

            // Started right after the summary load without waiting for it, so the two callbacks
            // can finish in either order.
            domainContext.Load(domainContext.GetJobValuationQuery(JobBook.Instance.CurrentJob.JobID, ValuationId), LoadBehavior.RefreshCurrent, loadOperation =>
            {
                var removeEntities = domainContext.JobValuations.Where(
                          entity => !loadOperation.Entities.Contains(entity)).ToList();
                removeEntities.ForEach(entity => domainContext.JobValuations.Detach(entity));

                SetupSingleRecordHeaders();
                // CostValuationId is set by the non-expense dialog. The matching row is focused
                // once and the id is then cleared, so later reloads do not jump back to it.
                if (CostValuationId != null)
                {
                    var toFocus = domainContext.JobValuations.Where(x => x.CostValuationId == CostValuationId).FirstOrDefault();
                    if (toFocus != null)
                    {
                        ValuationSingleRecords.FocusOnNewRow(0, toFocus, true);
                    }
                    CostValuationId = null;
                }
                // Totals are computed here because JobValuations has just been refreshed.
                SummaryRecalc();

            }, null);
            // History is refreshed only after a single row has been selected and has supplied the
            // query keys.
            if (refRefId != 0)
            {
                domainContext.Refresh(domainContext.GetJobValuationHistoryQuery(JobBook.Instance.CurrentJob.JobID, ValuationId, refRefId, costType));
            }
        }

        /// <summary>
        /// Enumerable.Sum over decimal? skips nulls and returns 0 for an empty set, so .Value does
        /// not throw. For example, values 100, null and 50 give 150, and no rows give 0.
        /// </summary>
        private void SummaryRecalc()
        {
            OrgSaleSum = domainContext.JobValuations.Sum(x => x.OriginalSaleValue).Value;
            PrevInvoiceSum = domainContext.JobValuations.Sum(x => x.PreviousInvoiced).Value;
            PrevAdjustedSum = domainContext.JobValuations.Sum(x => x.PreviousRegulated).Value;
            PrevSettledSum = domainContext.JobValuations.Sum(x => x.PreviousSettled).Value;
            InvoiceSum = domainContext.JobValuations.Sum(x => x.InvoiceAmount).Value;
            ResidualValueSum = domainContext.JobValuations.Sum(x => x.ResidualValue).Value;
            AdjustmentSum = domainContext.JobValuations.Sum(x => x.Regulation).Value;
        }

        /// <summary>
        /// Tag "6" switches to the single-record view. Any other tag is taken as the calculation
        /// level for the summary grid.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Проверяем, является ли отправитель событием RadioButton
            RadioButton rb = sender as RadioButton;
            if (rb == null)
            {
                return;
            }

            // Проверяем, имеет ли отправитель событием RadioButton, что имеет "Тег"
            String strTag = rb.Tag as string;
            if (strTag == null)
            {
                return;
            }

            if (strTag == "6")
            {
                singleRecordRadioActivated = true;
                ValuationData.Visibility = Visibility.Collapsed;
                btnAddNonExpense.Visibility = Visibility.Visible;
                btnViewHistory.Visibility = Visibility.Visible;
                ValuationSingleRecords.Visibility = Visibility.Visible;
                LoadData(LoadDataOperationArgs.Complex);
            }
            else
            {
                singleRecordRadioActivated = false;

                btnAddNonExpense.Visibility = Visibility.Collapsed;
                btnViewHistory.Visibility = Visibility.Collapsed;
                ValuationSingleRecords.Visibility = Visibility.Collapsed;

                ValuationData.Visibility = Visibility.Visible;
                SubGrid.Visibility = Visibility.Collapsed;
                SubSplitter.Visibility = Visibility.Collapsed;
                // Collapses the history row to Auto height, first saving its current pixel height
                // in oldHeight so View History can restore it.
                if (SubGridRow.Height != new GridLength(1, GridUnitType.Auto))
                {
                    oldHeight = SubGridRow.ActualHeight;
                    SubGridRow.Height = new GridLength(1, GridUnitType.Auto);
                }
                // On a non-numeric tag TryParse sets calcLevel to 0, which SetupGroupHeaders
                // treats like any level other than 3 and groups. For example, tag "3" gives an
                // ungrouped summary and tag "1" groups by CostTypeText.
                int.TryParse(strTag, out this.calcLevel);
                LoadData(LoadDataOperationArgs.Complex);
            }
        }

        /// <summary>
        /// Deletes the whole valuation on the server. On error, pending changes are rejected; on
        /// success, the view is reloaded.
        /// </summary>
        private void OnClickDeleteValuationButton(object sender, RoutedEventArgs e)
        {
            domainContext.JobValuationDelete(ValuationId).Completed += (s2,
                   e2) =>
            {
                var op = s2 as InvokeOperation;
                if (op.HasError)
                {
                    this.domainContext.RejectChanges();
                }
                else
                {
                    LoadData(LoadDataOperationArgs.Complex);
                }
            };
        }

        /// <summary>
        /// Submits only when something changed and no submit is already running, so repeated cell
        /// edits do not start overlapping submits. The edit is committed first so the value reaches
        /// the entity. A failed submit rejects the changes; a successful one reloads.
        /// </summary>
        private void ValuationData_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                ValuationData.CommitEdit();
                domainContext.SubmitChanges().Completed += (s2,
                       e2) =>
                {
                    var op = s2 as SubmitOperation;
                    if (op.HasError)
                    {
                        this.domainContext.RejectChanges();
                    }
                    else
                    {
                        LoadData(LoadDataOperationArgs.Complex);
                    }
                };
            }
        }
        /// <summary>
        /// Same guard as the summary grid. With no selected row it returns after committing and
        /// leaves the changes pending. Otherwise it stamps the selected row's UpdateDate with local
        /// time before submitting.
        /// </summary>
        private void ValuationSingleRecords_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                ValuationSingleRecords.CommitEdit();
                if (ValuationSingleRecords.SelectedItem == null)
                {
                    return;
                }
                ((JobValuation)ValuationSingleRecords.SelectedItem).UpdateDate = DateTime.Now;
                domainContext.SubmitChanges().Completed += (s2,
                       e2) =>
                {
                    var op = s2 as SubmitOperation;
                    if (op.HasError)
                    {
                        this.domainContext.RejectChanges();
                    }
                    else
                    {
                        LoadData(LoadDataOperationArgs.Complex);
                    }
                };
            }
        }

        /// <summary>
        /// Applies grouping to the summary grid's view. Any edit in progress is cancelled before
        /// the group descriptions are cleared and rebuilt.
        /// </summary>
        private void SetupGroupHeaders()
        {
            if (ValuationData.ItemsSource is PagedCollectionView)
            {
                var view = ValuationData.ItemsSource as PagedCollectionView;

                if (view != null)
                {
                    if (view.CanGroup == true)
                    {
                        if (view.IsEditingItem && view.CanCancelEdit)
                        {
                            view.CancelEdit();
                        }
                        view.GroupDescriptions.Clear();

                        // Level 3 shows flat rows. Every other level groups rows by CostTypeText.
                        if (calcLevel != 3)
                        {
                            PropertyGroupDescription groupDesc = new PropertyGroupDescription("CostTypeText");
                            view.GroupDescriptions.Add(groupDesc);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Single-record rows are always grouped by CostTypeText. Any open edit is cancelled first,
        /// as in SetupGroupHeaders.
        /// </summary>
        private void SetupSingleRecordHeaders()
        {
            if (ValuationSingleRecords.ItemsSource is PagedCollectionView)
            {
                var view = ValuationSingleRecords.ItemsSource as PagedCollectionView;

                if (view != null)
                {
                    if (view.CanGroup == true)
                    {
                        if (view.IsEditingItem && view.CanCancelEdit)
                        {
                            view.CancelEdit();
                        }
                        view.GroupDescriptions.Clear();
                        PropertyGroupDescription groupDesc = new PropertyGroupDescription("CostTypeText");
                        view.GroupDescriptions.Add(groupDesc);
                    }
                }
            }

        }

        private void ValuationData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation, and only Yes calls the approve operation. The grids are locked as
        /// soon as it completes, and the reload then sets read-only again from the first row's
        /// ApprovalStatus.
        /// </summary>
        private void btnApprove_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64181), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Closed += (ss, ee) =>
            {
                if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                {
                    domainContext.JobValuationApprove(ValuationId).Completed += (sss, eee) =>
                    {
                        ValuationSingleRecords.IsReadOnly = true;
                        ValuationData.IsReadOnly = true;
                        LoadData(LoadDataOperationArgs.Complex);
                    };
                }
            };
            msgBox.Show();
        }

        /// <summary>
        /// Confirmation-gated revoke. The grids are unlocked when the call completes, and the
        /// reload then derives read-only from ApprovalStatus.
        /// </summary>
        private void btnRevoke_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64182), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Closed += (ss, ee) =>
            {
                if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                {
                    domainContext.JobValuationApproveRevoke(ValuationId).Completed += (sss, eee) =>
                    {
                        ValuationSingleRecords.IsReadOnly = false;
                        ValuationData.IsReadOnly = false;
                        LoadData(LoadDataOperationArgs.Complex);
                    };
                }
            };
            msgBox.Show();
        }

        /// <summary>
        /// Opens the non-expense dialog for this valuation. Only an OK result stores the new
        /// CostValuationId and reloads, which lets OnLoadData focus the new row.
        /// </summary>
        private void OnNonExpenseClick(object sender, RoutedEventArgs e)
        {
            var dlg = new ValuationNonExpenseDlg(this.ValuationId);
            dlg.Closed += (s2,
                    e2) =>
            {
                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                {
                    CostValuationId = dlg.CostValuationId;
                    LoadData(LoadDataOperationArgs.Complex);
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// Id of a row to focus after the next JobValuations load. It is null when there is nothing
        /// to focus.
        /// </summary>
        public int? CostValuationId = null;

        /// <summary>
        /// When both query keys are set, the history is refreshed first, and then the sub-grid and
        /// splitter are toggled. Hiding saves the row's pixel height and switches it to Auto;
        /// showing restores oldHeight as a pixel height.
        /// </summary>
        private void OnViewHistoryClick(object sender, RoutedEventArgs e)
        {
            if (refRefId != 0 && costType != 0)
            {
                domainContext.Refresh(domainContext.GetJobValuationHistoryQuery(JobBook.Instance.CurrentJob.JobID, ValuationId, refRefId, costType));
            }
            if (SubGrid.Visibility == Visibility.Visible)
            {
                SubGrid.Visibility = Visibility.Collapsed;
                SubSplitter.Visibility = Visibility.Collapsed;

                if (SubGridRow.Height != new GridLength(1, GridUnitType.Auto))
                {
                    oldHeight = SubGridRow.ActualHeight;
                    SubGridRow.Height = new GridLength(1, GridUnitType.Auto);
                }
            }
            else
            {
                SubGrid.Visibility = Visibility.Visible;
                SubSplitter.Visibility = Visibility.Visible;
                if (SubGridRow.Height != new GridLength(1, GridUnitType.Pixel))
                {
                    SubGridRow.Height = new GridLength(oldHeight, GridUnitType.Pixel);
                }
            }
        }

        /// <summary>
        /// Pixel height the history row gets the first time it is opened, before any height has
        /// been saved.
        /// </summary>
        private double oldHeight = 300;
        /// <summary>
        /// Sends the delete to whichever grid is currently shown, based on
        /// singleRecordRadioActivated.
        /// </summary>
        private void OnDelRecordClick(object sender, EventArgs e)
        {
            if (singleRecordRadioActivated)
            {
                ValuationSingleRecords.RemoveSelectedRows();
            }
            else
            {
                ValuationData.RemoveSelectedRows();
            }
        }
        /// <summary>
        /// Only JobValuation selections update the history keys. The query is refreshed here only
        /// while the sub-grid is visible; otherwise it is refreshed when the grid is opened or on
        /// the next load.
        /// </summary>
        private void SingleRecords_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems != null && e.AddedItems.Count > 0 && e.AddedItems[0] is JobValuation)
            {
                refRefId = ((JobValuation)e.AddedItems[0]).RefRecId;
                costType = ((JobValuation)e.AddedItems[0]).CostType;
                if (SubGrid.Visibility == Visibility.Visible)
                {
                    domainContext.Refresh(domainContext.GetJobValuationHistoryQuery(JobBook.Instance.CurrentJob.JobID, ValuationId, refRefId, costType));
                }
            }
        }

        private void OnCopy2InvoiceClick(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Calls the revoke operation for the valuation, sets both grids' read-only state when it
        /// completes, and reloads. The reload then resets that state from ApprovalStatus.
        /// </summary>
        private void OnUnapproveRecordsClick(object sender, RoutedEventArgs e)
        {
            domainContext.JobValuationApproveRevoke(ValuationId).Completed += (s2,
                    e2) =>
            {
                ValuationData.IsReadOnly = true;
                ValuationSingleRecords.IsReadOnly = true;
                LoadData(LoadDataOperationArgs.Complex);
            };
        }

        /// <summary>
        /// Calls the approve operation, sets both grids' read-only state, and reloads, which again
        /// derives the final state from ApprovalStatus.
        /// </summary>
        private void OnApproveRecordsClick(object sender, RoutedEventArgs e)
        {
            domainContext.JobValuationApprove(ValuationId).Completed += (s2,
                    e2) =>
                {
                    ValuationData.IsReadOnly = false;
                    ValuationSingleRecords.IsReadOnly = false;
                    LoadData(LoadDataOperationArgs.Complex);
                };
        }

        /// <summary>
        /// Asks the server to add records to this valuation, then reloads so the new rows and
        /// totals show up.
        /// </summary>
        private void OnAddMissingLinesClick(object sender, RoutedEventArgs e)
        {
            domainContext.JobValuationAddRecords(ValuationId).Completed += (s2,
                   e2) =>
            {
                LoadData(LoadDataOperationArgs.Complex);
            };
        }

    }
}
