/*
 * Shows one employee's per-day time registration summaries in a main grid and, in a sub-grid, the
 * entries for the day selected there. The employee comes from the time-and-material submenu.
 * OnLoadData re-reads that employee, reloads the summary list and reselects the row whose date
 * equals Date. Selecting a row passes its date to the sub-grid and loads that day's entries
 * through the second domain context. Approving a day runs a chain of asynchronous server calls,
 * may ask the user for a comment, and reloads when the approval succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Todo_Book.Approval;
// using WorkBook.Client.Views.TimeAndExpense.Conversation_Center; (namespace held by no part)
using WorkBook.Server.Services.ConversationCenter;
// using MimeFen.Silverlight.Resources; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
// using WorkBook.Server.Services.TodoBook; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;
using System.Collections;
// using WorkBook.Client.Views.Dashboard; (namespace held by no part)

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
	[UriMapping("TimeAndMaterial/PersonalEntry/TimeEntryDailyView")]
	public partial class TimeEntryDailyView : BasePageView
	{
		#region fields

        /// <summary>
        /// Backing value for TopDate, which follows the day currently on display: both the Date
        /// setter and a row selection overwrite it.
        /// </summary>
        DateTime? topdate = DateTime.Now.Date;
        public DateTime? TopDate
        {
            get
            {
                return topdate;
            }
            set
            {
                topdate = value;
                NotifyPropertyChanged("TopDate");
            }
        }

		private DateTime? date = DateTime.Now.Date;
		/// <summary>
		/// OnLoadData uses this value to choose which summary row to reselect; a row click changes
		/// TopDate but not Date.
		/// </summary>
		public DateTime? Date
		{
			get { return date; }
			set
			{
				date = value;
				NotifyPropertyChanged("Date");
                // A null value only raises the notification; the sub-grid date and TopDate stay as
                // they were.
                if (value != null)
                {
                    wbSubGridControl.RegDate = value.Value;
                    TopDate = value.Value;
                }
			}
		}


        /// <summary>
        /// Read from the submenu when the page is created, and read again on Loaded and in every
        /// OnLoadData, so queries follow the currently selected resource.
        /// </summary>
        private int _employeeId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
        public int EmployeeId
        {
            get { return _employeeId; }
            set
            {
                _employeeId = value;
                NotifyPropertyChanged("EmployeeId");
            }
        }

		/// <summary>
		/// Holds the day summaries bound to MainGrid; the conversation context below holds the
		/// entries for a single day.
		/// </summary>
		private TimeAndExpenseDomainContext timeExpenseDomaincontext = new TimeAndExpenseDomainContext();
		private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
		/// <summary>
		/// The date whose day entries were loaded last, reused by CustomRefresh; until a row is
		/// selected it still carries the time of day.
		/// </summary>
		private DateTime testDate = DateTime.Now;
		#endregion

        public TimeEntryDailyView()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // The grid is bound to the entity collection itself, so the Clear and Refresh calls in
            // OnLoadData update the rows in place.
            MainGrid.ItemsSource = timeExpenseDomaincontext.TimeRegDaySummaryLists;

            wbSubGridControl.ApproveEvent += wbSubGridControl_ApproveEvent;
            wbSubGridControl.Refresh += new EventHandler(wbSubGridControl_Refresh);
            EmployeeNameText.Text = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpName + " -";
            // The handler ignores the event unless this page is the frame's current content.
            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += OnLeftMenuChanged;
            this.Loaded += new RoutedEventHandler(TimeEntryDailyView_Loaded);
            
        }

        void TimeEntryDailyView_Loaded(object sender, RoutedEventArgs e)
        {
            EmployeeId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
            wbSubGridControl.SelectedUserId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
        }

        private void OnLeftMenuChanged()
        {
            // The handler also does nothing when the resource selector has no selected item.
            if (MainPage.Instance.Frame.Content == this)
            {
                if ((MainPage.Instance.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null))
                {
                    // Any pending grid edit is dropped before the reload replaces the rows.
                    MainGrid.CancelEdit();

                    EmployeeNameText.Text = MainPage.Instance.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem.ToString() + " -";

                    wbSubGridControl.SelectedUserId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
                    LoadData(LoadDataOperationArgs.Refresh);
                }
            }
        }

        void wbSubGridControl_Refresh(object sender, EventArgs e)
        {
            CustomRefresh();
        }

        void wbSubGridControl_ApproveEvent(object sender, EventArgs e)
        {
            // With no selected row the approve request is ignored; otherwise the selected day is
            // sent alone as a one-item list.
            if (MainGrid.SelectedItem != null)
            {
                TimeRegDaySummaryList selectedDay = new TimeRegDaySummaryList();
                selectedDay = (TimeRegDaySummaryList)MainGrid.SelectedItem;
                
                List<TimeRegDaySummaryList> approvals = new List<TimeRegDaySummaryList>();
                approvals.Add(selectedDay);
                ApproveRegDay(approvals);
            }
        }

        /// <summary>
        /// Only the first item in Approvals is processed, for the single-day range RegDate to
        /// RegDate. The first call's result is not read; it only has to succeed before the
        /// approval-required check runs.
        /// </summary>
        void ApproveRegDay(IList<TimeRegDaySummaryList> Approvals, string message = "")
        {
            MainGrid.CancelEdit();

            if (Approvals.Count >= 1)
            {
                TimeRegDaySummaryList Approval = Approvals[0];

                timeExpenseDomaincontext.IsRegHrsLessThenIdealHrs(Approval.EmpId, Approval.RegDate, Approval.RegDate).Completed += (sender, ee) =>
                {
                    var iop = sender as InvokeOperation;
                    if (iop != null && !iop.HasError)
                    {
                        timeExpenseDomaincontext.TimeRegDayApprovalRequired(Approval.EmpId, Approval.RegDate, Approval.RegDate).Completed += (s, e) =>
                        {
                            var invokeOp = s as InvokeOperation;
                            if (invokeOp != null && !invokeOp.HasError)
                            {
                                // A result that is not a bool, such as null, counts as false, so
                                // the day is approved without a prompt.
                                bool validation = invokeOp.Value is bool ? (bool)invokeOp.Value : false;
                                if (validation == true)
                                {
                                    // Each ". " becomes ".\n" so that every sentence of the prompt
                                    // starts on its own line.
                                    string txt = Strings.IDS_TIMEENTRY_APPROVETIMEENTRYUNDERBASICTIME.Replace(". ", ".\n");
                                    
                                    var dlg = new WorkBookMessageInputBox(txt, "");
                                    dlg.Show();
                                    dlg.Closed += (s2, e2) =>
                                    {
                                        if (dlg.DialogResult.Value == true)
                                        {
                                            // The text the user typed in the input box is passed
                                            // with the approval.
                                            timeExpenseDomaincontext.TimeRegApprEmp(Approval.EmpId, Approval.RegDate, Approval.RegDate, null, dlg.InputTextBox.Text).Completed += (s3, e3) =>
                                            {
                                                if (!((InvokeOperation)s).HasError)
                                                {
                                                    LoadData();
                                                }
                                            };
                                        }
                                    };
                                }
                                else
                                {
                                    // When no prompt is needed, the approval is sent with no text.
                                    timeExpenseDomaincontext.TimeRegApprEmp(Approval.EmpId, Approval.RegDate, Approval.RegDate, null, null).Completed += (s2, e2) =>
                                    {
                                        if (!((InvokeOperation)s).HasError)
                                        {
                                            LoadData();
                                        }
                                    };
                                }
                            }
                        };
                    }
                };
            }
        }

        /// <summary>
        /// Clearing first keeps entries from a previously shown day from remaining while the query
        /// for testDate runs.
        /// </summary>
        public void CustomRefresh()
        {
            domainContext.TimeEntryDayLists.Clear();
            domainContext.Refresh(domainContext.GetTimeEntryDayListQuery(EmployeeId, testDate));
        }

		/// <summary>
		/// The day-entry refresh at the end starts immediately and does not wait for the summary
		/// query to complete.
		/// </summary>
		protected override void OnLoadData(LoadDataOperationArgs e)
		{
            if (EmployeeId != MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID)
            {
                EmployeeId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID; 
            }
            timeExpenseDomaincontext.TimeRegDaySummaryLists.Clear();

            timeExpenseDomaincontext.Refresh(timeExpenseDomaincontext.GetTimeRegDaySummaryListQuery(EmployeeId)).Completed += (ss, ee) =>
            {
                // FirstOrDefault yields null when no summary has a RegDate equal to Date.
                TimeRegDaySummaryList SelectedDateValue = timeExpenseDomaincontext.TimeRegDaySummaryLists.FirstOrDefault(tt => tt.RegDate == Date);

                MainGrid.FocusOnNewRow(0, SelectedDateValue);
            };

            CustomRefresh();
		}

        /// <summary>
        /// Records the row's date in testDate so that a later CustomRefresh reloads the same day.
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MainGrid.SelectedItem != null)
            {
                TimeRegDaySummaryList selectedDay = MainGrid.SelectedItem as TimeRegDaySummaryList;
                wbSubGridControl.RegDate = selectedDay.RegDate;
                domainContext.TimeEntryDayLists.Clear();
                if (selectedDay != null)
                {
                    testDate = selectedDay.RegDate;
                    TopDate = selectedDay.RegDate;
                    domainContext.Refresh(domainContext.GetTimeEntryDayListQuery(EmployeeId, selectedDay.RegDate));
                }
            }
        }
	}

    /// <summary>
    /// Turns a string of three 3-digit decimal components into an opaque colour string. For
    /// example, "255000128" gives R=255, G=0 and B=128, which returns "#FFFF0080".
    /// </summary>
    public class ColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var color = (string)value;
            // A component above 255, or a string shorter than nine characters, makes the parse or
            // the substring call throw.
            var brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, byte.Parse(color.Substring(0, 3)), byte.Parse(color.Substring(3, 3)), byte.Parse(color.Substring(6, 3))));

            return brush.Color.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
