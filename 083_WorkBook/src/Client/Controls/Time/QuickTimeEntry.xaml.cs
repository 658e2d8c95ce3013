/*
 * A user control that loads one time registration for an employee, job, optional task and day,
 * shows its header and hour totals, and saves edits to it. Changing EmployeeId, JobId or TaskId
 * resets the date to today, and changing RegDate restarts a 250 ms reload timer, so a burst of
 * setter calls leads to a single reload when the timer ticks. CheckExistingTimeReg clears the
 * shared context and starts two loads at once: the single TimeReg returned becomes CurrentTimeReg,
 * which rebuilds the header, and the single QuickTimeEntryInfo fills the two total strings. A
 * button click with pending changes runs CheckStuffAndSubmit, which saves directly or first shows
 * a dialog depending on basic settings, then reloads and raises SubmitComplete.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;

// using WorkBook.Server.Enums; (namespace held by no part)
// using WorkBook.Server.Services.Basics; (namespace held by no part)
// using WorkBook.Server.Services.Domain; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Threading;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Controls.Time
{
    public partial class QuickTimeEntry : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// One domain context is shared by every load and save here; its PropertyChanged events
        /// keep IsBusy current, and its entity sets are cleared before each reload.
        /// </summary>
        TimeAndExpenseDomainContext timeExpenseDatacontext = new TimeAndExpenseDomainContext();
        /// <summary>
        /// Holds the open dialog; it is set back to null once the dialog closes, or when a save
        /// needs no dialog.
        /// </summary>
        AddHoursInfoTimeEntryDialog AddTimeDialog;

        /// <summary>
        /// Debounces reloads: setters and the busy check restart it, and its tick stops it and runs
        /// CheckExistingTimeReg once.
        /// </summary>
        DispatcherTimer ReloadTimer = new DispatcherTimer();

        public delegate void SubmitCompletedEventHandler();
        /// <summary>
        /// Raised after a save completes, once the follow-up reload has been started.
        /// </summary>
        public event SubmitCompletedEventHandler SubmitComplete;

        private TimeReg currentTimeReg;
        public TimeReg CurrentTimeReg
        {
            get { return currentTimeReg; }
            // Assigning rebuilds the header text through UpdateData; a null value or one without a
            // header shows the fallback text instead.
            set
            {
                currentTimeReg = value;
                NotifyPropertyChanged(nameof(CurrentTimeReg));
                UpdateData();
            }
        }

        int employeeId =0;
        public int EmployeeId 
        { 
            get { return employeeId; }
            // Any assignment, even of the same value, resets the date to today and restarts the
            // reload timer, so setting all three ids in a row reloads only once, 250 ms after the
            // last.
            set
            {
                employeeId = value;
                ResetTimerAndDate();
            }
        }

        int jobId =0;
        public int JobId 
        { 
            get { return jobId; }
            set
            {
                jobId = value;
                ResetTimerAndDate();
            }
        }

        int? taskId;
        public int? TaskId 
        { 
            get { return taskId; }
            set
            {
                taskId = value;
                ResetTimerAndDate();
            }
        }

        /// <summary>
        /// Starts as today's date, marked with UTC kind.
        /// </summary>
        DateTime regDate = DateTime.Now.Date.ToUtcKind();
        public DateTime RegDate 
        { 
            get { return regDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value on the same day
                // but with local kind returns here without notifying or restarting the timer.
                if (regDate == value) return;

                //Force DateTimeKind to Utc
                regDate = value.ToUtcKind();

                NotifyPropertyChanged(nameof(RegDate));

                // reset reload timer
                ReloadTimer.Stop();
                // Stopping and then starting pushes the tick back a full 250 ms from now.
                ReloadTimer.Start();
            }
        }

        /// <summary>
        /// Built from a message text plus the hours with two decimals; empty when the info load
        /// fails.
        /// </summary>
        private string totalTaskHours;
        public string TotalTaskHours
        {
            get { return totalTaskHours; }
            set
            {
                totalTaskHours = value;
                NotifyPropertyChanged(nameof(TotalTaskHours));
            }
        }

        private string totalTaskHoursThisDay;
        public string TotalTaskHoursThisDay
        {
            get { return totalTaskHoursThisDay; }
            set
            {
                totalTaskHoursThisDay = value;
                NotifyPropertyChanged(nameof(TotalTaskHoursThisDay));
            }
        }

        #region c'tor

        public QuickTimeEntry()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            // Keeps IsBusy in step with the context's loading and submitting flags.
            timeExpenseDatacontext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(timeExpenseDatacontext_PropertyChanged);
            ReloadTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            ReloadTimer.Tick += ReloadTimer_Tick;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Loading the view reloads at once, without waiting for the timer.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            CheckExistingTimeReg();
        }

        #endregion

        #region absent events

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is saved unless the registration has pending changes; CurrentTimeReg must
            // already be loaded when the button is clicked.
            if (CurrentTimeReg.HasChanges)
            {
                CheckStuffAndSubmit();                
            }
        }

        #endregion

        #region events

        void ResetTimerAndDate()
        {
            // Goes through the RegDate setter, which converts to UTC kind and notifies.
            RegDate = DateTime.Now.Date;

            ReloadTimer.Stop();
            ReloadTimer.Start();
        }

        void ReloadTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each restart gives one reload rather than one every 250 ms.
            ReloadTimer.Stop();

            CheckExistingTimeReg();
        }

        void timeExpenseDatacontext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while either a load or a submit runs; both the reload and the save check it
            // before starting.
            IsBusy = timeExpenseDatacontext.IsLoading || timeExpenseDatacontext.IsSubmitting;
        }

        #endregion

        #region database methods

        void UpdateData()
        {
            if (CurrentTimeReg == null || CurrentTimeReg.TimeRegHeader == null)
            {
                HeaderTextBlock.Text = "Something wrong here";
                return;
            }
            
            HeaderTextBlock.Text = "";

            // The task part appears only when a description exists, e.g. "Task: Design, Job: 12 -
            // Name"; without one the header is just the job part.
            if (!String.IsNullOrEmpty(CurrentTimeReg.TimeRegHeader.TaskDescr))
            {
                HeaderTextBlock.Text = Strings.IDS_TASK + ": " + CurrentTimeReg.TimeRegHeader.TaskDescr + ", ";
            }

            HeaderTextBlock.Text += Strings.IDS_JOB + ": " + CurrentTimeReg.TimeRegHeader.JobId.ToString() + " - " + CurrentTimeReg.TimeRegHeader.JobName;
        }
        
        void CheckExistingTimeReg()
        {
            // While a load or submit is running, the call is deferred by restarting the reload
            // timer, so a change made then is picked up once the context is idle.
            if (IsBusy)
            {
                ReloadTimer.Stop();
                ReloadTimer.Start();
                return;
            }
            
            // Clearing first means the TimeReg set afterwards holds only what this load adds,
            // which the FirstOrDefault below relies on.
            timeExpenseDatacontext.TimeRegs.Clear();
            timeExpenseDatacontext.TimeRegHeaders.Clear();

            // The two loads are started back to back; neither waits for the other to finish.
            timeExpenseDatacontext.Load(timeExpenseDatacontext.GetTimeRegForQuickEntryQuery(EmployeeId, RegDate, JobId, TaskId))
            .Completed += (s, e) =>
            {
                LoadOperation op = s as LoadOperation;
                // Exactly one entity is expected; a null operation, an error, or any other count
                // throws from inside the completion callback, wrapping the cause.
                if (op != null && !op.HasError && op.Entities.Count() == 1)
                {
                    TimeReg selectedTimeReg = timeExpenseDatacontext.TimeRegs.FirstOrDefault();

                    if (selectedTimeReg != null)
                    {
                        CurrentTimeReg = selectedTimeReg;
                    }
                    else
                    {
                        throw new Exception("This should never happen, server should return a dummy record if no entry exists already");
                    }
                }
                else
                {
                    Exception Cause;

                    if (op == null) 
                    { 
                        Cause = new Exception("Load operation is null!"); 
                    }
                    else
                    {
                        if (op.HasError)
                        {
                            Cause = op.Error; 
                        }
                        else
                        {
                            Cause = new Exception(string.Format("Load operation did not return 1 result! It returned {0}", op.Entities.Count()));
                        }
                    }

                    Exception ex = new Exception("Something went wrong!", Cause);
                    throw ex;
                }
            };

            // Cleared so the info set holds only this load's result.
            timeExpenseDatacontext.QuickTimeEntryInfos.Clear();

            timeExpenseDatacontext.Load(timeExpenseDatacontext.GetQuickTimeEntryInfoQuery(EmployeeId, RegDate, JobId, TaskId))
            .Completed += (s, e) =>
            {
                LoadOperation op = s as LoadOperation;
                if (op != null && !op.HasError && op.Entities.Count() == 1)
                {
                    QuickTimeEntryInfo quickTimeEntryInfo = op.Entities.FirstOrDefault() as QuickTimeEntryInfo;
                    
                    if (quickTimeEntryInfo != null)
                    {
                        // The label message differs depending on whether a task is selected.
                        int message = TaskId != null ? 64657 : 64658;

                        // With N2, 7.5 hours becomes "7.50" after the message text, using the
                        // current culture's separators.
                        TotalTaskHours = EnumMessageBasicSettingHelper.GetMessage(message) + " " + quickTimeEntryInfo.TotalTaskHours.ToString("N2");
                        TotalTaskHoursThisDay = EnumMessageBasicSettingHelper.GetMessage(64656) + " " + quickTimeEntryInfo.TotalTaskHoursThisDay.ToString("N2");
                        return;
                   }
                }

                // something went wrong, no info received
                TotalTaskHoursThisDay = "";
                TotalTaskHours = "";
            };
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Set while a CustomUpdateTimeReg call is running, so repeated clicks cannot start a
        /// second save.
        /// </summary>
        bool isCustomUpdating;

        void CheckStuffAndSubmit()
        {
            // Returns without saving while busy or while a save is still pending.
            if (IsBusy || isCustomUpdating) return;
          
            //Check for UserPrompts
            if (((EnumMessageBasicSettingHelper.GetBasicSetting(725) == "0") && (EnumMessageBasicSettingHelper.GetBasicSetting(728) == "0") && (EnumMessageBasicSettingHelper.GetBasicSetting(601) == "0" && (EnumMessageBasicSettingHelper.GetBasicSetting(750) == "0") && !CurrentTimeReg.RegDescrReq)))
            {
                AddTimeDialog = null;
                isCustomUpdating = true;
                // When the call completes, the flag clears and SubmitCompleted reloads and raises
                // the event.
                timeExpenseDatacontext.CustomUpdateTimeReg(CurrentTimeReg)
                    .Completed += (s2, e2) => 
                    {
                        isCustomUpdating = false;

                        SubmitCompleted();
                    };
            }
            else
            {
                AddTimeDialog = new AddHoursInfoTimeEntryDialog(CurrentTimeReg);
                AddTimeDialog.Show();
                // The handler runs when the dialog closes and decides whether to save or discard.
                AddTimeDialog.Closed += (s, arg) =>
                {
                    // Closing without a true result discards every pending change in the context,
                    // not only this registration's.
                    if (AddTimeDialog.DialogResult == null || !AddTimeDialog.DialogResult.Value)
                    {
                        AddTimeDialog = null;
                        timeExpenseDatacontext.RejectChanges();

                        return;
                    }

                    decimal output = 0;
                    // The remaining-hours estimate is copied only if the entered text parses as a
                    // decimal; otherwise HrsEstRem keeps its value.
                    if (decimal.TryParse(AddTimeDialog.EstimateTimeToCompletion.InteredHrsTxt.Text, out output))
                    {
                        CurrentTimeReg.HrsEstRem = output;                       
                    }

                    AddTimeDialog = null;

                    if (((AddHoursInfoTimeEntryDialog)s).DialogResult.Value) 
                    {
                        isCustomUpdating = true;
                        timeExpenseDatacontext.CustomUpdateTimeReg(CurrentTimeReg)
                            .Completed += (s3, e3) => 
                            {
                                isCustomUpdating = false;

                                SubmitCompleted();
                            };
                        return; 
                    }

                    timeExpenseDatacontext.RejectChanges();  
                };
            }
        }

        void SubmitCompleted()
        {
            // The reload is started before the event, so handlers run while that load is still in
            // progress.
            CheckExistingTimeReg();

            if (SubmitComplete != null) SubmitComplete();
        }

        #endregion
    }
}
