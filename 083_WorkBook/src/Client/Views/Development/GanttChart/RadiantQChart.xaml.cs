#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Development.GanttChart;

#endregion

namespace WorkBook.Client.Views.Development.GanttChart
{
    [UriMapping("Development/GanttChart/RadiantQChart")]
    public partial class RadiantQChart : BasePageView
    {
        #region Public Constructors

        /// <summary>
        /// The radiant page.
        /// </summary>
        public RadiantQChart()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Loads the data, submitting pending changes first when loading is not possible yet.
        /// </summary>
        /// <param name="isReload">
        /// The is Reload.
        /// </param>
        protected override void OnLoadData(bool isReload)
        {
            if (!this.domainDataSource.CanLoad)
            {
                EventHandler<SubmittedChangesEventArgs> submittedHandler = null;
                submittedHandler = (sender, e) =>
                        {
                            this.domainDataSource.SubmittedChanges -= submittedHandler;
                            this.domainDataSource.Load();
                        };
                this.domainDataSource.SubmittedChanges += submittedHandler;
                this.domainDataSource.SubmitChanges();
            }
            else
            {
                this.domainDataSource.Load();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Selection changes are used as the save point for edits made in the chart.
        /// </summary>
        private void ganttControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only changes in the data it is required re-submission
            if (! this.domainDataSource.HasChanges)
            {
                return;
            }

            // If changes are in submission process wait until submission completes
            if (this.domainDataSource.IsSubmittingChanges)
            {
                return;
            }

            // Save all the changes to the DB
            this.domainDataSource.SubmitChanges();
        }

        private void domainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                WorkBookMessageInputBox.Show(e.Error.Message, "WorkBook", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// RefreshCurrent lets reloaded entities replace the cached values, so saved dates come
        /// back from the server instead of keeping stale copies.
        /// </summary>
        private void domainDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent;
        }

        #endregion
    }

    /// <summary>
    /// Converts between a task end time and its work effort on an 8x5 work schedule; the task
    /// record must come as the converter parameter.
    /// </summary>
    public class EndTimeToEffortConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The effort is calculated from the task record passed as the converter parameter.
            TaskList task = null;
            try
            {
            task = (TaskList) parameter;
            // A null parameter gives null rather than an effort.
            if (task == null) return null;

            return GetTaskEffort(task);
            }
            catch(Exception)
            {
                string message = string.Format("RadiantQ parameter error, operation aborted.");
                if (task != null)
                {
                    message = string.Format("Error converting parameter in task {0}.", task.RecordId);
                }
                WorkBookMessageInputBox.Show(message, "Fatal error", MessageBoxButtons.OK);
                // The message box is shown before rethrowing, so the user sees which task failed
                // even if an outer handler shows only a general error.
                throw;          // Rethrowing for catcling in near | upper handler
            }
        }

        /// <summary>
        /// Effort counts only working time between start and end on the 8x5 schedule. Both dates
        /// must have values; a start after the end raises ArgumentOutOfRangeException, which is
        /// turned into a message naming the task.
        /// </summary>
        public static TimeSpan GetTaskEffort(TaskList task)
        {
            try
            {
            var effort = RadiantQ.Windows.Controls.Gantt.WorkTimeSchedule.Schedule8X5
                .GetEffort(task.StartDate.Value, task.EndDate.Value);
            return effort;

            }
            catch(ArgumentOutOfRangeException)
            {
                var message = string.Format("Invalid arguments in task {0}, task start date exceeds end date.",
                                            task.RecordId);
                throw new Exception(message);
            }
            catch(Exception)
            {
                throw;          // Rethrowing for catcling in near | upper handler
            }
        } 

        /// <summary>
        /// Reverse of Convert: the edited effort is added to the task start in working time to give
        /// the new end date. A null parameter or a missing start date throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Calculate again new timespan value (Effort, duration).
            var limit = (TimeSpan)value;
            
            var task = parameter as TaskList;
            DateTime endDateTime;
            try
            {
             endDateTime = RadiantQ.Windows.Controls.Gantt.WorkTimeSchedule.Schedule8X5
                                        .GetEnd(task.StartDate.Value, limit);

            }
            catch(Exception)
            {
                throw;          // Rethrowing for catcling in near | upper handler
            }

            // New end date (end time) calculated from the start date and the effort.
            return endDateTime;
        }

    }
}
