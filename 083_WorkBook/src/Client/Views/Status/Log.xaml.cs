/*
 * Shows the log entries of the current job in a grid, filtered from a chosen date onward, and
 * keeps the control's busy flag in step with the domain context. The grid is bound once to the
 * context's JobLogViews, so each Refresh fills it in place. A refresh comes either straight from a
 * date change or from LoadLogData through a one-shot 500 ms timer. Both paths skip the query while
 * the current job ID is 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobLog;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Status
{
    public partial class Log : BaseUserControlView
    {
        private JobLogDomainContext domainContext = new JobLogDomainContext();
        private System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
        public Log()
        {
            InitializeComponent();
            domainContext.PropertyChanged += DomainService_PropertyChanged;
            Log_Grid.ItemsSource = domainContext.JobLogViews;
            timer.Tick += timer_Tick;
            timer.Interval = new TimeSpan(0, 0, 0, 0, 500);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that each Start gives exactly one refresh, not a
            // repeating one.
            timer.Stop();
            if (JobBook.Instance.CurrentJob.JobID != 0)
            {
                domainContext.Refresh<JobLogView>(domainContext.FilterLogByDateQuery(JobBook.Instance.CurrentJob.JobID, FilterDatePicker.SelectedDate));
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // The filter defaults to 60 days before today, and the log query uses this date
            // whenever it refreshes.
            FilterDatePicker.SelectedDate = Convert.ToDateTime(DateTime.Today).AddDays(-60);
        }

        /// <summary>
        /// Restarting the timer debounces the calls: three calls 100 ms apart give one refresh, 500
        /// ms after the last of them.
        /// </summary>
        public void LoadLogData()
        {
            timer.Stop();
            timer.Start();
        }
        private void DomainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // This is recomputed on each context property change, so the busy state clears once
            // both the load and the submit are done.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        private void FilterDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (JobBook.Instance.CurrentJob.JobID != 0)
            {
                domainContext.Refresh<JobLogView>(domainContext.FilterLogByDateQuery(JobBook.Instance.CurrentJob.JobID, FilterDatePicker.SelectedDate));
            }
        }
        #region button actions
        public delegate void CloseButtonHandler();
        public event CloseButtonHandler CloseButtonHandlerEvent;
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            if (CloseButtonHandlerEvent != null)
            {
                CloseButtonHandlerEvent();
            }
        }
        #endregion
    }
}
