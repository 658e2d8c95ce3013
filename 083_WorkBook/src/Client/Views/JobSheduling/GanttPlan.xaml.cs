using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infrastructure.View;
using RadiantQ.Windows.Controls.Gantt;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class GanttPlan : BaseUserControlView
    {
        #region Fields
        /// <summary>
        /// Each chart owns its own context, so clearing JobTasks on reload does not affect other
        /// views.
        /// </summary>
        private SchedulingDomainContext domainService = new SchedulingDomainContext();
        private ObservableCollection<JobTask> tasksBindingCollection;
        #endregion

        #region Ctors
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttPlan"/> class.
        /// </summary>
        public GanttPlan()
        {
            InitializeComponent();
            tasksBindingCollection = new ObservableCollection<JobTask>();
            domainService.PropertyChanged += new PropertyChangedEventHandler(DomainService_PropertyChanged);
            ganttControl.TemplateApplied += OnGanttTableTemplateApplied;
            ganttControl.BeforeContextMenu += OnGanttControlBeforeContextMenu;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the plan ID.
        /// </summary>
        public int? PlanId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [ignore changes].
        /// </summary>
        private bool IgnoreChanges { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Called when [load data] is call.
        /// </summary>
        /// <param name="isReload">if set to <see langword="true" />
        /// [is reload].</param>
        protected override void OnLoadData(bool isReload)
        {
            // Remove the current domain service values
            domainService.JobTasks.Clear();
            // Both the cached entities and the bound list are emptied before reloading. Stale
            // tasks from a previous plan would otherwise stay in the chart.
            tasksBindingCollection.Clear();
            // PlanId must be set before loading; a null value throws here.
            LoadOperation<JobTask> loadJobTaskById = domainService.Load(domainService.GetJobTasksQuery(PlanId.Value,true));
            loadJobTaskById.Completed += new EventHandler(GanttPlan_Completed);
        }

        /// <summary>
        /// Called when [gantt plan_ completed].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        void GanttPlan_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            // A fresh collection is built and reassigned to ItemsSource, which makes the Gantt
            // rebind rather than merge.
            tasksBindingCollection = new ObservableCollection<JobTask>();
            foreach (var task in domainService.JobTasks)
            {
                // Dates arrive as strings and are parsed with the invariant culture, so the
                // client's regional settings don't change the result. An empty string means no
                // date. A malformed string throws.
                task.StartDate = string.IsNullOrEmpty(task.StartDateString) ? (DateTime?)null : DateTime.Parse(task.StartDateString, CultureInfo.InvariantCulture);
                task.EndDate = string.IsNullOrEmpty(task.EndDateString) ? (DateTime?)null : DateTime.Parse(task.EndDateString, CultureInfo.InvariantCulture);
                tasksBindingCollection.Add(task);
            }
            ganttControl.ItemsSource = tasksBindingCollection;
            // The chart can only be anchored after the tasks are bound, because the anchor comes
            // from the first task.
            SetAnchorTime();
        }

        /// <summary>
        /// Called when [gantt control before context menu].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The instance containing the event data.</param>
        void OnGanttControlBeforeContextMenu(object sender, BeforeContextMenuEventArgs e)
        {
            // The built-in Gantt context menu is hidden, so users cannot edit the plan through it.
            e.ContextMenu.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Called when [gantt table template applied].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        void OnGanttTableTemplateApplied(object sender, EventArgs e)
        {
            // Columns only exist after the template is applied, so the schedule and columns are
            // set up here and not in the constructor.
            ganttControl.WorkTimeSchedule = WorkTimeSchedule.Schedule24X5;
            for (int count = 0; count < ganttControl.GanttTable.Columns.Count; count++)
            {
                // Every built-in column is hidden first. Only the renamed Name column and the
                // templated columns added below are shown.
                ganttControl.GanttTable.Columns[count].Visibility = Visibility.Collapsed;
            }

            // The lookup relies on the Gantt's default "Name" header text. If no column has that
            // header, no tree column is visible.
            var phaseTasksColumn = ganttControl.GanttTable.Columns.Where(c => c.Header.Equals("Name")).FirstOrDefault();
            if (phaseTasksColumn != null)
            {
                phaseTasksColumn.Header = "Phase/Task";
                phaseTasksColumn.Visibility = Visibility.Visible;
            }
            ganttControl.GanttTable.Columns.Add(Resources["StartDateColumnTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Add(Resources["EndDateColumnTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Add(Resources["BookedColumnTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Add(Resources["ProgressColumnTemplate"] as DataGridTemplateColumn);
        }
        /// <summary>
        /// Sets the anchor time.
        /// </summary>
        private void SetAnchorTime()
        {
            // Anchor the chart to the first task.
            JobTask firstTask = tasksBindingCollection.FirstOrDefault();
            if (firstTask != null)
            {
                // A task with no start date anchors the chart at today.
                ganttControl.GanttChart.AnchorTime = firstTask.StartDate.HasValue ? firstTask.StartDate.Value : DateTime.SpecifyKind(DateTime.Today,DateTimeKind.Unspecified);
                // Progress is shown but cannot be dragged in the chart.
                ganttControl.GanttChart.IsProgressPercentReadOnly = true;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the domainService control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/>
        /// instance containing the event data.</param>
        private void DomainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view shows as busy while the context is either loading or submitting.
            IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }
        #endregion
    }
}
