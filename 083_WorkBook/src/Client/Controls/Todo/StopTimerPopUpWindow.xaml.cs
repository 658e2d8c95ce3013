/*
 * Child window that collects two free-text descriptions and shows the start time fetched for a
 * task resource. The constructor asks the week-view domain context for that start time. The
 * completion handler converts the returned value to local time and fills txtStartTime. Enter in
 * either text box, or the OK button, closes the window with a true DialogResult; Cancel closes it
 * with false. The caller can then read the two description properties and CallStopTimer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Todo.WeekView;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls.Todo
{
    public partial class StopTimerPopUpWindow : ChildWindow
    {
        private WeekViewDomainContext weekViewService = new WeekViewDomainContext();

        public StopTimerPopUpWindow(int taskResId, bool callStopTimer)
        {
            InitializeComponent();

            // Only stored here for the caller to read back; nothing in this class acts on it.
            this.CallStopTimer = callStopTimer;

            weekViewService.GetStartTime(taskResId).Completed += GetStartTime_Completed;
            DescriptionTextBox.KeyDown += OnTextBoxKeyDown;
            InternalDescriptionTextBox.KeyDown += OnTextBoxKeyDown;
        }

        public string StopTimerDescription
        {
            get
            {
                return DescriptionTextBox.Text;
            }
        }

        public string StopTimerInternalDescription
        {
            get
            {
                return InternalDescriptionTextBox.Text;
            }
        }

        public bool CallStopTimer { get; set; }

        private void GetStartTime_Completed(object sender, EventArgs e)
        {
            // The value is read only when RIAHelper.CheckError returns false for the completed
            // operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                DateTime? startTime = ((InvokeOperation<DateTime?>)sender).Value;
                // A null start time leaves the label unchanged.
                if (startTime.HasValue)
                {
                    CultureInfo cultureInfo = CultureInfo.CurrentUICulture;
                    // The server value is shifted by the local base offset plus one hour when it
                    // falls in daylight saving time. For example, with a +1 base offset and DST,
                    // 07:30 becomes 09:30.
                    int hourInc = TimeZoneInfo.Local.IsDaylightSavingTime(startTime.Value) ? 1 : 0;
                    DateTime localTime = startTime.Value.AddHours(TimeZoneInfo.Local.BaseUtcOffset.TotalHours + hourInc);
                    this.txtStartTime.Text = "Started at " + localTime.ToString("HH:mm", cultureInfo);                    
                }
            }
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                OKButton.Focus();
                this.DialogResult = true;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
