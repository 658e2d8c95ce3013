/*
 * Lets the user move material quantities off the current job, optionally to a job of a chosen
 * customer, by editing a server-side staging table of rows for that job. The constructor starts
 * loading customers, that customer's jobs and the staging rows through two domain contexts.
 * Editing a row's move quantity or its move-all checkbox submits the change at once and recomputes
 * the total shown below the grid. OK asks for confirmation with that total and then runs the move
 * on the server with the chosen job, date, explanation and price flag. Cancel has the server clean
 * up the staging rows before the dialog closes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using JobExpenditureHourDomainContext = WorkBook.Server.Services.JobBook.JobExpenditureHour.JobExpenditureHourDomainContext;
using Job = WorkBook.Server.Services.JobBook.JobExpenditureHour.Job;
using Ress = WorkBook.Server.Services.JobBook.JobExpenditureHour.Ress;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class JobMoveMaterialChildWindow : WBChildWindow
    {
        /// <summary>
        /// Supplies the customer list (Resses), the target jobs and the approval-text check.
        /// </summary>
        private JobExpenditureHourDomainContext domainService;
        /// <summary>
        /// Holds the staging rows bound to the grid and runs the cleanup, select, show-previous and
        /// execute operations.
        /// </summary>
        private JobExpenditureDomainContext expDomainService;
        /// <summary>
        /// Sum of MoveQty over the staging rows, set by SetTotalQty; it stays null until the first
        /// load or select completes, and that changes the confirmation text.
        /// </summary>
        private decimal? moveMaterialsum = null;
        /// <summary>
        /// Date passed to the move; SetMoveDate, the date picker and the OK confirmation all
        /// overwrite it.
        /// </summary>
        private DateTime? moveDate = DateTime.Now;
        /// <summary>
        /// Target job id; it stays null unless a job is picked before confirming.
        /// </summary>
        private int? moveToJobId = null;
        private bool isCheckBoxClicked = false;
        /// <summary>
        /// Header checkbox of the move-all column, captured when it loads; SetMoveAllCheckBoxHeader
        /// needs it set before it runs.
        /// </summary>
        private CheckBox moveAllCheckBox;
        private bool totalSumMove = false;

        public int CurrentJob { get; set; }
        public int RessId { get; set; }

        public bool UpdatePrice { get; set; }
        
        public JobMoveMaterialChildWindow(int currentJob, int ressId, string jobName, int compId)
        {
            InitializeComponent();
            domainService = new JobExpenditureHourDomainContext();
            expDomainService = new JobExpenditureDomainContext();
            MoveDatePicker.IsEnabled = false;
            // The move date can only be edited when this basic setting reads "1"; otherwise the
            // picker stays disabled and shows the date SetMoveDate chooses.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(
                        (int)EnumMessageBasicSettingHelper.MessageBasicSettingId.AlwaysRecordStatusAndPriceUpdates)
                    .Equals("1"))
            {
                MoveDatePicker.IsEnabled = true;
            }
            CurrentJob = currentJob;
            RessId = ressId;
            // These loads are started without waiting for each other, and each completion handler
            // fills only its own control.
            GetCustormers();
            GetJob(RessId);
            GetJobMatExpMoveMatTmp();
            SetMoveDate();
            this.Title = "Move materials from job:" + ' ' + CurrentJob.ToString() + " - " + jobName;
            this.MaterialJobDataGrid.ItemsSource = this.expDomainService.JobMatExpMoveMatTmps;
            // Shows approveText when the server reports that approval is needed for compId; on
            // error the text keeps its XAML visibility.
            domainService.ShowApprovalRequiredText(compId).Completed +=
                (s, e) =>
                {
                    var lo = s as InvokeOperation<bool>;
                    if (!lo.HasError)
                    {
                        if (lo.Value)
                        { approveText.Visibility = Visibility.Visible; }
                        else { approveText.Visibility = Visibility.Collapsed; }
                    }
                };
        }

        /// <summary>
        /// The staging rows for this job are deleted on the server first; the dialog closes with
        /// false only if that cleanup succeeds, otherwise it stays open.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.expDomainService.JobMatExpMoveMatCleanup(this.CurrentJob).Completed +=
           new EventHandler(this.JobMatExpMoveMatCleanupCompleted);
        }

        private void JobMatExpMoveMatCleanupCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.DialogResult = false;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string message = null;

            // Example: rows with MoveQty 2.5 and 10 give 12.5, shown after message 64360 as
            // "12.50", or "12,50" in a culture with a decimal comma.
            if (this.moveMaterialsum != null)
            {
                CultureInfo culture = CultureInfo.CurrentCulture;
                message = EnumMessageBasicSettingHelper.GetMessage(64360) + ' ' 
                    + ((decimal)this.moveMaterialsum).ToString("0.00", culture);
            }
            else
            {
                message = EnumMessageBasicSettingHelper.GetMessage(64360);
            }
            WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox(
                "WorkBook",
                message,
                MessageBoxButtons.OKCancel,
                MessageBoxType.Question);
            messageBox.Show();
            messageBox.Closed +=
                new EventHandler(OnConfirmMessageBoxClosed);
        }

        private void OnConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // Without a selection, moveToJobId keeps its earlier value, which is null at
                // first.
                if (this.JobCompleteBox.SelectedItem != null)
                {
                    Job job = this.JobCompleteBox.SelectedItem as Job;
                    this.moveToJobId = job.JobID;
                }

                // The picker is read again here because it can hold null when the record-move box
                // is checked.
                this.moveDate = this.MoveDatePicker.SelectedDate;

                // Disabled until the execute call completes, so a second click cannot start
                // another move.
                this.OKButton.IsEnabled = false;
                this.expDomainService.JobMatExpMoveMatExecute(this.CurrentJob, this.moveDate,
                    this.moveToJobId, this.ExplanationTextBox.Text, this.totalSumMove, this.UpdatePrice).Completed +=
                    new EventHandler(this.JobMatExpMoveMatExecuteCompleted);
            }
        }

        /// <summary>
        /// The button is re-enabled either way; only success closes the dialog with true, and an
        /// error leaves it open for another attempt.
        /// </summary>
        private void JobMatExpMoveMatExecuteCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.OKButton.IsEnabled = true;
                this.DialogResult = true;
            }
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                this.OKButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// Reloads the target-job list for the customer picked; a cleared selection or a non-Ress
        /// item leaves the list as it is.
        /// </summary>
        private void OnCustomerCompleteBoxSelectionChanged(
            object sender,
            SelectionChangedEventArgs e)
        {
            if (this.CustomerCompleteBox.SelectedItem != null)
            {
                Ress ress = this.CustomerCompleteBox.SelectedItem as Ress;
                if (ress != null)
                {
                    this.GetJob(ress.RessID);
                }
            }
        }

        private void GetCustormers()
        {
            // Clearing first keeps entities from an earlier load out of the list.
            this.domainService.Resses.Clear();
            this.domainService.Load(this.domainService.GetRessQuery()).Completed +=
                new EventHandler(GetRessQueryCompleted);
        }

        private void GetRessQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Preselects the customer whose id was passed in, or nothing if that id is not in
                // the loaded list.
                this.CustomerCompleteBox.ItemsSource = this.domainService.Resses;
                this.CustomerCompleteBox.SelectedItem = this.domainService.
                    Resses.Where(c => c.RessID == this.RessId).FirstOrDefault();
            }
        }

        private void GetJob(int ressId)
        {
            // Jobs of a previously selected customer are removed so the box lists only ressId's
            // jobs; CurrentJob is passed to the query with it.
            this.domainService.Jobs.Clear();
            domainService.Load(domainService.GẹtJobByRessIdQuery(this.CurrentJob, ressId)).Completed +=
                new EventHandler(GetJobCompleted);
        }

        private void GetJobCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.JobCompleteBox.ItemsSource = this.domainService.Jobs;
            }
        }

        private void GetJobMatExpMoveMatTmp()
        {
            // Commits any open cell edit before the rows it belongs to are cleared and reloaded.
            this.MaterialJobDataGrid.CommitEdit();
            this.expDomainService.JobMatExpMoveMatTmps.Clear();
            expDomainService.Load(expDomainService.GetJobMatExpMoveMatTmpQuery(this.CurrentJob)).Completed +=
                new EventHandler(GetJobMatExpMoveMatTmpCompleted);
        }

        private void GetJobMatExpMoveMatTmpCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The total is recomputed only after the fresh rows arrive.
                this.SetTotalQty();
            }
        }

        private void OnMaterialJobDataGridCellEditEnded(
            object sender,
            DataGridCellEditEndedEventArgs e)
        {
            // Skipped while a move-all checkbox change is being submitted, since that handler has
            // already set MoveQty and MoveAll.
            if (!this.isCheckBoxClicked)
            {
                JobMatExpMoveMatTmp jobMatExpMoveMatTmp = e.Row.DataContext as JobMatExpMoveMatTmp;
                decimal? moveQty = jobMatExpMoveMatTmp.MoveQty;
                decimal? qty = jobMatExpMoveMatTmp.Qty;
                // The lifted comparison is false when either value is null. Example: Qty 10 and
                // MoveQty 12 clamp MoveQty to 10 and set MoveAll; MoveQty 4 or null clears
                // MoveAll.
                if ((moveQty >= qty) && moveQty.HasValue && qty.HasValue)
                {

                    jobMatExpMoveMatTmp.MoveQty = jobMatExpMoveMatTmp.Qty;
                    jobMatExpMoveMatTmp.MoveAll = true;
                }
                else
                {
                    jobMatExpMoveMatTmp.MoveAll = false;
                }
                // Header, total and submit follow each edit, so the server staging row stays in
                // step with the grid.
                this.SetMoveAllCheckBoxHeader();
                this.SetTotalQty();
                this.SubmitChangeToDomainService();
            }
        }

        private void OnMaterialJobDataGridSelectionChanged(
            object sender,
            SelectionChangedEventArgs e)
        {
            WBDataGrid dataGrid = sender as WBDataGrid;
            if (dataGrid.SelectedItem != null)
            {
                JobMatExpMoveMatTmp item = dataGrid.SelectedItem as JobMatExpMoveMatTmp;
                // Shows the selected row's registration date in the picker.
                MoveDatePicker.SelectedDate = item.RegDate;
            }
        }

        private void SubmitChangeToDomainService()
        {
            // No submit runs while a load or another submit is in progress, or when nothing
            // changed; the edit then stays pending in the context.
            if (this.expDomainService.HasChanges && !this.expDomainService.IsLoading
                                        && !this.expDomainService.IsSubmitting)
            {
                this.MaterialJobDataGrid.CommitEdit();
                this.expDomainService.SubmitChanges().Completed += new EventHandler(SubmitChangesCompleted);
            }
        }

        /// <summary>
        /// Clears the flag whether or not the submit failed, so cell edits are handled again.
        /// </summary>
        private void SubmitChangesCompleted(object sender, EventArgs e)
        {
            this.isCheckBoxClicked = false;
        }

        /// <summary>
        /// Calls the show-previous operation with false and reloads the rows when it succeeds.
        /// </summary>
        private void ShowPreviousMoveRecord()
        {
            this.expDomainService.JobMatExpMoveMatShowPreviousMovedRecords(
                this.CurrentJob,
                false).Completed +=
                new EventHandler(this.JobMatExpMoveMatShowPreviousMovedRecordsCompleted);
        }

        /// <summary>
        /// Resets the move date for the new checkbox state, then passes that state to the server
        /// and reloads the rows, so the grid shows the records the server chose.
        /// </summary>
        private void OnRecordMoveCheckBoxClick(object sender, RoutedEventArgs e)
        {
            SetMoveDate();
            CheckBox checkBox = sender as CheckBox;
            this.expDomainService.JobMatExpMoveMatShowPreviousMovedRecords(
                this.CurrentJob,
                checkBox.IsChecked)
                .Completed += new EventHandler(this.JobMatExpMoveMatShowPreviousMovedRecordsCompleted);
        }

        private void JobMatExpMoveMatShowPreviousMovedRecordsCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.GetJobMatExpMoveMatTmp();
            }
        }

        private void OnMoveAllCheckBoxLoaded(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            this.moveAllCheckBox = checkBox;
        }

        /// <summary>
        /// Selecting all rows is done by a server query; RefreshCurrent makes the returned values
        /// overwrite the cached rows, so the grid shows the server's MoveQty and MoveAll without a
        /// separate reload.
        /// </summary>
        private void OnMoveAllCheckBoxClick(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            expDomainService
                .Load(expDomainService.JobMatExpMoveMatSelectQuery(this.CurrentJob,
                    (bool)checkBox.IsChecked),LoadBehavior.RefreshCurrent, false)
                .Completed += new EventHandler(JobMatExpMoveMatSelectQueryCompleted);
        }

        private void JobMatExpMoveMatSelectQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.SetTotalQty();
            }
        }

        private void MoveAllDataGridColumn_ChangeCurrentCellValue(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            // Acts only when the checkbox change left pending edits and no load or submit is
            // running.
            if (this.expDomainService.HasChanges && !this.expDomainService.IsLoading
                            && !this.expDomainService.IsSubmitting)
            {
                this.isCheckBoxClicked = false;

                JobMatExpMoveMatTmp jobMatExpMoveMatTmp = e.DataItem as JobMatExpMoveMatTmp;
                // Example: with Qty 7, checking gives MoveQty 7; unchecking gives MoveQty null,
                // which then adds nothing to the total.
                if (e.CheckBox.IsChecked == true)
                {
                    jobMatExpMoveMatTmp.MoveAll = true;
                    jobMatExpMoveMatTmp.MoveQty = jobMatExpMoveMatTmp.Qty;
                }
                else
                {

                    jobMatExpMoveMatTmp.MoveAll = false;
                    jobMatExpMoveMatTmp.MoveQty = null;
                }

                // Set before the follow-up calls and cleared once the submit completes, so cell
                // edits ending meanwhile are ignored.
                this.isCheckBoxClicked = true;
                this.SetMoveAllCheckBoxHeader();
                this.SetTotalQty();
                this.SubmitChangeToDomainService();
            }
        }

        private void SetTotalQty()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Sum over decimal? skips null MoveQty values and returns 0 for no rows, so the cast
            // below holds; for example 3, null and 1.25 give 4.25, shown as "4.25".
            this.moveMaterialsum = this.expDomainService.JobMatExpMoveMatTmps.
                Sum(c => c.MoveQty);
            decimal totalSum = (decimal)this.moveMaterialsum;
            this.MaterialMoveTextBox.Text = totalSum.ToString("0.00", culture);
        }

        private void SetMoveAllCheckBoxHeader()
        {
            // The header is checked only when every row has MoveAll; an empty list counts 0 of 0
            // and is therefore checked.
            this.moveAllCheckBox.IsChecked = false;
            int count = this.expDomainService.JobMatExpMoveMatTmps.
                Count(c => c.MoveAll);
            int totalCount = this.expDomainService.JobMatExpMoveMatTmps.Count();
            if (count == totalCount)
            {
                this.moveAllCheckBox.IsChecked = true;
            }
        }

        private void OnMoveDatePickerSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            this.moveDate = this.MoveDatePicker.SelectedDate;
        }

        private void SetMoveDate()
        {
            // When the record-move box is unchecked, the move date is now. When it is checked or
            // indeterminate, the date is cleared, so the move runs with a null date unless the
            // user picks one.
            if (this.RecordMoveCheckBox.IsChecked.HasValue)
            {
                if (!this.RecordMoveCheckBox.IsChecked.Value)
                {
                    this.moveDate = DateTime.Now;
                    this.MoveDatePicker.SelectedDate = DateTime.Now;
                    return;
                }
            }
            this.moveDate = null;
            this.MoveDatePicker.SelectedDate = null;
        }

        private void MoveAllTextBox_Click(object sender, RoutedEventArgs e)
        {
            var tb = (TextBox)sender;
            // Selecting the text lets a typed value replace the whole quantity.
            tb.SelectAll();
        }

        private void UpdatePriceCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;
            // Indeterminate counts as false; the value is sent with the move on OK.
            var value = checkBox.IsChecked ?? false;
            this.UpdatePrice = value;
        }
    }
}
