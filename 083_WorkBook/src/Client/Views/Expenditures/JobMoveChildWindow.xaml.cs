/*
 * Runs a dialog that moves registered hours from one job (CurrentJob) to another job and task
 * chosen by ress. The constructor loads the ress list, and when that load and a job lookup finish
 * it sets CurrentJob and then RessId, whose setter reloads the jobs; choosing a job through JobId
 * then reloads the task list. The amount to move on each line is held in server-side temporary
 * rows (TimeRegMoveHoursTmps), which grid edits adjust and submit at once, and SetTotalHours keeps
 * the shown total in step. OK asks for confirmation and then runs the server move; Cancel runs a
 * server cleanup for CurrentJob; each closes the window only when its call reports no error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using WorkBook.Client.Controls;
// using WorkBook.Client.Enums; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class JobMoveChildWindow
    {
        /// <summary>
        /// Shared context whose Resses, Jobs, Tasks and TimeRegMoveHoursTmps collections back the
        /// pickers and the grid; the constructor creates it before anything reads it.
        /// </summary>
        private JobExpenditureHourDomainContext domainService;

        public int CurrentJob { get; set; }

        private int _ressId;
        public int RessId {
            get { return _ressId; }
            // Changing the ress clears the job and task choice and empties the task list, then
            // requests the jobs for this ress under CurrentJob, so CurrentJob must already be set.
            set
            {
                _ressId = value;
                NotifyPropertyChanged("RessId");
                JobId = null;
                TargetTaskId = null;
                domainService.Tasks.Clear();
                domainService.Refresh(domainService.GẹtJobByRessIdQuery(CurrentJob, RessId))
                    .Completed += (s, e) =>
                        {
                            // When the ress has exactly one job, that job is picked; setting JobId
                            // through the dispatcher then starts the task load. With zero or
                            // several jobs the user must choose.
                            if (domainService.Jobs.Count == 1)
                                this.Dispatcher.BeginInvoke(() => JobId = domainService.Jobs.FirstOrDefault().JobID);
                        };
            }
        }

        private int? _jobId;
        public int? JobId { 
            get { return _jobId; }
            set { 
                _jobId = value;
                NotifyPropertyChanged("JobId");

                // Only a non-null job loads tasks, so clearing the job leaves the task list as the
                // RessId setter emptied it.
                if (JobId.HasValue)
                    GetJobTasks();
            } 
        }

        private int? targetTaskId;
        public int? TargetTaskId
        {
            get { return this.targetTaskId; }
            set
            {
                targetTaskId = value;
                NotifyPropertyChanged("TargetTaskId");
            }
        }

        public bool UpdatePrice { get; set; }

        private bool createDuplicateTask;
        public bool CreateDuplicateTask
        {
            get { return this.createDuplicateTask; }
            set
            {
                this.createDuplicateTask = value;
                this.NotifyPropertyChanged("CreateDuplicateTask");
            }
        }

        /// <summary>
        /// Last total worked out by SetTotalHours and shown in the confirmation text; it stays null
        /// until the first total.
        /// </summary>
        private decimal? moveHrsSum = null;
        /// <summary>
        /// Starts at the current time after ToUtcKind, but the move uses whatever the date picker
        /// holds when the user confirms.
        /// </summary>
        private DateTime? moveDate = DateTime.Now.ToUtcKind();
        /// <summary>
        /// Target job id sent to the server; it stays null unless a job is selected in
        /// JobCompleteBox when the move is confirmed.
        /// </summary>
        private int? moveToJobId = null;
        /// <summary>
        /// Header checkbox of the move column, captured when it loads.
        /// </summary>
        private CheckBox moveAllCheckBox;

        public JobMoveChildWindow(int currentJob, int ressId, string jobName, int compId)
        {

            this.InitializeComponent();
            this.DataContext = this;
            // The move date can be edited only when the EnableMoveDate basic setting reads "1".
            this.MoveDatePicker.IsEnabled = false;

            if (EnumMessageBasicSettingHelper.GetBasicSetting((int)MessageBasicSetting.EnableMoveDate).Equals("1"))
            {
                this.MoveDatePicker.IsEnabled = true;
            }
                domainService = new JobExpenditureHourDomainContext();
            domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
            this.CustomerCompleteBox.ItemsSource = domainService.Resses;
            this.JobCompleteBox.ItemsSource = domainService.Jobs;
            this.TaskCompleteBox.ItemsSource = domainService.Tasks;

            // The nesting sets the order: the ress list loads first, then a job lookup, and only
            // in that lookup's completion are CurrentJob and RessId assigned. CurrentJob comes
            // first because the RessId setter queries with it.
            domainService.Load(domainService.GetRessQuery())
                .Completed += (s, e) =>
                {
                    //get ressid and jobid of current job
                    domainService.Load(domainService.GẹtJobByRessIdQuery(CurrentJob, RessId))
                    .Completed += (ss, ee) =>
                    {
                        this.CurrentJob = currentJob;
                        this.RessId = ressId;

                        GetTimeRegMoveHoursTmp();

                        this.Title = "Move hours from job:" + ' ' + CurrentJob.ToString() + " - " + jobName ;
                    };
                };
            //Check to see if show approve required text
            domainService.ShowApprovalRequiredText(compId)
                .Completed += (s, e) =>
                {
                    // When the call fails, approveText keeps the visibility it has in the markup.
                    var ss = s as InvokeOperation<bool>;
                    if (!ss.HasError)
                    {
                        if (ss.Value == true)
                        {
                            this.approveText.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.approveText.Visibility = Visibility.Collapsed;
                        }
                    }
                };
        }

        void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy stays true while any load or submit is running on the context.
            this.IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        private void GetJobTasks()
        {
            // Clears the previous task choice and list, then loads the tasks for the job; the
            // JobId setter calls this only when a job is set, so the 0 default is not reached from
            // there.
            this.TargetTaskId = null;
            this.domainService.Tasks.Clear();
            this.domainService.Load(this.domainService.GetTaskByJobIdQuery(this.JobId.GetValueOrDefault(0)));
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Asks the server to discard the temporary move rows for CurrentJob; the window closes
            // with false only if that succeeds and stays open otherwise.
            domainService.JobManTimeregMoveHoursCleanup(CurrentJob)
            .Completed += JobManTimeregMoveHoursCleanupCompleted;
        }
        void JobManTimeregMoveHoursCleanupCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                this.DialogResult = false;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string message = null;
            if (moveHrsSum != null)
            {
                var culture = CultureInfo.CurrentCulture;
                // The total is added with two decimals in the current culture, e.g. 7.5 hours
                // becomes "7.50", or "7,50" where a comma is the decimal separator.
                message = EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.ConfirmMove) + ' ' + moveHrsSum.Value.ToString("0.00", culture);
            }
            else
            {
                message = EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.ConfirmMove);
            }
            var box = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            box.Show();
            // The box does not block, so the user's choice arrives in OnConfirmMessageBoxClosed.
            box.Closed += new EventHandler(OnConfirmMessageBoxClosed);
        }


        private void OnConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            // Only OK goes on to the move; any other result leaves the dialog unchanged.
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                if (JobCompleteBox.SelectedItem != null)
                {
                    Job job = JobCompleteBox.SelectedItem as Job;
                    moveToJobId = job.JobID;
                }

                // The picker value is read again here and may be null.
                moveDate = MoveDatePicker.SelectedDate;

                // Disabled while the server move runs so a second click cannot start it again; the
                // completion handler turns it back on.
                OKButton.IsEnabled = false;
                domainService.JobManTimeregMoveHoursExecute(CurrentJob, moveDate, moveToJobId, ExplanationTextBox.Text, UpdatePrice, CreateDuplicateTask, TargetTaskId)
                .Completed += JobManTimeregMoveHoursExecuteCompleted;
            }
        }

        void JobManTimeregMoveHoursExecuteCompleted(object sender, EventArgs e)
        {
            // On success the window closes with true; on error the button comes back so the user
            // can try again.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                OKButton.IsEnabled = true;
                this.DialogResult = true;
            }
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                OKButton.IsEnabled = true;
            }
        }

        private void GetTimeRegMoveHoursTmp()
        {
            // Clearing first removes rows from an earlier load, so the grid shows only what the
            // server returns for CurrentJob.
            domainService.TimeRegMoveHoursTmps.Clear();
            domainService.Load(domainService.GetTimeRegMoveHoursTmpQuery(CurrentJob)).Completed += GetTimeRegMoveHoursTmpCompleted;
        }

        private void GetTimeRegMoveHoursTmpCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // The grid is bound here after a successful load, and the total is refreshed.
                TimeJobDataGrid.ItemsSource = domainService.TimeRegMoveHoursTmps;
                SetTotalHours();
            }
        }

        /// <summary>
        /// Set once the move column has handled an edit, so the hour-adjusting branch below is
        /// skipped for that edit. It resets when the submit started there completes, and while it
        /// stays true other edits are not adjusted.
        /// </summary>
        private bool isCheckBoxClicked;
        private void OnTimeJobDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainService.HasChanges)
            {
                // An edit that ends during a load or submit stays pending in the context.
                if (domainService.IsLoading || domainService.IsSubmitting)
                {
                    return;
                }
                if (e.Column == TimeJobDataGrid["MoveAllDataGridColumn"])
                {
                    isCheckBoxClicked = false;
                    // handle the move hours. 
                    var dt = e.Row.DataContext as TimeRegMoveHoursTmp;
                    // Ticking Move copies all registered hours into MoveHrs and sets MoveAll;
                    // unticking clears both, so the row adds nothing to the total.
                    if (dt.Move == true)
                    {
                        dt.MoveAll = true;
                        dt.MoveHrs = dt.RegHrs;
                    }
                    else
                    {
                        dt.MoveAll = false;
                        dt.MoveHrs = null;
                    }
                    isCheckBoxClicked = true;

                    SetMoveAllCheckBoxHeader();
                    SetTotalHours();
                    SubmitChangeToDomainService();
                }
                if (isCheckBoxClicked == false)
                {
                    var dt = e.Row.DataContext as TimeRegMoveHoursTmp;
                    // A typed amount as large as the registered hours, or larger, becomes a full
                    // move; a smaller amount keeps its size but takes the sign of RegHrs. With
                    // RegHrs -8, typing 10 gives MoveHrs -8 with Move set, and typing 3 gives
                    // MoveHrs -3 with Move and MoveAll cleared. A null MoveHrs counts as 0 and,
                    // unless RegHrs is zero, ends as 0.
                    if (Math.Abs(dt.MoveHrs.GetValueOrDefault(0)) >= Math.Abs(dt.RegHrs.GetValueOrDefault(0)))
                    {
                        dt.MoveHrs = dt.RegHrs;
                        dt.Move = true;
                    }
                    else
                    {
                        dt.Move = false;
                        dt.MoveAll = false;
                        dt.MoveHrs = Math.Abs(dt.MoveHrs.GetValueOrDefault(0)) * Math.Sign(dt.RegHrs.GetValueOrDefault(0));
                    }

                    SetMoveAllCheckBoxHeader();
                    SetTotalHours();
                    SubmitChangeToDomainService();
                }
            }
        }

        void SubmitChangeToDomainService()
        {
            // Submits only when there are changes and no other operation is running; CommitEdit
            // first pushes the grid's pending cell edit into the entity.
            if (domainService.HasChanges && !domainService.IsLoading && !domainService.IsSubmitting)
            {
                TimeJobDataGrid.CommitEdit();
                domainService.SubmitChanges().Completed += SubmitChangesCompleted;
            }
        }

        void SubmitChangesCompleted(object sender, EventArgs e)
        {
            // Opens the hour-adjusting branch of OnTimeJobDataGridCellEditEnded again for the next
            // edit, whether or not the submit failed.
            isCheckBoxClicked = false;
        }

        private void ShowPreviousMoveRecord()
        {
            // Passes false for the previous-moved-records switch and reloads the rows if the call
            // succeeds.
            domainService.JobManTimeregMoveHrsShowPreviousMovedRecords(CurrentJob, false).Completed += JobManTimeregMoveHrsShowPreviousMovedRecordsCompleted;
        }

        private void OnRecordMoveCheckBoxClick(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // The checkbox state is passed as it is, including null for an indeterminate box, and
            // the rows are reloaded after the server call.
            domainService.JobManTimeregMoveHrsShowPreviousMovedRecords(CurrentJob, cb.IsChecked).Completed += JobManTimeregMoveHrsShowPreviousMovedRecordsCompleted;
        }

        void JobManTimeregMoveHrsShowPreviousMovedRecordsCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                GetTimeRegMoveHoursTmp();
            }
        }


        private void OnMoveAllCheckBoxLoaded(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // SetMoveAllCheckBoxHeader uses this reference, so the header must have loaded before
            // any grid edit.
            this.moveAllCheckBox = cb;
        }

        private void OnMoveAllCheckBoxClick(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // The server marks or unmarks every row for CurrentJob. RefreshCurrent overwrites the
            // cached rows with the returned values before the total is worked out again.
            // IsChecked.Value needs a two-state checkbox.
            domainService.Load(domainService.JobManTimeregMoveHoursSelectQuery(CurrentJob, cb.IsChecked.Value), LoadBehavior.RefreshCurrent, false).Completed += JobManTimeregMoveHoursSelectQueryCompleted;
        }

        void JobManTimeregMoveHoursSelectQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                SetTotalHours();

            }
        }

        private void SetTotalHours()
        {
            var culture = CultureInfo.CurrentCulture;
            // Sum skips rows whose MoveHrs is null and gives 0 when there are no rows, so Value
            // never fails; e.g. 2.5, null and 1.25 give 3.75, shown as "3.75".
            decimal sum = domainService.TimeRegMoveHoursTmps.Sum(c => c.MoveHrs).Value;
            moveHrsSum = sum;
            HoursMoveTextBox.Text = sum.ToString("0.00", culture);
        }

        private void SetMoveAllCheckBoxHeader()
        {
            moveAllCheckBox.IsChecked = false;
            // The header is ticked only when every row has MoveAll; with no rows both counts are
            // 0, so it is ticked.
            int numberChecked = domainService.TimeRegMoveHoursTmps.Count(c => c.MoveAll);
            if (numberChecked == domainService.TimeRegMoveHoursTmps.Count())
            {
                moveAllCheckBox.IsChecked = true;
            }

        }

        private void OnMoveDatePickerSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps moveDate in step with the picker, although confirming reads the picker again.
            moveDate = MoveDatePicker.SelectedDate;
        }

        private void MoveAllTextBox_Click(object sender, RoutedEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Selecting all the text on click lets a typed amount replace the old one.
            txt.SelectAll();
        }

        private void UpdatePriceCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // An indeterminate (null) state counts as unticked.
            bool value = (sender as CheckBox).IsChecked.GetValueOrDefault();
            this.UpdatePrice = value;
        }


        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }


    }
}
