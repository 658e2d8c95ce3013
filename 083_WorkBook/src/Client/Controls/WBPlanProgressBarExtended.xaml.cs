/*
 * Shows a plan's booking progress by status in a user control whose base class is
 * BaseUserControlView. Setting PlanId calls OnLoadData, which refreshes a forecast query on the
 * control's own JobSchedulingDomainContext. The Completed handler reads the result rows and fills
 * six ratio properties, which raise change notifications, plus paired planned and used text
 * fields. If a load is requested while the context is busy, it is flagged and replayed from the
 * context's PropertyChanged handler once the context is idle. The close button only raises
 * CloseEvent for whatever hosts the control.
 */
#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.UI.Infrastructure.View;

#endregion

namespace WorkBook.Client.Controls
{
    public partial class WBPlanProgressBarExtended : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Owned by this control; its PropertyChanged notifications are what keep IsBusy current
        /// and let deferred reloads run.
        /// </summary>
        private readonly JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();
        /// <summary>
        /// Set by OnLoadData when a load arrives while busy; cleared and acted on in
        /// domainContext_PropertyChanged.
        /// </summary>
        private bool reloadPending;
        public delegate void Close();
        /// <summary>
        /// Raised by Button_Click; the control does not close itself, so a host must subscribe to
        /// act on it.
        /// </summary>
        public event Close CloseEvent;
        /// <summary>
        /// Changing PlanId, from a binding or the setter, runs this callback, which starts a load
        /// for the new plan.
        /// </summary>
        public static readonly DependencyProperty PlanIdProperty = DependencyProperty.Register(
            "PlanId", typeof(int), typeof(WBPlanProgressBarExtended), new PropertyMetadata(
                (ss, ee) =>
                {
                    if (ee.NewValue != ee.OldValue)
                    {
                        // The callback is static, so the control instance is recovered from the
                        // dependency object passed in.
                        var cntr = ss as WBPlanProgressBarExtended;
                        cntr.OnLoadData((LoadDataOperationArgs) 1);
                    }
                }));

        /// <summary>
        /// Holds a ratio of registered to planned hours, such as 0.75, not a value scaled to 100.
        /// </summary>
        private decimal progressPercentActive;
        public decimal ProgressPercentActive
        {
            get { return progressPercentActive; }
            set
            {
                progressPercentActive = value;
                NotifyPropertyChanged("ProgressPercentActive");
            }
        }

        private decimal progressPercentOnHold;
        public decimal ProgressPercentOnHold
        {
            get { return progressPercentOnHold; }
            set
            {
                progressPercentOnHold = value;
                NotifyPropertyChanged("ProgressPercentOnHold");
            }
        }

        private decimal progressPercentCompleted;
        public decimal ProgressPercentCompleted
        {
            get { return progressPercentCompleted; }
            set
            {
                progressPercentCompleted = value;
                NotifyPropertyChanged("ProgressPercentCompleted");
            }
        }

        private decimal progressPercentNonTask;
        public decimal ProgressPercentNonTask
        {
            get { return progressPercentNonTask; }
            set
            {
                progressPercentNonTask = value;
                NotifyPropertyChanged("ProgressPercentNonTask");
            }
        }

        private decimal progressPercentAll;
        public decimal ProgressPercentAll
        {
            get { return progressPercentAll; }
            set
            {
                progressPercentAll = value;
                NotifyPropertyChanged("ProgressPercentAll");
            }
        }

        private decimal progressPercentForecast;
        public decimal ProgressPercentForecast
        {
            get { return progressPercentForecast; }
            set
            {
                progressPercentForecast = value;
                NotifyPropertyChanged("ProgressPercentForecast");
            }
        }


        public int PlanId
        {
            get { return (int) GetValue(PlanIdProperty); }
            set { SetValue(PlanIdProperty, value); }
        }

        public WBPlanProgressBarExtended()
        {
            // The base-class flag is set before InitializeComponent, so it is already in place
            // when the XAML loads.
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }
        
        /// <summary>
        /// Runs on every property change of the domain context and recomputes IsBusy each time.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(domainContext);
            if (!IsBusy && reloadPending)
            {
                // The flag is cleared before reloading so that later idle notifications do not
                // start the same reload again.
                reloadPending = false;
                OnLoadData((LoadDataOperationArgs) 1);
            }
        }
        
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A reload requested while the domain context is busy is deferred until the context
            // is idle, so a PlanId change during a load is loaded once that load ends.
            if (IsBusy)
            {
                reloadPending = true;
                return;
            }

            // A new Completed handler is attached on each call, and it reads the shared
            // GetPlanBookingForecastResults after the refresh ends.
            domainContext.
                Refresh(domainContext.GetPlanBookingForecastQuery(PlanId)).
                Completed +=
                (ss, ee) =>
                        {
                            var list = domainContext.GetPlanBookingForecastResults;
                            // An empty or null result returns early, so the previous ratios and
                            // texts stay on screen.
                            if (list == null || list.Count <= 0)
                                return;
                               
                            //Active
                            decimal? up1 = list.
                                FirstOrDefault(x => x.TaskStatus == 1).TaskHours;
                            // The ratio is TimeReg divided by TaskHours for the first row with
                            // status 1; for example, 30 registered of 40 planned gives 0.75. Zero
                            // planned hours gives 1, which keeps the division from running.
                            decimal? percent1 = up1 == 0
                                                    ? 1*1M
                                                    : list.FirstOrDefault(x => x.TaskStatus == 1).TimeReg/
                                                      list.FirstOrDefault(x => x.TaskStatus == 1).TaskHours;
                            ProgressPercentActive = percent1.Value;

                            //OnHold
                            decimal? up2 = list.FirstOrDefault(x => x.TaskStatus == 2).TaskHours;
                            // Same calculation as for active, for the first row with status 2.
                            decimal? percent2 = up2 == 0
                                                    ? 1*1M
                                                    : list.FirstOrDefault(x => x.TaskStatus == 2).TimeReg/
                                                      list.FirstOrDefault(x => x.TaskStatus == 2).TaskHours;
                            ProgressPercentOnHold = percent2.Value;

                            //Completed
                            decimal? up3 = list.FirstOrDefault(x => x.TaskStatus == 3).TaskHours;
                            // Same calculation for the first row with status 3.
                            decimal? percent3 = up3 == 0
                                                    ? 1*1M
                                                    : list.FirstOrDefault(x => x.TaskStatus == 3).TimeReg/
                                                      list.FirstOrDefault(x => x.TaskStatus == 3).TaskHours;
                            ProgressPercentCompleted = percent3.Value;

                            //NonTask
                            decimal? up4 = list.FirstOrDefault(x => x.TaskStatus == null).TaskHours;
                            // Rows with a null TaskStatus count as non-task hours and use the same
                            // ratio rule.
                            decimal? percent4 = up4 == 0
                                                    ? 1*1M
                                                    : list.FirstOrDefault(x => x.TaskStatus == null).TimeReg/
                                                      list.FirstOrDefault(x => x.TaskStatus == null).TaskHours;
                            ProgressPercentNonTask = percent4.Value;

                            //All
                            decimal? up = list.Sum(x => x.TaskHours);
                            // Sums cover every row, including non-task rows; for example, rows of
                            // 40 and 60 planned with 30 and 45 registered give 75/100 = 0.75.
                            decimal? percent = up == 0
                                                   ? 1*1M
                                                   : list.Sum(x => x.TimeReg)/list.Sum(x => x.TaskHours);
                            ProgressPercentAll = percent.Value;

                            //Forecast
                            decimal? fup = list.Sum(x => x.TaskHours);
                            // The forecast compares expected hours with planned hours, so it can
                            // exceed 1; 120 expected against 100 planned gives 1.2.
                            decimal? fpercent = fup == 0
                                                    ? 1*1M
                                                    : list.Sum(x => x.HoursExpected)/list.Sum(x => x.TaskHours);
                            ProgressPercentForecast = fpercent.Value;

                            //Active
                            planned1.Text = list.FirstOrDefault(x => x.TaskStatus == 1).TaskHours.ToString();
                            used1.Text = list.FirstOrDefault(x => x.TaskStatus == 1).TimeReg.ToString();

                            //OnHold
                            planned2.Text = list.FirstOrDefault(x => x.TaskStatus == 2).TaskHours.ToString();
                            used2.Text = list.FirstOrDefault(x => x.TaskStatus == 2).TimeReg.ToString();


                            //Completed
                            planned3.Text = list.FirstOrDefault(x => x.TaskStatus == 3).TaskHours.ToString();
                            used3.Text = list.FirstOrDefault(x => x.TaskStatus == 3).TimeReg.ToString();


                            //NonTask
                            planned4.Text = list.FirstOrDefault(x => x.TaskStatus == null).TaskHours.ToString();
                            used4.Text = list.FirstOrDefault(x => x.TaskStatus == null).TimeReg.ToString();

                            //All
                            plannedAll.Text = list.Sum(x => x.TaskHours).ToString();
                            usedAll.Text = list.Sum(x => x.TimeReg).ToString();

                            //Forecast
                            plannedForecast.Text = list.Sum(x => x.TaskHours).ToString();
                            usedForecast.Text = list.Sum(x => x.HoursExpected).ToString();
                        };
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The event is raised only when there is at least one subscriber; with none, the click
            // does nothing.
            if (CloseEvent != null) CloseEvent();
        }
    }
}
