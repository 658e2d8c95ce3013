/*
 * A dialog for choosing a date, which starts at the first day of the week that contains the date
 * seven days back. The week start comes from the current account and falls back to 1. SelectedDate
 * raises a change notification and follows the date picker, and the OK and Cancel buttons set
 * DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class CapacityProfileDlg : WBChildWindow
    {
        #region View Model properties
        private DateTime? selectedDate;
        public DateTime? SelectedDate
        {
            get { return this.selectedDate; }
            set
            {
                this.selectedDate = value;
                NotifyPropertyChanged("SelectedDate");
            }
        }
        #endregion

        #region Construction
        public CapacityProfileDlg()
        {
            InitializeComponent();

            // Today minus a week but a bit further as first day of the week
            this.SelectedDate = (DateTime?)GetFirstDayOfTheWeek(DateTime.Now.AddDays(-7));
            }
        #endregion

        #region Private methods
        /// <summary>
        /// Steps back to the nearest week start on or before the input. With week start 1, a
        /// Wednesday (3) gives 3 - 1 = 2 days back, and a Sunday (0) gives -1, wrapped to 6.
        /// </summary>
        private DateTime GetFirstDayOfTheWeek(DateTime input)
            {
            // Drops the time of day so the result falls at midnight.
            input = input.Date;
            Int32? weekStart = null;
            User user = MainPage.Instance.CurrentAccount;
            if (user != null && user.WeekStart != null)
                weekStart = user.WeekStart;
            if (!weekStart.HasValue)
                weekStart = 1;
            Int32 daysToSubtract = (Int32)input.DayOfWeek - (Int32)weekStart;
            if (daysToSubtract < 0)
                daysToSubtract = 7 + daysToSubtract;
            return input.AddDays(-daysToSubtract);
            }
        #endregion

        #region Event handlers
        void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CopyWeekCalendar_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            WBDatePicker datePicker = sender as WBDatePicker;
            // Keeps the bound property in step with whatever the calendar picks.
            SelectedDate = datePicker.SelectedDate;
        }
        #endregion
    }
}
