/*
 * Shows and edits the current user's time registrations for one task in a data grid backed by a
 * TimeAndExpenseDomainContext taken from the XAML resources. Setting CurrentTask takes the job
 * from the task's plan and, while the control is active, runs OnLoadData. OnLoadData first asks
 * the server to create the task's week and then refreshes the TimeRegs collection the grid is
 * bound to. Hour edits are clamped and rounded while the edit is ending, then committed and
 * submitted at once; after a successful submit the row's approve button is enabled or disabled.
 * Approvals run one at a time, chained through completion callbacks, and the last one reloads the
 * grid.
 */
using System.Windows.Controls;
using System.Windows.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Home.SimpleTaskView;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Home.SimpleTaskView.Sidebar
{
    /// <summary>
    /// Binding converter that picks the row image path: the lock image for a locked TimeReg and the
    /// edit image for everything else. It works one way only, because ConvertBack throws.
    /// </summary>
    public class TimeEntryLockImage:IValueConverter
    {
        #region Public Methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not a TimeReg, or a TimeReg that is not locked, gets the edit
            // image; a missing lock record or an unset IsLocked counts as not locked.
            if (value is TimeReg)
            {
                if ((value as TimeReg).TimeRegLockText?.IsLocked == true)
                {
                    return "/Workbook.SharedResources;component/Resources/LockTrue.png";
                }
            }
            return "/Workbook.SharedResources;component/Resources/ChangeValueDialog.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods
    }

    public partial class TimeRegSidebarCtrl : Infrastructure.View.BaseUserControlView
    {
        #region Private Fields

        /// <summary>
        /// Taken from the tatDomainContext resource in the constructor. Its TimeRegs collection is
        /// the grid's source, so Clear and Refresh on it change what the grid shows.
        /// </summary>
        private TimeAndExpenseDomainContext timeRegDomainContext;
        private Server.Services.Home.SimpleTaskView.Task currentTask;
        /// <summary>
        /// Backing field for TimeRegHeaderText; writing it directly skips the change notification.
        /// </summary>
        public string _timeRegHeaderText;
        private int?  currentUserId;
        #endregion Private Fields
  
        #region Public Properties

        /// <summary>
        /// Gets or sets the current task.
        /// </summary>
        /// <value>
        /// The current task.
        /// </value>
        public Server.Services.Home.SimpleTaskView.Task CurrentTask
        {
            get
            {
                return currentTask;
            }

            // The header and JobId are set before OnLoadData runs, so the load uses the new task's
            // job. The value must be non-null and have a JobPlan, because JobId is read from
            // value.JobPlan.
            set
            {
                currentTask = value;
                UpdateTimeRegHeader();
                NotifyPropertyChanged("CurrentTask");
                JobId = value.JobPlan.JobId;
                if(IsActive)
                    OnLoadData(LoadDataOperationArgs.Load);
                
            }
        }

        /// <summary>
        /// Gets or sets the job id.
        /// </summary>
        /// <value>
        /// The job id.
        /// </value>
        public int? JobId
        {
            // Set from the current task's plan by CurrentTask. A null value makes OnLoadData empty
            // the grid and stops the date picker from creating a week.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the time reg header text.
        /// </summary>
        /// <value>
        /// The time reg header text.
        /// </value>
        public string TimeRegHeaderText
        {
            get
            {
                return _timeRegHeaderText;
            }
            set
            {
                _timeRegHeaderText = value;
                NotifyPropertyChanged("TimeRegHeaderText");
            }
        }
        #endregion Public Properties
        /// <summary>
        /// The getter reads MainPage.Instance.CurrentAccount.UserID on every call; the setter
        /// stores the value into currentUserId and raises the change notification.
        /// </summary>
        public int? CurrentUserId
        {
            get
            {
                return MainPage.Instance.CurrentAccount.UserID;
            }
            set
            {
                currentUserId = value;
                NotifyPropertyChanged("CurrentUserId");
            }
        }

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegSidebarCtrl"/> class.
        /// </summary>
        public TimeRegSidebarCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The lookup comes after InitializeComponent because the resource is defined in the
            // XAML that call loads.
            this.timeRegDomainContext = (this.Resources[ "tatDomainContext" ] as TimeAndExpenseDomainContext);
            // Every property change on the context recomputes IsBusy through
            // DomainContextExtensionSubmitWhenReady.IsBusy.
            this.timeRegDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.timeRegDomainContext_PropertyChanged);
            this.TimeEntryDataGrid.ItemsSource = this.timeRegDomainContext.TimeRegs;
        }

        #endregion Public Constructors

        #region Private Methods

        private void timeRegDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(this.timeRegDomainContext);
        }
        

        /// <summary>
        /// Loads the time registrations of the current task.
        /// </summary>
        /// <param name="e">
        /// A <see cref="LoadDataOperationArgs"/> that contains the event data.
        /// </param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Basic setting 728 is read on every load. Only the value 1 shows the InternalDescr
            // column, and any other number hides it. int.Parse throws if the setting is not an
            // integer.
            int basicId = int.Parse(EnumMessageBasicSettingHelper.GetBasicSetting(728));
            TimeEntryDataGrid[ "InternalDescr" ].Visibility = basicId ==1?Visibility.Visible:Visibility.Collapsed;
            // Without a job or a task there is nothing to query, so the grid is emptied.
            if (JobId == null || CurrentTask == null)
            {
                this.timeRegDomainContext.TimeRegs.Clear();
            }
            else
            {
                // NewTimeRegTaskWeek is invoked with today's date for the user, job and task. The
                // list is refreshed only after that call completes, so its results are included.
                var tat = this.timeRegDomainContext.NewTimeRegTaskWeek(CurrentUserId.Value, JobId.Value, CurrentTask.TaskId, DateTime.Now);
                tat.Completed += (s1, e1) =>
                {
                    // The refresh runs whether or not the week call failed, but only for the Load
                    // and Refresh arguments. For any other argument the week call still runs and
                    // the grid is left as it is.
                    if (e == LoadDataOperationArgs.Load || e == LoadDataOperationArgs.Refresh)
                    {
                        this.timeRegDomainContext.Refresh(this.timeRegDomainContext.GetTimeRegForTaskListQuery(CurrentUserId.GetValueOrDefault(0), CurrentTask.TaskId));
                    }
                };
            }
        }

        /// <summary>
        /// Cancels editing of any row whose lock record has IsLocked set to true. Rows with no lock
        /// record, or with IsLocked unset, stay editable.
        /// </summary>
        private void TimeEntryDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

            if( ( ( (DataGridRow)e.Row ).DataContext as TimeReg ).TimeRegLockText != null )
            {
	            if( ( ( (DataGridRow)e.Row ).DataContext as TimeReg ).TimeRegLockText.IsLocked != null )
	            {
		            if( ( ( (DataGridRow)e.Row ).DataContext as TimeReg ).TimeRegLockText.IsLocked.Value == true )
		            {
			            e.Cancel = true;
		            }
	            }

            }

        }

        private void TimeEntryDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed first, so the entity carries the new value before HasChanges
            // is checked.
            this.TimeEntryDataGrid.CommitEdit();

            // Submits only when there are pending changes and the context is not busy; otherwise
            // the change stays pending in the context.
            if (this.timeRegDomainContext.HasChanges && !DomainContextExtensionSubmitWhenReady.IsBusy(this.timeRegDomainContext))
            {
                var sub = this.timeRegDomainContext.SubmitChanges();
                sub.Completed += (s2, e2) =>
                    {
                        var subRsult = s2 as SubmitOperation;

                        if (subRsult.HasError)
                        {
                            // A failed submit discards every pending change in the context, so the
                            // entities return to their last loaded values.
                            this.timeRegDomainContext.RejectChanges();
                        }
                        else
                        {
                            // The approve button in the edited row is disabled when a required
                            // description is empty, the entry is locked, or no hours are set, and
                            // enabled otherwise. For example, RegDescrReq true with an empty
                            // RegDescr disables the button even when hours are filled in.
                            bool canBeApproved = true;

                            #region Check if the "can be approved" property, where all the rules are written, is true before clicking "approve" button
                            TimeReg tr = (((DataGridRow)e.Row).DataContext as TimeReg);
                            var tataat = e.Row.FindVisualChildrenByType<Button>();
                            if (tataat != null)
                            {

                                if (tr.RegDescrReq == true && string.IsNullOrEmpty(tr.RegDescr))
                                {
                                    canBeApproved = false;
                                }
                                if (tr.TimeRegLockText != null)
                                {
	                                // An unset IsLocked counts as not locked.
	                                if( tr.TimeRegLockText.IsLocked == true )
	                                {
		                                canBeApproved = false;
	                                }

                                }

                                if( tr.RegHrs == null)
                                {
	                                canBeApproved = false;
                                    
                                }
                                (tataat as Button).IsEnabled = canBeApproved;
                            }

                            #endregion
                        }
                    };
            }
        }
        /// <summary>
        /// Only text edits in HoursColumn are adjusted, and this happens before the value reaches
        /// the entity. Text that does not parse as a number is left as typed. For example, with
        /// setting 183 = 3 and setting 541 not "1": 25 becomes 24, -2 becomes 0, and 1.1 becomes
        /// 1.25.
        /// </summary>
        private void TimeEntryDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            
            if (e.EditingElement is TextBox)
            {
                if (e.Column == this.TimeEntryDataGrid["HoursColumn"])
                {

                    double newHours;
                    bool parse = double.TryParse((e.EditingElement as TextBox).Text, out newHours);
                    if (!parse)
                    {
                        return;
                    }


                    // The 24-hour cap applies regardless of any setting.
                    if( newHours > 24 )
                    {
                        newHours = 24;
                    }

	                // Negative hours are kept only when basic setting 541 is exactly "1";
	                // otherwise they are raised to 0.
	                if( EnumMessageBasicSettingHelper.GetBasicSetting( 541 ) != "1")
	                {
                        if (0 > newHours)
                        {
                            newHours = 0;
                        }
	                }
	                int rndValue = 0;
                    // Setting 183 chooses the rounding step. A missing or non-numeric value parses
                    // to 0, and then no rounding happens.
                    int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(183), out rndValue);
                    if (rndValue > 0)
                    {
                        newHours = RoundHours(rndValue, newHours);
                    }

                    (e.EditingElement as TextBox).Text = newHours.ToString();
                }
            }
        }

        /// <summary>
        /// Rounds up to the next multiple of a minute step chosen by value: 1 to 6 give 5, 10, 15,
        /// 20, 30 or 60 minutes, and anything else keeps 5. Hours are first cut to whole minutes
        /// toward zero. Example: value 3 and hour 1.1 give 66 minutes; 66/15 = 4.4, the ceiling is
        /// 5, 5×15 = 75 minutes, so 1.25 hours. Negative input rounds toward zero: -0.75 with value
        /// 4 gives -45 minutes, ceiling(-2.25) = -2, so -40 minutes, about -0.667 hours.
        /// </summary>
        private double RoundHours(int value, double hour)
        {
            int minutes = (int)(hour * 60);
            int roundedMinutes = 5;
            double roundedHours;
            switch (value)
            {
                case 1:
                    roundedMinutes = 5;
                    break;
                case 2:
                    roundedMinutes = 10;
                    break;
                case 3:
                    roundedMinutes = 15;
                    break;
                case 4:
                    roundedMinutes = 20;
                    break;
                case 5:
                    roundedMinutes = 30;
                    break;
                case 6:
                    roundedMinutes = 60;
                    break;
                default:
                    break;
            }

            roundedHours = (Math.Ceiling((double)minutes / roundedMinutes) * roundedMinutes) / 60;
            return roundedHours;
        }
        #region Time Approval
        private void MultiApprove_Click(object sender, RoutedEventArgs e)
        {
            // The control stays disabled until the last approval completes or one fails; with no
            // row selected, nothing is approved and the control stays enabled.
            if (this.TimeEntryDataGrid.SelectedItems.Count > 0)
            {
                this.IsEnabled = false;
                // A copy of the selection is passed because TimeApproval removes items from the
                // list it receives.
                List<TimeReg> items = this.TimeEntryDataGrid.SelectedItems.Cast<TimeReg>().ToList();
                TimeApproval(items);
            }
        }

        /// <summary>
        /// Approves the given time registrations one after another.
        /// </summary>
        /// <param name="Approvals">The approvals.</param>
        private void TimeApproval(IList<TimeReg> Approvals)
        {
            // Needs at least one item. With more than one, the first item is removed and approved,
            // and its completion handler recurses on the rest, so each request waits for the
            // previous one. The last item is approved with TimeRegApproval_Completed as its
            // handler. Example: selecting A, B and C approves A, then B, then C, then reloads. A
            // failure stops the chain: changes are rejected, the control is re-enabled, and the
            // remaining items are never sent.
            if (Approvals.Count > 1)
            {
                TimeReg approveItem = Approvals[ 0 ];
                Approvals.Remove(approveItem);

                var sub = this.timeRegDomainContext.TimeRegApproveUserApproval(approveItem.RecId);
                sub.Completed += (s, e) =>
                    {
                        if ((s as OperationBase).HasError)
                        {
                            this.timeRegDomainContext.RejectChanges();
                            this.IsEnabled = true;
                        }
                        else
                        {
                            TimeApproval(Approvals);
                        }
                    };
            }
            else
            {
                this.timeRegDomainContext.TimeRegApproveUserApproval(Approvals[ 0 ].RecId).Completed += new EventHandler(this.TimeRegApproval_Completed);
            }
        }

        /// <summary>
        /// Handles the completion of the last approval.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TimeRegApproval_Completed(object sender, EventArgs e)
        {
            // The control is re-enabled first, so it is usable again even when the approval
            // failed; only a successful approval reloads the grid.
            this.IsEnabled = true;
            if ((sender as OperationBase).HasError)
            {
                this.timeRegDomainContext.RejectChanges();
                return;
            }


            this.OnLoadData(LoadDataOperationArgs.Load);
        }



        private void TimeRegApprove_Click(object sender, System.EventArgs e)
        {

            // Per-row approve button, whose DataContext is the row's TimeReg. Any open grid edit
            // is cancelled before approving, which discards a cell value that has not been
            // committed.
            if (sender is Button && (sender as Button).DataContext is TimeReg)
            {
                TimeReg comm = (sender as Button).DataContext as TimeReg;
                this.IsEnabled = false;
                TimeEntryDataGrid.CancelEdit();
                TimeApproval(new List<TimeReg> { comm } );
               
            }

        }
        #endregion

        #region Week button and date picker

        private void WeekButton_Click(object sender, RoutedEventArgs e)
        {
            // Opening the picker's drop-down lets a week be picked, which is handled by
            // SelectedDateChanged.
            this.CalendarDatePicker.IsDropDownOpen = true;
        }

        private void CalendarDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

            // Creates the week for the picked date only when a date, a user and a job are set;
            // CurrentTask must also be set, because its TaskId is read. A failed call leaves the
            // grid unchanged. Success reloads the grid, and that load also creates today's week
            // before refreshing.
            if(this.CalendarDatePicker.SelectedDate!=null && 
                CurrentUserId != null && 
                JobId != null)
                
                this.timeRegDomainContext.NewTimeRegTaskWeek(CurrentUserId.Value, JobId.Value, CurrentTask.TaskId, CalendarDatePicker.SelectedDate.Value).Completed += (s2, e2) =>
                {

                    if (!(s2 as InvokeOperation).HasError)
                    {
                        this.OnLoadData(LoadDataOperationArgs.Load);
                    }
                };
        }
        #endregion

        #region update headline
        private void UpdateTimeRegHeader()
        {
            // Without a task the header keeps its previous text. Example: task 42 named Design
            // gives "42 - Design".
            if (CurrentTask != null)
                TimeRegHeaderText = "" + CurrentTask.TaskId + " - " + CurrentTask.TName;
        }
        #endregion

        private void TimeRegList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Re-applies the grid's template after the list reports that its data has loaded.
            this.TimeEntryDataGrid.OnApplyTemplate();
        }
        #endregion Private Methods
    }
}
