/*
 * Page that shows each resource's tasks as Gantt bars. A filter change stores weeks, task flag,
 * resource and start date, then calls OnLoadData. That call sends the filters to the server under
 * a fresh GUID key, and when it completes FillGantt queries ResourceTaskList rows for the same
 * key. The rows are grouped by resource into GanttEmployee rows holding GanttJob bars, and the
 * chart is rebound. The domain context's busy state drives the page's busy indicator, and the
 * converters turn rows into display names.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Client.Helper;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class ResourceTaskList : BasePageView
    {
        private DateTime? startDate;
        private int? showTasks;
        private int? resId;
        private int? weeks;
        /// <summary>
        /// Key shared by the fill call and the later query; each load overwrites it, and FillGantt
        /// reads whatever value is current when the fill completes.
        /// </summary>
        string GuidCode;

        public DateTime? StartDate { get { return startDate; } set { startDate = value; NotifyPropertyChanged("StartDate"); } }
        public int? ShowTasks { get { return showTasks; } set { showTasks = value; NotifyPropertyChanged("ShowTasks"); } }
        public int? ResId { get { return resId; } set { resId = value; NotifyPropertyChanged("ResId"); } }
        public int? Weeks { get { return weeks; } set { weeks = value; NotifyPropertyChanged("Weeks"); } }

        private SchedulingBookDomainContext domainContext = new SchedulingBookDomainContext();

        public ResourceTaskList()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            domainContext.PropertyChanged +=
                new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        private void SchedulingMenu_ScheduligViewsResourceTaskListChange(int? weeks, int? showTasks,
            int? resId, DateTime? startDate)
        {
            // A showTasks of 0 is stored as null, so (4, 0, 12, date) leaves ShowTasks null.
            showTasks = (showTasks == null || showTasks == 0) ? null : showTasks;

            this.Weeks = weeks;
            this.ShowTasks = showTasks;
            this.ResId = resId;
            this.StartDate = startDate;

            OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.FilterChanged);
        }

        /// <summary>
        /// Notifies UI that busy indecator should be enabled or not if a
        /// submit or query is underway or done
        /// </summary>
        private void domainContext_PropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = this.domainContext.IsBusy();
        }

        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // New key per load; ScheduleResourceGanttViewFillData and GetResourceTaskListQuery in
            // FillGantt both receive it.
            GuidCode = Guid.NewGuid().ToString();

            // The query in FillGantt starts only after this call has completed.
            domainContext.ScheduleResourceGanttViewFillData(GuidCode, StartDate, Weeks, ShowTasks, ResId).Completed +=
                (s2, e2) =>
                {
                    FillGantt();
                };
        }

        private void FillGantt()
        {
            this.domainContext.Refresh(domainContext.GetResourceTaskListQuery(GuidCode)).Completed += (s2, e2) =>
            {
                // Clearing first makes the chart drop its old items before the new collection is
                // bound.
                fxgantt.ItemsSource = null;
                fxgantt.ItemsSource = GenerateItemsSource();
            };
        }

        private ObservableCollection<GanttEmployee> GenerateItemsSource()
        {
            //// Generate Actual Data
            var obsList = new ObservableCollection<GanttEmployee>();

            // One GanttEmployee per distinct ResourceId, with the group's first row giving the
            // name and DataContext; rows for resources 5, 5, 7 give two employees holding two jobs
            // and one job.
            foreach (var groupedData in domainContext.ResourceTaskLists.GroupBy(x => x.ResourceId))
            {
                var f = groupedData.FirstOrDefault();

                var ge = new GanttEmployee { Name = f.ResourceName, DataContext = f };

                // Filters the whole list again by ResourceId instead of walking the group; it
                // yields the same rows as the group.
                foreach (var data in domainContext.ResourceTaskLists.Where(x => x.ResourceId == f.ResourceId))
                {
                    var gj = new GanttJob
                   {
                       Completed = data.ProgressPercent,
                       EndTime = data.EndTime,
                       Hours = data.Booked,
                       Name = data.JobName,
                       TName = data.TaskName,
                       StartTime = data.StartTime,
                       DataContext = data
                   };

                    ge.Jobs.Add(gj);
                }

                obsList.Add(ge);
            }

            return obsList;
        }

        private void Task_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void Task_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
        }

        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////
    public class GanttEmployee : INotifyPropertyChanged
    {
        private object _tag;
        public GanttEmployee()
        {
            this.Jobs = new ObservableCollection<GanttJob>();
        }

        public string Name { get; set; }
        public ObservableCollection<GanttJob> Jobs { get; set; }

        /// <summary>
        /// Summed from the jobs on every read: null hours are skipped and an empty list gives 0; no
        /// change notification is raised for it.
        /// </summary>
        public decimal? Hours { get { return Jobs.Sum(x => x.Hours); } }

        public WorkBook.Server.Services.SchedulingBook.ResourceTaskList DataContext { get; set; }

        public int Count
        {
            get
            {
                return this.Jobs.Count;
            }
        }

        public object Tag
        {
            get
            {
                return this._tag;
            }
            set
            {
                // Compared by reference; a new tag is copied to every job already in Jobs, each
                // raising its own Tag notification, while jobs added later don't receive it.
                if (_tag != value)
                {
                    _tag = value;
                    foreach (var job in Jobs)
                    {
                        job.Tag = _tag;
                    }
                }
            }
        }

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }


    public class GanttJob : INotifyPropertyChanged
    {
        private object _tag;
        private DateTime? _st;
        private DateTime? _et;

        /// <summary>
        /// Only Tag, StartTime and EndTime raise change notifications, and only when the value
        /// actually changes; these plain properties raise none.
        /// </summary>
        public string Name { get; set; }
        public string TName { get; set; }
        public double? Completed { get; set; }
        public decimal? Hours { get; set; }

        public WorkBook.Server.Services.SchedulingBook.ResourceTaskList DataContext { get; set; }

        public object Tag
        {
            get
            {
                return this._tag;
            }
            set
            {
                if (_tag != value)
                {
                    _tag = value;
                    OnPropertyChanged("Tag");
                }
            }
        }

        public DateTime? StartTime
        {
            get { return _st; }
            set
            {
                // Nullable comparison: null to null counts as no change, while null to a date or a
                // date to null does count.
                if (_st != value)
                {
                    _st = value;
                    OnPropertyChanged("StartTime");
                }
            }
        }
        public DateTime? EndTime
        {
            get { return _et; }
            set
            {
                if (_et != value)
                {
                    _et = value;
                    OnPropertyChanged("EndTime");
                }
            }
        }

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }


    /// <summary>
    /// Not in the first commit (ResourceTaskList.xaml names it as a resource): the name shown for a row of the chart,
    /// the task's name for a job row, the employee's name for an employee row; any other value as it is.
    /// </summary>
    public class TaskNameConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var job = value as GanttJob;
            if (job != null)
                return job.TName;

            var employee = value as GanttEmployee;
            if (employee != null)
                return employee.Name;

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; TwoWayTaskNameConverter supplies a ConvertBack that returns the value.
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Not in the first commit (ResourceTaskList.xaml names it as a resource): TaskNameConverter for a two-way binding;
    /// the edited text goes back unchanged.
    /// </summary>
    public class TwoWayTaskNameConverter : TaskNameConverter, System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Explicit re-implementation: a binding calls through IValueConverter and gets this
        /// pass-through, while calling ConvertBack on the class type still reaches the throwing
        /// base method.
        /// </summary>
        object System.Windows.Data.IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
