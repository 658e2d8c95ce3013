// Stand-in for RadiantQ's GanttTaskItemBar (RadiantQ.Windows.Controls.Gantt.View): one activity's row in the chart,
// spanning the chart's width, with the activity's bar placed by its times (a summary bar for a parent); the user moves
// the bar with the mouse, or stretches it by its right edge, and the new times are set on the activity when released.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace RadiantQ.Windows.Controls.Gantt.View
{
    public class GanttTaskItemBar : Canvas
    {
        // Within this many pixels of the bar's right end a drag stretches the bar instead of moving it.
        private const double ResizeGrip = 5.0;

        private readonly GanttChart chart;
        private readonly Border bar;
        private readonly Rectangle progress;
        private Point dragStart;
        private bool resizing;
        private TaskResizeTracker tracker;

        internal GanttTaskItemBar(GanttChart chart, IActivityView activityView, double rowHeight)
        {
            this.chart = chart;
            ActivityView = activityView;
            DataContext = activityView;
            Height = rowHeight;
            ClipToBounds = true;
            bar = new Border { BorderThickness = new Thickness(1.0), Height = IsParent ? rowHeight / 3.0 : rowHeight * 0.6 };
            progress = new Rectangle { HorizontalAlignment = HorizontalAlignment.Left, Height = bar.Height / 3.0, VerticalAlignment = VerticalAlignment.Center };
            bar.Child = progress;
            SetTop(bar, (rowHeight - bar.Height) / 2.0);
            Children.Add(bar);
            bar.MouseLeftButtonDown += Bar_MouseLeftButtonDown;
            bar.MouseMove += Bar_MouseMove;
            bar.MouseLeftButtonUp += Bar_MouseLeftButtonUp;
        }

        public IActivityView ActivityView { get; private set; }

        public bool IsParent
        {
            get { return ActivityView.IsParent; }
        }

        /// <summary>The element that takes the mouse over the bar.</summary>
        public FrameworkElement Self
        {
            get { return bar; }
        }

        /// <summary>The x of a time in the chart (and in this row, which spans the chart).</summary>
        public double ConvertTimeToX(DateTime time)
        {
            return chart.ConvertTimeToX(time);
        }

        /// <summary>Places the bar by the activity's times and paints it in the given look.</summary>
        internal void Arrange(Brush fill, Brush stroke, Brush progressFill)
        {
            var activity = ActivityView.Activity;
            double left = ConvertTimeToX(activity.StartTime);
            double width = Math.Max(ConvertTimeToX(activity.EndTime) - left, activity.IsMilestone ? bar.Height : 1.0);
            SetLeft(bar, left);
            bar.Width = width;
            bar.Background = fill;
            bar.BorderBrush = stroke;
            progress.Fill = progressFill;
            progress.Width = Math.Max(0.0, Math.Min(width, width * activity.ProgressPercent / 100.0));
        }

        private void Bar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (chart.Owner == null || chart.Owner.IsReadOnly || IsParent)
            {
                return;
            }
            dragStart = e.GetPosition(this);
            resizing = e.GetPosition(bar).X >= bar.ActualWidth - ResizeGrip;
            if (resizing ? chart.Owner.IsEffortReadOnly : chart.Owner.IsStartTimesReadOnly)
            {
                return;
            }
            tracker = new TaskResizeTracker(ActivityView.Activity);
            bar.CaptureMouse();
            chart.ShowInfoPopup(resizing, tracker);
        }

        private void Bar_MouseMove(object sender, MouseEventArgs e)
        {
            if (tracker == null)
            {
                return;
            }
            var activity = ActivityView.Activity;
            TimeSpan shift = TimeSpan.FromDays((e.GetPosition(this).X - dragStart.X) / chart.DayWidth);
            if (resizing)
            {
                DateTime end = chart.Owner.Round(activity.EndTime + shift);
                if (end < activity.StartTime)
                {
                    end = activity.StartTime;
                }
                tracker.ProposedDuration = end - activity.StartTime;
                tracker.ProposedEnd = end;
            }
            else
            {
                tracker.ProposedEnd = chart.Owner.Round(activity.StartTime + shift) + (activity.EndTime - activity.StartTime);
            }
            SetLeft(bar, ConvertTimeToX(tracker.ProposedStart));
            bar.Width = Math.Max(1.0, ConvertTimeToX(tracker.ProposedEnd) - ConvertTimeToX(tracker.ProposedStart));
        }

        private void Bar_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (tracker == null)
            {
                return;
            }
            bar.ReleaseMouseCapture();
            chart.ShowInfoPopup(resizing, null);
            var done = tracker;
            tracker = null;
            var activity = ActivityView.Activity;
            if (done.ProposedStart == activity.StartTime && done.ProposedEnd == activity.EndTime)
            {
                return;
            }
            if (resizing)
            {
                activity.EndTime = done.ProposedEnd;
            }
            else
            {
                activity.PreferredStartTime = done.ProposedStart;
                activity.StartTime = done.ProposedStart;
            }
            chart.Owner.OnActivityTimeChanged(activity);
        }
    }
}
