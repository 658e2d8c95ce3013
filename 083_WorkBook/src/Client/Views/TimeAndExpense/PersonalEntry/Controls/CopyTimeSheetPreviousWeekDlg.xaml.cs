/*
 * Lets the user pick a week to copy a timesheet from, defaulting to the start of the week that
 * held the day seven days ago. The week start comes from the current account, and Monday is used
 * when there is no account or no setting. Picking a date in the calendar replaces SelectedDate as
 * chosen, without moving it to a week start.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class CopyTimeSheetPreviousWeekDlg : WBChildWindow
    {
        private DateTime? selectedDate;
        public DateTime? SelectedDate
        {
            get { return this.selectedDate; }
            set
            {
                this.selectedDate = value;
                this.NotifyPropertyChanged("SelectedDate");
            }
        }

        public CopyTimeSheetPreviousWeekDlg()
        {
            this.InitializeComponent();
            this.SelectedDate = GetFirstDayOfTheWeek(DateTime.Now.AddDays(-7));
        }

        private DateTime GetFirstDayOfTheWeek(DateTime input)
        {
            // Drops the time of day, so the result is at midnight.
            input = input.Date;
            int? weekStart = null;

            var accountInfo = MainPage.Instance.CurrentAccount;

            if (accountInfo != null)
            {
                if (accountInfo.WeekStart != null)
                {
                    weekStart = accountInfo.WeekStart;
                }
            }

            if (!weekStart.HasValue)
            {
                weekStart = (int)DayOfWeek.Monday;
            }
            // Example with a Monday start: a Sunday gives 0 - 1 = -1, which wraps to 6, so the
            // date moves back six days to Monday; a Wednesday gives 2 and moves back two days.
            int dayIndex = (int)input.DayOfWeek - (weekStart ?? (int)DayOfWeek.Monday);

            if (dayIndex < 0)
                dayIndex = 7 + dayIndex;

            return input.AddDays(-dayIndex);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CopyWeekCalendar_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var calendar = sender as WorkBook.Client.Controls.WBDatePicker;
            if (calendar != null)
            {
                this.SelectedDate = calendar.SelectedDate;                
            }
        }
    }
}
