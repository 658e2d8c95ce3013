/*
 * Shows the current job's adjustments in a master grid, with the selected adjustment's detail rows
 * and approvers beside it, all held in one JobExpenditureHourDomainContext. RefreshDataOnGrid
 * reloads the list, and focusJobReservationId carries the adjustment to reselect across that
 * reload. Choosing a row in dtgJobAdjustment loads its approvers, and setting SelectedItemMain
 * loads its detail rows. Edits in the detail grid recompute the ExpType 9 summary row and submit
 * the changes. Approver adds and removes run through a BatchLoader whose callback reloads the
 * approvers, and IsBusy follows the context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Client.Views.PurchaseOrder;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class Adjustments : BaseUserControlView
    {
        private const int newProposal = 0;

        /// <summary>
        /// Replaced by a new BatchLoader on each approver add or remove, so it only holds the batch
        /// of the latest approver change.
        /// </summary>
        BatchLoader BatchSaver;
        #region public properties

        JobAdjustmentView selectedItemMain;
        public JobAdjustmentView SelectedItemMain
        {
            get { return selectedItemMain; }
            set
            {
                selectedItemMain = value;
                if (value != null)
                {
                    // Visibility is decided only when the load completes, so until then the grid
                    // keeps its previous state; it is hidden on error and also when the detail set
                    // is empty.
                    domainContext.Refresh(domainContext.GetJobAdjustmentDetailQuery(value.AdjustmentId))
                        .Completed += (s, e) =>
                        {
                            var result = s as OperationBase;
                            if (!result.HasError && domainContext.JobAdjustmentDetails.Count > 0)
                            {
                                grdDetails.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                grdDetails.Visibility = Visibility.Collapsed;
                            }

                        };
                }
                else
                {
                    grdDetails.Visibility = Visibility.Collapsed;
                }
                // Raised at once, before the detail load above has finished.
                NotifyPropertyChanged("SelectedItemMain");
            }

        }

        public int CurrentJobId
        {
            get
            {
                // Read on each access rather than cached, so a reload after the current job
                // changes queries the new job.
                return JobBook.Instance.CurrentJob.JobID;
            }
        }

        #endregion

        #region Private Members
        private JobExpenditureHourDomainContext domainContext = new JobExpenditureHourDomainContext();

        /// <summary>
        /// Read once, when the field is initialised; the constructor uses it to pick which detail
        /// columns appear.
        /// </summary>
        private string sysvar971 = EnumMessageBasicSettingHelper.GetBasicSetting(971);

        /// <summary>
        /// Id of the adjustment to reselect after the next list reload; OnAdjustmentsCompleted
        /// clears it once it has been used.
        /// </summary>
        int? focusJobReservationId;

        #endregion

        #region Constructor
        public Adjustments()
        {
            InitializeComponent();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            // Both grids are bound directly to the context's entity sets, so later loads and
            // clears show up in them in place.
            grdDetails.ItemsSource = domainContext.JobAdjustmentDetails;
            dgApproval.ItemsSource = domainContext.JobAdjustmentApprovers;

            ((WBAutoCompleteColumn)this.dgApproval["wbACB_Resource"]).ItemsSource = domainContext.Resses;
            ((WBAutoCompleteColumn)this.dgApproval["wbACB_ApprovedBy"]).ItemsSource = domainContext.Resses;

            // Only the exact value "1" hides the invoiced columns; any other value, including an
            // empty one, hides the TALRATOR, completion-rate and previous-adjustment columns
            // instead. Customization is switched off for each hidden column.
            if (sysvar971 == "1")
            {
                this.grdDetails["InvoicedTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["unbilledTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["Recognised_invoicedTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["PreviouslyPartielInvoicedTxt"].Visibility = Visibility.Collapsed;
                DataGridColumnProperties.SetAllowCustomization(grdDetails["InvoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["unbilledTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["Recognised_invoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["PreviouslyPartielInvoicedTxt"], false);
            }
            else
            {
                this.grdDetails["NewTALRATORTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["ExpensePartInvoicedTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["PreviouslyAdjustmentsTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["ActualTALRATORTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["CompletionRateTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["PreviouslyPartielInvoiced"].Visibility = Visibility.Collapsed;
                DataGridColumnProperties.SetAllowCustomization(grdDetails["NewTALRATORTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["ExpensePartInvoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["ActualTALRATORTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["CompletionRateTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["PreviouslyAdjustmentsTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["PreviouslyPartielInvoiced"], false);
            }

            // Fills the resource list that both autocomplete columns in the approver grid share;
            // nothing waits for it to finish.
            domainContext.Load(domainContext.GetRessForACBQuery());
        }
        #endregion

        #region Base Overrides
        protected override void OnLoadData(bool isReload)
        {
            // No reload is started while a load or submit is still running.
            if (!IsBusy)
            {
                RefreshDataOnGrid();
            }
        }
        #endregion

        #region Private Methods

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so the view is busy whenever
            // either operation is under way.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void RefreshDataOnGrid()
        {
            // An id that is already set, such as one from the create dialog, is kept; otherwise
            // the current selection is remembered so that it can be restored after the list is
            // cleared.
            if (!focusJobReservationId.HasValue)
            {
                if (dtgJobAdjustment.SelectedItem is JobAdjustmentView)
                    focusJobReservationId = (dtgJobAdjustment.SelectedItem as JobAdjustmentView).AdjustmentId;
            }
            // Cleared before loading so that rows from an earlier load or another job do not
            // linger.
            domainContext.JobAdjustmentViews.Clear();
            domainContext.Load<JobAdjustmentView>(domainContext.GetAllJobAdjustmentViewQuery(CurrentJobId)).Completed += OnAdjustmentsCompleted;
        }

        private void OnAdjustmentsCompleted(object sender, EventArgs e)
        {
            // On error the grid is left as it was and any pending focus id stays set until a later
            // successful load.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                dtgJobAdjustment.ItemsSource = domainContext.JobAdjustmentViews;
                if (focusJobReservationId.HasValue)
                {
                    // After a delete, for example, the remembered id 17 is no longer in the list,
                    // so no row matches and the code falls through to select the first row.
                    JobAdjustmentView focusAdjustment = domainContext.JobAdjustmentViews.FirstOrDefault(x => x.AdjustmentId == focusJobReservationId);
                    focusJobReservationId = null;

                    if (focusAdjustment != null)
                    {
                        dtgJobAdjustment.FocusOnNewRow(0, focusAdjustment);
                        return;
                    }
                }
                JobAdjustmentView firstItem = domainContext.JobAdjustmentViews.FirstOrDefault();
                // Null when the job has no adjustments; that clears the selection, and the
                // selection handler then collapses the tab control.
                dtgJobAdjustment.SelectedItem = firstItem;
            }
        }

        private void OnClickDeleteAdjustment(object sender, RoutedEventArgs e)
        {
            if (dtgJobAdjustment.SelectedItem is JobAdjustmentView)
            {
                JobAdjustmentView item = dtgJobAdjustment.SelectedItem as JobAdjustmentView;

                // The flag says whether the job itself must be reloaded after the delete. The
                // server delete takes the current user's id and the adjustment id.
                Action<bool> deleteIt =  jobStatusChanged =>
                {
                    domainContext.DeleteJobAdjustmentView(WebContext.Current.User.UserID, item.AdjustmentId)
                        .Completed += (s, arg) =>
                        {
                            if (!RIAHelper.CheckError(s as OperationBase))
                            {
                                // The server returns a bool; when it is false nothing is refreshed
                                // and no message is shown.
                                var b = (s as InvokeOperation<bool>).Value;
                                if (b)
                                {
                                    RefreshDataOnGrid();
                                    if (jobStatusChanged)
                                    {
                                        JobBook.Instance.SetCurrentJob(JobBook.Instance.CurrentJob.JobID);
                                        JobBook.Instance.TabItemNewJobList.UpdateSingleJob(JobBook.Instance.CurrentJob.JobID);
                                    }
                                }
                            }
                        };
                };
                
                //type 4 is previously adjustment, type 5 is manual previously adjustment
                if (item.AdjustmentType == 4 || item.AdjustmentType == 5)
                {
                    // Single throws unless enum list 33 holds exactly one entry for the value.
                    // Message 64814 is formatted with the description of this adjustment's type
                    // and the description of value 3.
                    EnumDescr typeDescr1 = EnumMessageBasicSettingHelper.GetEnumDescr(33).Single(x => x.EnumVal == item.AdjustmentType);
                    EnumDescr typeDescr2 = EnumMessageBasicSettingHelper.GetEnumDescr(33).Single(x => x.EnumVal == 3);
                    string errMsg = string.Format(EnumMessageBasicSettingHelper.GetMessage(64814), typeDescr1.EnumDescr1, typeDescr2.EnumDescr1);
                    var msg = new WorkBookMessageInputBox("WorkBook",
                                               errMsg,
                                                MessageBoxButtons.CancelOK,
                                                  Controls.MessageBoxType.Warning);
                    // Only OK runs the delete, and it also reloads the job; cancelling or closing
                    // the box does nothing.
                    msg.Closed += (s2, e2) =>
                    {
                        if (msg.MessageBoxResult == MessageBoxResult.OK)
                        {
                            deleteIt.Invoke(true);
                        }
                    };
                    msg.Show();
                }
                else 
                {
                    // Other adjustment types are deleted without confirmation and without
                    // reloading the job.
                    deleteIt.Invoke(false);
                }

                
            }
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            if (dtgJobAdjustment.SelectedItem is JobAdjustmentView)
            {
                JobAdjustmentView item = dtgJobAdjustment.SelectedItem as JobAdjustmentView;

                ResourceDlg dlg = new ResourceDlg(item.AdjustmentId, 29);
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult == true)
                    {
                        // A fresh batch is used for each change; DetachAndUpdate runs when it has
                        // finished, so the approver grid then reflects the server.
                        BatchSaver = new BatchLoader(domainContext);
                        BatchSaver.Add(domainContext.JobAdjustmentApproverAdd(item.AdjustmentId, dlg.ResourceId));
                        BatchSaver.Execute(this.DetachAndUpdate);
                    }
                };
                dlg.Show();
            }
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            JobAdjustmentApprover selectedItem = dgApproval.SelectedItem as JobAdjustmentApprover;
            // With no approver selected nothing is sent.
            if (selectedItem == null) return;
            BatchSaver = new BatchLoader(domainContext);
            BatchSaver.Add(domainContext.JobAdjustmentApproverRemove(selectedItem.JobAdjustmentId, selectedItem.ResourceId));
            BatchSaver.Execute(this.DetachAndUpdate);

        }

        private void OnClickCreateNewAdjustment(object sender, RoutedEventArgs e)
        {

            CreateJobAdjustment create = new CreateJobAdjustment(JobBook.Instance.CurrentJob);
            create.Closed += (ss, ee) =>
            {
                if (create.DialogResult.Value)
                {
                    // Setting the id before the refresh makes RefreshDataOnGrid keep it instead of
                    // remembering the old selection, so the new adjustment gets focus.
                    focusJobReservationId = create.JobReservationId;
                    RefreshDataOnGrid();
                }
            };
            create.Show();
        }

        private void dtgJobAdjustment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The approver tab is shown only while an adjustment is selected, and its approvers
            // are refreshed on each selection change; otherwise the tab is hidden and the approver
            // set is emptied.
            if (((CustomDataGrid)sender).SelectedItem is JobAdjustmentView)
            {
                tabControl.Visibility = Visibility.Visible;
                JobAdjustmentView item = ((CustomDataGrid)sender).SelectedItem as JobAdjustmentView;
                domainContext.Refresh(domainContext.GetJobAdjustmentApproversQuery(item.AdjustmentId));
            }
            else
            {
                tabControl.Visibility = Visibility.Collapsed;
                domainContext.JobAdjustmentApprovers.Clear();
            }
        }

        /// <summary>
        /// Only rows of ExpType 1, 2 or 4 can be edited, and only in NewAdjustment and NewTALRATOR.
        /// CompletionRate can also be edited, but only on ExpType 1 rows that have a Price. Every
        /// other cell is cancelled, which also keeps the ExpType 9 summary row read-only.
        /// </summary>
        private void grdDetails_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            JobAdjustmentDetail row = (e.Row.DataContext as JobAdjustmentDetail);
            if (row.ExpType == 1 || row.ExpType == 2 || row.ExpType == 4)
            {
                if (e.Column is WBDecimalColumn)
                {
                    WBDecimalColumn col = e.Column as WBDecimalColumn;
                    if (col.ColumnName == "NewAdjustment" || col.ColumnName == "NewTALRATOR")
                    {
                        e.Cancel = false;
                        return;
                    }
                }

                if (e.Column is WBPercentageColumn)
                {
                    WBPercentageColumn col = e.Column as WBPercentageColumn;
                    if (col.ColumnName == "CompletionRate")
                    {
                        if (row.Price != null && row.ExpType == 1)
                        {
                            e.Cancel = false;
                            return;
                        }
                    }
                }
                e.Cancel = true;
                return;
            }
            e.Cancel = true;
        }

        private void grdDetails_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while the context is loading or submitting are neither summed nor
            // submitted.
            if (IsBusy)
                return;
            // Committing first makes the edited value part of the entity before the totals are
            // summed.
            grdDetails.CommitEdit();
            JobAdjustmentDetail summaryRow = domainContext.JobAdjustmentDetails.FirstOrDefault(x => x.ExpType == 9);
            if (summaryRow != null)
            {
                // The summary row is the sum of every other row; for example, rows of 100 and -40
                // give a summary of 60, and the summary row itself is excluded so that it is not
                // counted twice.
                summaryRow.NewAdjustment = domainContext.JobAdjustmentDetails.Where(x => x.ExpType != 9).Sum(x => x.NewAdjustment);
                summaryRow.NewTALRATOR = domainContext.JobAdjustmentDetails.Where(x => x.ExpType != 9).Sum(x => x.NewTALRATOR);
            }

            // Submits every pending change in the context, including the recomputed summary row.
            domainContext.SubmitChanges();
        }

        private void DetachAndUpdate(object sender, EventArgs e)
        {
            var selectedItem = dgApproval.SelectedItem as JobAdjustmentApprover;
            // The reload needs a selected approver row, because its JobAdjustmentId picks which
            // adjustment to query; with no selection or while busy, the grid is not updated.
            if (!IsBusy && selectedItem != null)
            {
                // RefreshCurrent overwrites local values with the server's values. Any approver
                // the server no longer returns is then detached, so with local A, B and C and a
                // server result of A and C, B leaves the grid.
                domainContext.Load(domainContext.GetJobAdjustmentApproversQuery(selectedItem.JobAdjustmentId), LoadBehavior.RefreshCurrent, 
                    loadOperation =>
                    {
                        // The view is re-enabled whenever the reload completes.
                        IsEnabled = true;
                        var detachedEntities = domainContext.JobAdjustmentApprovers.Where(
                            entity => !loadOperation.Entities.Contains(entity)).ToList();
                        detachedEntities.ForEach(entity =>
                        {
                            domainContext.JobAdjustmentApprovers.Detach(entity);
                        });
                    }, null);
            }
        }

        #endregion

        private void ApproveAdjustmentButton_Click(object sender, RoutedEventArgs e)
        {
            JobAdjustmentView currentItem = dtgJobAdjustment.SelectedItem as JobAdjustmentView;
            // Approval needs a selected adjustment and an idle context.
            if (!IsBusy && currentItem != null)
            {
                Action<bool> approveIt = jobStatusChanged =>
                {
                    // The approve call takes a list of ids; here it always holds just the selected
                    // adjustment.
                    List<int> jobAdjustmentIds = new List<int>();
                    jobAdjustmentIds.Add(currentItem.AdjustmentId);
                    // The completion handler does not check for errors: the list reload and the
                    // optional job reload run after any outcome.
                    domainContext.JobAdjustmentApprove(jobAdjustmentIds).Completed += (ss, ee) =>
                    {
                        RefreshDataOnGrid();
                        if (jobStatusChanged)
                        {
                            JobBook.Instance.SetCurrentJob(JobBook.Instance.CurrentJob.JobID);
                            JobBook.Instance.TabItemNewJobList.UpdateSingleJob(JobBook.Instance.CurrentJob.JobID);
                        }
                    };
                };

                approveIt.Invoke(currentItem.AdjustmentType == 4 || currentItem.AdjustmentType == 5); //Approving last adjustment change job status
            }
        }

    }
}
