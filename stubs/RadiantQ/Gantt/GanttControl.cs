// Stand-in for RadiantQ's GanttControl (RadiantQ.Windows.Controls.Gantt): the Gantt: its items (ItemsSource) are made
// into the model's activities through the ID/name/indent/start/end/effort/progress/predecessor bindings, shown as
// views in the table (left) and the chart (right) side by side in TopGridContainer with a splitter between; it raises
// TemplateApplied once its parts are in place, SelectionChanged for the table's selection, ActivityTimeChanged when the
// user has moved or stretched a bar, and BeforeContextMenu before each of its context menus opens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using RadiantQ.Windows.Controls.Gantt.Model;
using RadiantQ.Windows.Controls.Gantt.View;

namespace RadiantQ.Windows.Controls.Gantt
{
    public class GanttControl : ContentControl
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(GanttControl),
            new PropertyMetadata(null, (d, e) => ((GanttControl)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));

        private readonly List<GanttActivityView> views = new List<GanttActivityView>();
        // The parent activities whose children are hidden (CollapseAll; ExpandAll clears it).
        private readonly HashSet<IActivity> collapsed = new HashSet<IActivity>();
        private WorkTimeSchedule workTimeSchedule = WorkTimeSchedule.Schedule8X5;
        private ControlTemplate taskBarBackgroundTemplate;
        private Brush nonWorkingTimeBackground;
        private CustomRangesInfos customChartBackgroundRanges;
        private bool templateApplied;

        public GanttControl()
        {
            Model = new BaseGanttModel();
            GanttTable = new GanttTable(this);
            GanttChart = new GanttChart(this);
            GanttSplitter = new GridSplitter { Width = 5.0, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Stretch, ResizeBehavior = GridResizeBehavior.PreviousAndCurrent };
            SpecialLineInfos = new SpecialLineInfos { new SpecialLineInfo() };
            SpecialLineInfos.CollectionChanged += (s, e) => GanttChart.Render();
            TopGridContainer = new Grid();
            TopGridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.0, GridUnitType.Star) });
            TopGridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.0, GridUnitType.Star) });
            Grid.SetColumn(GanttChart, 1);
            Grid.SetColumn(GanttSplitter, 1);
            TopGridContainer.Children.Add(GanttTable);
            TopGridContainer.Children.Add(GanttChart);
            TopGridContainer.Children.Add(GanttSplitter);
            Content = TopGridContainer;
            GanttTable.SelectionChanged += GanttTable_SelectionChanged;
            GanttTable.MouseRightButtonUp += GanttTable_MouseRightButtonUp;
            Model.Dependencies.CollectionChanged += Dependencies_CollectionChanged;
            Loaded += (s, e) => RaiseTemplateApplied();
        }

        public event EventHandler TemplateApplied;

        public event SelectionChangedEventHandler SelectionChanged;

        public event EventHandler<ActivityTimeChangedEventArgs> ActivityTimeChanged;

        public event EventHandler<BeforeContextMenuEventArgs> BeforeContextMenu;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Binding IDBinding { get; set; }

        public Binding NameBinding { get; set; }

        public Binding IndentLevelBinding { get; set; }

        public Binding StartTimeBinding { get; set; }

        public Binding EndTimeBinding { get; set; }

        public Binding EffortBinding { get; set; }

        public Binding ProgressPercentBinding { get; set; }

        public Binding PredecessorIndicesBinding { get; set; }

        /// <summary>Gives each task's look (a TaskSpecificLook) from its item; the activity is the converter's parameter.</summary>
        public Binding TaskColorsBinding { get; set; }

        /// <summary>Gives each bar's tooltip from its activity view.</summary>
        public Binding ToolTipContentBinding { get; set; }

        public BaseGanttModel Model { get; private set; }

        public GanttTable GanttTable { get; private set; }

        public GanttChart GanttChart { get; private set; }

        /// <summary>The time-scale header rows the chart draws: those of its header settings, else months over days.</summary>
        public TimeScaleHeaderDefinitions TimeScaleHeaders
        {
            get
            {
                var settings = GanttChart == null ? null : GanttChart.HeaderSettings;
                if (settings != null && settings.TimeScaleHeaders != null)
                    return settings.TimeScaleHeaders;
                return new TimeScaleHeaderDefinitions
                {
                    new TimeScaleHeaderDefinition { Type = TimeScaleType.Months },
                    new TimeScaleHeaderDefinition { Type = TimeScaleType.Days }
                };
            }
        }

        public GridSplitter GanttSplitter { get; private set; }

        /// <summary>The grid holding the table (column 0) and the chart (column 1).</summary>
        public Grid TopGridContainer { get; private set; }

        public SpecialLineInfos SpecialLineInfos { get; private set; }

        public bool CanUserReorderRows { get; set; }

        public bool IsReadOnly
        {
            get { return GanttTable.IsReadOnly; }
            set { GanttTable.IsReadOnly = value; }
        }

        /// <summary>Whether the activities' start times stay as they are: their bars cannot be moved.</summary>
        public bool IsStartTimesReadOnly { get; set; }

        /// <summary>Whether the activities' efforts stay as they are: their bars cannot be stretched.</summary>
        public bool IsEffortReadOnly { get; set; }

        public RoundToOptions RoundTimeEditsTo { get; set; }

        public ChartZoomOptions ZoomOptions { get; set; }

        /// <summary>The least width of a header cell; rows with narrower cells are hidden.</summary>
        public double MinTimeUnitWidthForHeaderVisibility { get; set; }

        public WorkTimeSchedule WorkTimeSchedule
        {
            get { return workTimeSchedule; }
            set
            {
                workTimeSchedule = value;
                Model.SetSchedule(value);
                GanttChart.Render();
            }
        }

        public Brush NonWorkingTimeBackground
        {
            get { return nonWorkingTimeBackground; }
            set { nonWorkingTimeBackground = value; GanttChart.Render(); }
        }

        public ControlTemplate TaskBarBackgroundTemplate
        {
            get { return taskBarBackgroundTemplate; }
            set { taskBarBackgroundTemplate = value; GanttChart.Render(); }
        }

        public CustomRangesInfos CustomChartBackgroundRanges
        {
            get { return customChartBackgroundRanges; }
            set { customChartBackgroundRanges = value; GanttChart.Render(); }
        }

        public IActivity SelectedActivity
        {
            get
            {
                var view = GanttTable.SelectedItem as IActivityView;
                return view == null ? null : view.Activity;
            }
            set { GanttTable.SelectedItem = views.FirstOrDefault(v => v.Activity == value); }
        }

        /// <summary>Scrolls the chart so that the view's bar starts in sight.</summary>
        public void BringTaskIntoView(IActivityView view)
        {
            if (view == null)
            {
                return;
            }
            GanttChart.AnchorTime = view.Activity.StartTime.Date.AddDays(-1.0);
        }

        /// <summary>Zooms in (positive steps) or out by a factor of 1.5 a step.</summary>
        public void ZoomBySteps(int steps)
        {
            GanttChart.DayWidth = Math.Max(0.5, Math.Min(2000.0, GanttChart.DayWidth * Math.Pow(1.5, steps)));
            GanttChart.Render();
        }

        /// <summary>Shows the children of every parent activity.</summary>
        public void ExpandAll()
        {
            collapsed.Clear();
            ShowViews();
        }

        /// <summary>Hides the children of every parent activity: the table and chart show the top-level activities.</summary>
        public void CollapseAll()
        {
            collapsed.Clear();
            foreach (var view in views.Where(v => v.IsParent))
            {
                collapsed.Add(view.Activity);
            }
            ShowViews();
        }

        /// <summary>Removes the activity with that ID (and its children and dependencies) from the model and the views.</summary>
        public void RemoveActivity(int id)
        {
            var activity = Model.Activities.FirstOrDefault(a => a.ID == id);
            if (activity == null)
            {
                return;
            }
            var removed = new List<IActivity>();
            CollectTree(activity, removed);
            if (activity.Parent != null)
            {
                activity.Parent.ChildActivities.Remove(activity);
            }
            foreach (var dependency in Model.Dependencies.Where(d => removed.Contains(d.StartActivity) || removed.Contains(d.EndActivity)).ToList())
            {
                Model.Dependencies.Remove(dependency);
            }
            foreach (var item in removed)
            {
                item.PropertyChanged -= Activity_PropertyChanged;
                Model.Activities.Remove(item);
                collapsed.Remove(item);
            }
            BuildViews();
        }

        private static void CollectTree(IActivity activity, List<IActivity> into)
        {
            into.Add(activity);
            foreach (var child in activity.ChildActivities)
            {
                CollectTree(child, into);
            }
        }

        /// <summary>The views of the activities in table order.</summary>
        public IEnumerable<IActivityView> ActivityViews
        {
            get { return views; }
        }

        /// <summary>A time edited in the chart, rounded as RoundTimeEditsTo says.</summary>
        internal DateTime Round(DateTime time)
        {
            switch (RoundTimeEditsTo)
            {
                case RoundToOptions.RoundToMinutes:
                    return new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0, time.Kind);
                case RoundToOptions.RoundToHours:
                case RoundToOptions.OneHour:
                    return new DateTime(time.Year, time.Month, time.Day, time.Hour, 0, 0, time.Kind);
                case RoundToOptions.RoundToDays:
                    return time.Date;
                default:
                    return time;
            }
        }

        internal void OnActivityTimeChanged(IActivity activity)
        {
            var handler = ActivityTimeChanged;
            if (handler != null)
            {
                handler(this, new ActivityTimeChangedEventArgs(activity));
            }
            GanttChart.Render();
        }

        /// <summary>Moves the views' activities to the row destination (under that row's parent, or into it when it is a parent).</summary>
        internal bool MoveRows(IList<GanttActivityView> moved, int destination)
        {
            if (moved.Count == 0 || destination < 0 || destination >= views.Count)
            {
                return false;
            }
            var target = views[destination];
            if (moved.Contains(target))
            {
                return false;
            }
            IActivity parent = target.IsParent ? target.Activity : target.Activity.Parent;
            foreach (var view in moved)
            {
                var activity = view.Activity;
                activity.Parent.ChildActivities.Remove(activity);
                int index = parent == target.Activity ? 0 : parent.ChildActivities.IndexOf(target.Activity) + 1;
                parent.ChildActivities.Insert(Math.Min(index, parent.ChildActivities.Count), activity);
                activity.Parent = parent;
                var concrete = activity as Activity;
                if (concrete != null)
                {
                    concrete.IndentLevel = parent.IndentLevel + 1;
                }
            }
            BuildViews();
            return true;
        }

        internal IList<object> ViewsOf(IEnumerable<object> items)
        {
            var activities = items.OfType<IActivityView>().Select(v => v.Activity).ToList();
            return views.Where(v => activities.Contains(v.Activity)).Cast<object>().ToList();
        }

        /// <summary>Asks BeforeContextMenu and opens the menu unless cancelled; true when it opened.</summary>
        internal bool OpenContextMenu(ContextMenuType type, object context, UIElement placementTarget)
        {
            var menu = new ContextMenu { PlacementTarget = placementTarget };
            if (type == ContextMenuType.TaskLinkContextMenu)
            {
                var delete = new MenuItem { Header = "Delete dependency" };
                var line = (GanttDependencyLine)context;
                delete.Click += (s, e) => DeleteDependency((Dependency)line.DependencyView.DataSource);
                menu.Items.Add(delete);
            }
            else if (type == ContextMenuType.TableContextMenu)
            {
                var zoomIn = new MenuItem { Header = "Zoom in" };
                zoomIn.Click += (s, e) => ZoomBySteps(1);
                var zoomOut = new MenuItem { Header = "Zoom out" };
                zoomOut.Click += (s, e) => ZoomBySteps(-1);
                menu.Items.Add(zoomIn);
                menu.Items.Add(zoomOut);
            }
            var args = new BeforeContextMenuEventArgs(type, context, menu);
            var handler = BeforeContextMenu;
            if (handler != null)
            {
                handler(this, args);
            }
            if (args.Cancel || menu.Items.Count == 0)
            {
                return false;
            }
            menu.IsOpen = true;
            return true;
        }

        /// <summary>Takes the predecessor out of the successor's predecessor indices (the model drops the dependency).</summary>
        private void DeleteDependency(Dependency dependency)
        {
            var predecessor = views.FirstOrDefault(v => v.Activity == dependency.StartActivity);
            if (predecessor == null)
            {
                return;
            }
            string number = predecessor.DisplayNumber.ToString(CultureInfo.InvariantCulture);
            var rest = (dependency.EndActivity.PredecessorIndexString ?? string.Empty)
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim())
                .Where(p => p != number);
            dependency.EndActivity.PredecessorIndexString = string.Join(",", rest);
        }

        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            var oldNotifying = oldValue as INotifyCollectionChanged;
            if (oldNotifying != null)
            {
                oldNotifying.CollectionChanged -= Items_CollectionChanged;
            }
            var newNotifying = newValue as INotifyCollectionChanged;
            if (newNotifying != null)
            {
                newNotifying.CollectionChanged += Items_CollectionChanged;
            }
            Reload();
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Reload();
        }

        private void Reload()
        {
            Model.Load(ItemsSource, new GanttBindings
            {
                IDBinding = IDBinding,
                NameBinding = NameBinding,
                IndentLevelBinding = IndentLevelBinding,
                StartTimeBinding = StartTimeBinding,
                EndTimeBinding = EndTimeBinding,
                EffortBinding = EffortBinding,
                ProgressPercentBinding = ProgressPercentBinding,
                PredecessorIndicesBinding = PredecessorIndicesBinding,
            }, workTimeSchedule);
            BuildViews();
        }

        /// <summary>The views of the model's tree in display order (depth first).</summary>
        private void BuildViews()
        {
            foreach (var activity in Model.Activities)
            {
                activity.PropertyChanged -= Activity_PropertyChanged;
            }
            views.Clear();
            AddViews(Model.Root, null);
            for (int i = 0; i < views.Count; i++)
            {
                views[i].DisplayIndex = i;
                views[i].Activity.PropertyChanged += Activity_PropertyChanged;
            }
            SyncDependencyViews();
            ShowViews();
        }

        /// <summary>The table and the chart show the views none of whose ancestors is collapsed.</summary>
        private void ShowViews()
        {
            var shown = views.Where(v => !HasCollapsedAncestor(v)).ToList();
            GanttTable.ItemsSource = shown;
            GanttChart.LoadRows(shown);
        }

        private bool HasCollapsedAncestor(GanttActivityView view)
        {
            for (var parent = view.Parent; parent != null; parent = parent.Parent)
            {
                if (collapsed.Contains(parent.Activity))
                {
                    return true;
                }
            }
            return false;
        }

        private void AddViews(IActivity parent, GanttActivityView parentView)
        {
            foreach (var child in parent.ChildActivities)
            {
                var view = new GanttActivityView(child, parentView);
                views.Add(view);
                AddViews(child, view);
            }
        }

        private void Activity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StartTime" || e.PropertyName == "EndTime" || e.PropertyName == "ProgressPercent" || e.PropertyName == "ActivityName")
            {
                GanttChart.Render();
            }
        }

        private void Dependencies_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncDependencyViews();
            GanttChart.Render();
        }

        /// <summary>One view per model dependency: views of removed dependencies go, new ones come (the chart's collection events follow).</summary>
        private void SyncDependencyViews()
        {
            var dependencies = Model.Dependencies;
            foreach (var old in GanttChart.DependencyViews.Where(v => !dependencies.Contains((Dependency)v.DataSource)).ToList())
            {
                GanttChart.DependencyViews.Remove(old);
            }
            foreach (var dependency in dependencies)
            {
                if (!GanttChart.DependencyViews.Any(v => v.DataSource == dependency))
                {
                    GanttChart.DependencyViews.Add(new GanttDependencyView(dependency));
                }
            }
        }

        private void GanttTable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var handler = SelectionChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void GanttTable_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            e.Handled = OpenContextMenu(ContextMenuType.TableContextMenu, GanttTable.SelectedItem, GanttTable);
        }

        private void RaiseTemplateApplied()
        {
            if (templateApplied)
            {
                return;
            }
            templateApplied = true;
            var handler = TemplateApplied;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
