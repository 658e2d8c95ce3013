/*
 * Shows the core settings of a task or ticket, driven by the Task dependency property. Setting
 * Task decides whether the item is a plain task, shows or hides the done-date fields, and
 * refreshes the resource booking tab when that tab is visible. ShowBooking fills that tab from the
 * task and its job plan, then rearranges the layout around it. Adding a phase runs through an
 * input dialog, a server call and a reload of the PhaseList data source; the phase field carries
 * the new number until the reload's LoadedData handler copies it onto the task. While the
 * scheduling context is idle, the date pickers put the current time back into a cleared start or
 * end date.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Common;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.TaskControl; (namespace held by no part)
// using WorkBook.Client.Views.TicketControl; (namespace held by no part)
// using WorkBook.Client.Views.TicketControlAsync; (namespace held by no part)
// using WorkBook.Control; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.General; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.SchedulingBook.TaskSchedule;
using WorkBook.Server.Services.TaskControl;
using WorkBook.UI.Infrastructure.View;
using Task = WorkBook.Server.Services.TaskControl.Task;
using TagRef = WorkBook.Server.Services.TaskControl.TagRef;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class BasicTaskSettings : BaseUserControlView
    {
        public BasicTaskSettings()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // On the first Loaded event the bottom settings panel is indented past the first grid
            // column plus 10, so a column 200 wide gives a left margin of 210. The firstLoad flag,
            // shared with ddl, makes this happen only once.
            this.Loaded += (s, e) =>
            {
                if (firstLoad)
                {
                    var margin = LayoutRoot.ColumnDefinitions[0].ActualWidth + 10;
                    spSettingsBottom.Margin = new Thickness(margin, 10, 0, 0);
                    firstLoad = false;
                }
            };
        }

        /// <summary>
        /// The change callback runs on each new Task value. A null value returns early and leaves
        /// IsTask and the done-date visibility as they were.
        /// </summary>
        public static readonly DependencyProperty TaskProperty =
            DependencyProperty.Register("Task", typeof(Task), typeof(BasicTaskSettings),
            new PropertyMetadata((ss, ee) =>
            {
                BasicTaskSettings bts = ss as BasicTaskSettings;
                Task task = ee.NewValue as Task;
                if (task == null) return;
                // A task with no ticket type id counts as a plain task; any value there makes
                // IsTask false.
                bts.IsTask = !task.TicketTypeId.HasValue;
                // The done-date text and value are shown only when TStatus equals 3 and are
                // collapsed for every other status.
                if (task.TStatus != 3)
                {
                    bts.tblDoneDateText.Visibility = Visibility.Collapsed;
                    bts.tblDoneDateValue.Visibility = Visibility.Collapsed;
                }
                else
                {
                    bts.tblDoneDateText.Visibility = Visibility.Visible;
                    bts.tblDoneDateValue.Visibility = Visibility.Visible;
                }
                // The booking tab is re-filled only if it is already open, so a new task does not
                // open it by itself.
                if (bts.resouceTaskTab.Visibility == Visibility.Visible)
                {
                    bts.ShowBooking(true);
                }
            }));

        /// <summary>
        /// Joins the tag names of the task with a comma and space, so tags A and B give "A, B".
        /// With no task or no tags it returns an empty string.
        /// </summary>
        public string TaskTag()
        {
            string ret = String.Empty;
            string sep = String.Empty;
            if (Task != null && Task.TagRefs.Count > 0)
            {
                foreach (TagRef item in Task.TagRefs)
                {
                    ret += sep + item.Tag.TagName;
                    sep = ", ";
                }
            }
            return ret;
        }
        /// <summary>
        /// Joins the TName of Task1 from every task link in the same way as TaskTag, returning an
        /// empty string when there are none.
        /// </summary>
        public string TaskTBefore()
        {
            string ret = String.Empty;
            string sep = String.Empty;
            if (Task != null && Task.TaskLinks.Count > 0)
            {
                foreach (TaskLink item in Task.TaskLinks)
                {
                    ret += sep + item.Task1.TName;
                    sep = ", ";
                }
            }
            return ret;
        }
        /// <summary>
        /// Only its busy and submitting state is read here, to hold back the date handlers.
        /// </summary>
        TaskScheduleDomainContext domainContext = new TaskScheduleDomainContext();
        public Task Task
        {
            get { return (Task)GetValue(TaskProperty); }
            set { SetValue(TaskProperty, value); }
        }
        /// <summary>
        /// Holds the phase being created from the click until the PhaseList reload finishes, when
        /// LoadedData clears it.
        /// </summary>
        TaskPh phase;
        bool isTask;
        /// <summary>
        /// True until the bottom panel margin is first set; cleared by the Loaded handler or by
        /// ddl, whichever runs first.
        /// </summary>
        bool firstLoad = true;
        public bool IsTask { get { return isTask; } set { isTask = value; NotifyPropertyChanged("IsTask"); } }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        /// <summary>
        /// Does nothing without a task or its job plan. Showing passes the ids, the date range and
        /// the plan state to the tab, stacks the location panel vertically and sets a uniform
        /// margin of 10. Hiding clears TaskId and restores the horizontal layout and the margin
        /// based on the first column width.
        /// </summary>
        public void ShowBooking(bool show)
        {
            if (Task == null) return;
            if (Task.JobPlan == null) return;
            if (show)
            {
                this.resouceTaskTab.TaskId = Task.TaskId;
                this.resouceTaskTab.JobId = Task.JobPlan.JobId;
                this.resouceTaskTab.FromDate = Task.StartDate;
                this.resouceTaskTab.ToDate = Task.EndDate;
                this.resouceTaskTab.IsPlanActive = Task.JobPlan.IsActive;
                this.resouceTaskTab.Task = Task;
                this.resouceTaskTab.TaskCardView = true;
                this.resouceTaskTab.Visibility = Visibility.Visible;
                borderResourceTaskTab.Visibility = Visibility.Visible;
                spLocation.Orientation = Orientation.Vertical;
                spSettingsBottom.Margin = new Thickness(10);
            }
            else
            {
                this.resouceTaskTab.Visibility = Visibility.Collapsed;
                borderResourceTaskTab.Visibility = Visibility.Collapsed;
                this.resouceTaskTab.TaskId = null;
                spLocation.Orientation = Orientation.Horizontal;
                var margin = LayoutRoot.ColumnDefinitions[0].ActualWidth + 10;
                spSettingsBottom.Margin = new Thickness(margin, 10, 0, 0);
            }
        }

        private void AddNewPhase_Click(object sender, RoutedEventArgs e)
        {
            if (Task != null)
            {
                // The new phase belongs to the task's plan, and its name comes from the dialog
                // below.
                phase = new TaskPh();
                phase.PlanId = Task.PlanId;
                WorkBookMessageInputBox wbmib = new WorkBookMessageInputBox("Phase name", string.Empty, false, null);
                wbmib.Closed += (s1, e1) =>
                {
                    if (wbmib.DialogResult.Value)
                    {
                        phase.PhsName = wbmib.Result;
                        JobSchedulingDomainContext dc = new JobSchedulingDomainContext();
                        var ir = dc.PhaseCreateNew(phase);
                        ir.Completed += (s2, e2) =>
                        {
                            InvokeOperation io = s2 as InvokeOperation;
                            if (!io.HasError)
                            {
                                int itest = 0;
                                // The server result is parsed as the new phase number; if it does
                                // not parse, the list is not reloaded.
                                if (!int.TryParse(io.Value.ToString(), out itest)) return;
                                phase.PhsNo = itest;
                                (this.Resources["PhaseList"] as WBDomainDataSource).Load();
                            }
                        };
                    }
                    else
                    {
                        // A cancelled dialog drops the pending phase, so a later reload does not
                        // touch the task.
                        phase = null;
                    }
                };
                wbmib.Show();
            }
        }

        /// <summary>
        /// Copies the new phase number onto the task after the phase list reload, so the task
        /// refers to a phase that is now in the list. Every reload then clears the pending phase.
        /// </summary>
        private void WBDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (phase != null)
            {
                Task.PhsNo = phase.PhsNo;
            }
            phase = null;
        }

        private void StartDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var tb = sender as WBDatePicker;
            var dt = tb.SelectedDate;
            // Nothing changes while the context is loading or submitting. Only when it is idle and
            // the picker has been cleared is the start date set to the current time.
            if (domainContext.IsBusy())
            { }
            else if (domainContext.IsSubmitting)
            { }
            else
            {
                if (dt == null)
                {
                    if (Task != null)
                    {
                        Task.StartDate = DateTime.Now;
                    }
                }
            }
        }

        private void EndDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var tb = sender as WBDatePicker;
            var dt = tb.SelectedDate;
            // Mirrors the start date handler: when the context is idle and the picker is cleared,
            // the end date is set to the current time.
            if (domainContext.IsBusy())
            { }
            else if (domainContext.IsSubmitting)
            { }
            else
            {
                if (dt == null)
                {
                    if (Task != null)
                    {
                        Task.EndDate = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same one-time margin setup as the Loaded handler; the firstLoad flag keeps
        /// whichever of the two runs second from repeating it.
        /// </summary>
        private void ddl(object s, RoutedEventArgs e)
        {
            if (firstLoad)
            {
                var margin = LayoutRoot.ColumnDefinitions[0].ActualWidth + 10;
                spSettingsBottom.Margin = new Thickness(margin, 10, 0, 0);
                firstLoad = false;
            }
        }
    }
}
