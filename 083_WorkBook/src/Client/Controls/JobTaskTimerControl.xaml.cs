/*
 * Shows whether the shared task timer is running for the task and job this control is bound to,
 * and starts or stops that timer when its button is clicked. Running is set from three places. The
 * TaskId and JobId change callbacks compare against TaskHelper.CurrentActiveTask. The static start
 * and stop events from TaskHelper match on both ids. Loaded recomputes it from the active task.
 * Running raises PropertyChanged so anything bound to it updates.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Controls
{
    /// <summary>
    ///     Interaction Logic for JobTaskTimerControl
    /// </summary>
    public partial class JobTaskTimerControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Running; it is written only through the property, so each change
        /// raises PropertyChanged.
        /// </summary>
        private bool running;

        public JobTaskTimerControl()
        {
            InitializeComponent();
            // Static events hold this control alive while it is subscribed; Unloaded removes the
            // handlers and Loaded attaches them again.
            TaskHelper.TaskTimerStartEvent += TaskHelper_TaskTimerStartEvent;
            TaskHelper.TaskTimerStopEvent += TaskHelper_TaskTimerStopEvent;
            // Both handlers are removed before being added, so the first Loaded after the
            // constructor's subscription leaves each handler attached once rather than twice.
            Loaded += (s, e) =>
                {
                    TaskHelper.TaskTimerStartEvent -= TaskHelper_TaskTimerStartEvent;
                    TaskHelper.TaskTimerStopEvent -= TaskHelper_TaskTimerStopEvent;
                    TaskHelper.TaskTimerStartEvent += TaskHelper_TaskTimerStartEvent;
                    TaskHelper.TaskTimerStopEvent += TaskHelper_TaskTimerStopEvent;
                    // Events missed while unloaded are made up from the active timer.
                    var active = TaskHelper.CurrentActiveTask;
                    Running = active != null && TaskId == active.TaskId && JobId == active.JobId;
                };
            Unloaded += (s, e) =>
                {
                    TaskHelper.TaskTimerStartEvent -= TaskHelper_TaskTimerStartEvent;
                    TaskHelper.TaskTimerStopEvent -= TaskHelper_TaskTimerStopEvent;
                };
        }

        public bool Running
        {
            get { return running; }
            // PropertyChanged is raised on every set, even when the value is unchanged.
            set
            {
                running = value;
                NotifyPropertyChanged("Running");
            }
        }

        /// <summary>
        /// A null id means no task; a change recomputes Running through the TaskIdProperty
        /// callback.
        /// </summary>
        public int? TaskId
        {
            get { return (int?) GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        public int? JobId
        {
            get { return (int?) GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }

        /// <summary>
        /// Running becomes true only if a task is active, the new TaskId equals its TaskId, and
        /// JobId either equals its JobId or is still null. Example: with active task 7 in job 3,
        /// setting TaskId to 7 while JobId is null gives true; a later JobId of 4 gives false
        /// through the JobIdProperty callback.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty =
            DependencyProperty.Register("TaskId",
                typeof (int?),
                typeof (JobTaskTimerControl),
                new PropertyMetadata((ss, ee) =>
                    {
                        var jobTaskTimerControl = (JobTaskTimerControl) ss;
                        if (TaskHelper.CurrentActiveTask != null && ee.NewValue != null)
                        {
                            jobTaskTimerControl.Running = (int) ee.NewValue == TaskHelper.CurrentActiveTask.TaskId &&
                                                          (jobTaskTimerControl.JobId ==
                                                           TaskHelper.CurrentActiveTask.JobId ||
                                                           jobTaskTimerControl.JobId == null);
                        }
                        else
                        {
                            jobTaskTimerControl.Running = false;
                        }
                    }));

        /// <summary>
        /// This check is stricter about the other id: TaskId must equal the active TaskId exactly,
        /// so a null TaskId gives false. Setting JobId to null also gives false.
        /// </summary>
        public static readonly DependencyProperty JobIdProperty =
            DependencyProperty.Register("JobId",
                typeof (int?),
                typeof (JobTaskTimerControl),
                new PropertyMetadata((ss, ee) =>
                    {
                        var jobTaskTimerControl = (JobTaskTimerControl) ss;
                        if (TaskHelper.CurrentActiveTask != null && ee.NewValue != null)
                        {
                            jobTaskTimerControl.Running = (int) ee.NewValue == TaskHelper.CurrentActiveTask.JobId &&
                                                          jobTaskTimerControl.TaskId ==
                                                          TaskHelper.CurrentActiveTask.TaskId;
                        }
                        else
                        {
                            jobTaskTimerControl.Running = false;
                        }
                    }));

        /// <summary>
        /// Lifted int? equality makes null match only null; a stop for another task or job leaves
        /// Running alone.
        /// </summary>
        private void TaskHelper_TaskTimerStopEvent(int? taskId, int? jobId)
        {
            if (TaskId == taskId && JobId == jobId)
            {
                Running = false;
            }
        }

        private void TaskHelper_TaskTimerStartEvent(int? taskId, int? jobId)
        {
            if (TaskId == taskId && JobId == jobId)
            {
                Running = true;
            }
        }

        /// <summary>
        /// Running is not set here; it follows from the start and stop event handlers if TaskHelper
        /// raises them.
        /// </summary>
        private void StartStopTimer_Click(object sender, RoutedEventArgs e)
        {
            if (TaskId == null && JobId == null)
                return;
            TaskHelper.StartStopTimer(MainPage.Instance.CurrentAccount.UserID, TaskId, JobId, null);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
