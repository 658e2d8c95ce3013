// Stand-in for RadiantQ's GanttChart (RadiantQ.Windows.Controls.Gantt): the chart part of the Gantt control: the time
// scale headers over a body of one row per activity view (GanttTaskItemBar), drawn from AnchorTime at the zoom's width
// a day, with the non-working days, the custom background ranges, the special lines, the grid and the dependency lines;
// the info popups show while a bar is moved or stretched.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using RadiantQ.Windows.Controls.Gantt.Model;
using RadiantQ.Windows.Controls.Gantt.View;

namespace RadiantQ.Windows.Controls.Gantt
{
    /// <summary>
    /// Redraws everything in Render, which its rendering setters, size changes and LoadRows call:
    /// both canvases are cleared, then come header cells (with a body grid line per bottom-row cell
    /// when the grid is on), non-working days, custom ranges, special lines, each row coloured
    /// through the owner's bindings (parent rows keep the summary fill), and dependency lines from
    /// StartActivity's end to EndActivity's start. Evaluate imitates a binding by reading one
    /// property by reflection and passing the target as converter parameter when none is set. Right
    /// clicks climb the visual tree to a line or bar to choose a context menu.
    /// </summary>
    public class GanttChart : ContentControl
    {
        private const double RowHeight = 22.0;
        private const double HeaderRowHeight = 20.0;

        private readonly Canvas header = new Canvas { ClipToBounds = true };
        private readonly Canvas body = new Canvas { ClipToBounds = true, Background = Brushes.Transparent };
        private readonly List<GanttTaskItemBar> rows = new List<GanttTaskItemBar>();
        private DateTime anchorTime = DateTime.Today.AddDays(-7.0);
        private bool isGridVisible = true;
        private GanttChartTimeScaleHeaderSettings headerSettings;

        internal GanttChart(GanttControl owner)
        {
            Owner = owner;
            DependencyViews = new ObservableCollection<GanttDependencyView>();
            DayWidth = 20.0;
            var panel = new DockPanel();
            DockPanel.SetDock(header, Dock.Top);
            panel.Children.Add(header);
            panel.Children.Add(body);
            Content = panel;
            SizeChanged += (s, e) => Render();
            body.MouseRightButtonUp += Body_MouseRightButtonUp;
            body.MouseWheel += Body_MouseWheel;
        }

        internal GanttControl Owner { get; private set; }

        /// <summary>Pixels a day (the zoom).</summary>
        internal double DayWidth { get; set; }

        /// <summary>The time at the chart's left edge.</summary>
        public DateTime AnchorTime
        {
            get { return anchorTime; }
            set { anchorTime = value; Render(); }
        }

        public bool IsGridVisible
        {
            get { return isGridVisible; }
            set { isGridVisible = value; Render(); }
        }

        /// <summary>Keeps the progress of the activities from being edited (the table's progress column is read-only).</summary>
        public bool IsProgressPercentReadOnly
        {
            get { return Owner.GanttTable.ProgressColumn.IsReadOnly; }
            set { Owner.GanttTable.ProgressColumn.IsReadOnly = value; }
        }

        /// <summary>The dependencies shown, one view each of the model's dependencies.</summary>
        public ObservableCollection<GanttDependencyView> DependencyViews { get; private set; }

        /// <summary>Shown while a bar is stretched; its child's data context is the resize tracker.</summary>
        public Popup ResizeInfoPopup { get; set; }

        /// <summary>Shown while a bar is moved.</summary>
        public Popup MovingInfoPopup { get; set; }

        /// <summary>Raised as each activity's row is made.</summary>
        public event EventHandler<GanttChartRowEventArgs> LoadingRow;

        internal GanttChartTimeScaleHeaderSettings HeaderSettings
        {
            get { return headerSettings; }
            set { headerSettings = value; Render(); }
        }

        public double ConvertTimeToX(DateTime time)
        {
            return (time - anchorTime).TotalDays * DayWidth;
        }

        public DateTime ConvertXToTime(double x)
        {
            return anchorTime.AddDays(x / DayWidth);
        }

        internal void ShowInfoPopup(bool resizing, TaskResizeTracker tracker)
        {
            Popup popup = resizing ? ResizeInfoPopup : MovingInfoPopup;
            if (popup == null)
            {
                return;
            }
            if (popup.Child is FrameworkElement)
            {
                ((FrameworkElement)popup.Child).DataContext = tracker;
            }
            popup.PlacementTarget = body;
            popup.Placement = PlacementMode.Mouse;
            popup.IsOpen = tracker != null;
        }

        /// <summary>The fill of the bars of parent (summary) activities; black when not set.</summary>
        public Brush SummaryItemBarFill
        {
            get { return summaryItemBarFill; }
            set { summaryItemBarFill = value; Render(); }
        }

        private Brush summaryItemBarFill;

        /// <summary>The rows, one a view, rebuilt from the Gantt's views.</summary>
        internal void LoadRows(IList<GanttActivityView> views)
        {
            rows.Clear();
            foreach (var view in views)
            {
                var row = new GanttTaskItemBar(this, view, RowHeight);
                rows.Add(row);
                var handler = LoadingRow;
                if (handler != null)
                {
                    handler(this, new GanttChartRowEventArgs(row));
                }
            }
            Render();
        }

        internal void Render()
        {
            header.Children.Clear();
            body.Children.Clear();
            double width = Math.Max(0.0, ActualWidth - Margin.Left - Margin.Right);
            DateTime viewEnd = ConvertXToTime(width);
            RenderHeaders(width, viewEnd);
            body.Height = Math.Max(RowHeight, rows.Count * RowHeight);
            if (Owner == null)
            {
                return;
            }
            RenderBackground(width, viewEnd);
            var lookBinding = Owner.TaskColorsBinding;
            for (int i = 0; i < rows.Count; i++)
            {
                var row = rows[i];
                Canvas.SetTop(row, i * RowHeight);
                row.Width = width;
                Brush fill = row.IsParent ? (SummaryItemBarFill ?? Brushes.Black) : Brushes.SteelBlue;
                Brush stroke = Brushes.Black;
                Brush progress = Brushes.DarkBlue;
                var look = Evaluate(lookBinding, row.ActivityView.Activity) as TaskSpecificLook;
                if (look != null && !row.IsParent)
                {
                    fill = look.TaskItemBarFill ?? fill;
                    stroke = look.TaskItemBarStroke ?? stroke;
                    progress = look.TaskItemProgressFill ?? progress;
                }
                row.Arrange(fill, stroke, progress);
                var tip = Evaluate(Owner.ToolTipContentBinding, row.ActivityView);
                row.Self.ToolTip = tip ?? row.ActivityView.Activity.ActivityName;
                if (Owner.TaskBarBackgroundTemplate != null)
                {
                    var background = new Control { Template = Owner.TaskBarBackgroundTemplate, DataContext = row.ActivityView, Width = width, Height = RowHeight, IsHitTestVisible = false };
                    Canvas.SetTop(background, i * RowHeight);
                    body.Children.Add(background);
                }
                body.Children.Add(row);
            }
            RenderDependencies();
        }

        /// <summary>A binding of the Gantt applied to an activity's item (or to a view); the activity is the converter's parameter.</summary>
        private static object Evaluate(Binding binding, object target)
        {
            if (binding == null)
            {
                return null;
            }
            var activity = target as DataBoundActivity;
            object source = activity != null ? activity.DataSource : target;
            object value = source;
            if (binding.Path != null && !string.IsNullOrEmpty(binding.Path.Path))
            {
                var property = source == null ? null : source.GetType().GetProperty(binding.Path.Path);
                value = property == null ? null : property.GetValue(source, null);
            }
            if (binding.Converter != null)
            {
                value = binding.Converter.Convert(value, typeof(object), binding.ConverterParameter ?? target, binding.ConverterCulture ?? System.Globalization.CultureInfo.CurrentCulture);
            }
            return value;
        }

        private void RenderHeaders(double width, DateTime viewEnd)
        {
            var definitions = headerSettings != null
                ? headerSettings.VisibleHeaders(DayWidth, Owner == null ? 0.0 : Owner.MinTimeUnitWidthForHeaderVisibility)
                : new[] { new TimeScaleHeaderDefinition { Type = TimeScaleType.Months }, new TimeScaleHeaderDefinition { Type = TimeScaleType.Days } };
            header.Height = definitions.Length * HeaderRowHeight;
            for (int r = 0; r < definitions.Length; r++)
            {
                var definition = definitions[r];
                bool bottom = r == definitions.Length - 1;
                for (DateTime unit = definition.UnitStart(anchorTime); unit < viewEnd; unit = definition.NextUnit(unit))
                {
                    double left = ConvertTimeToX(unit);
                    double cellWidth = ConvertTimeToX(definition.NextUnit(unit)) - left;
                    var text = definition.GetHeaderText(unit);
                    var cell = new Border
                    {
                        Width = cellWidth,
                        Height = HeaderRowHeight,
                        BorderBrush = Brushes.LightGray,
                        BorderThickness = new Thickness(0.0, 0.0, 1.0, 1.0),
                        ToolTip = text.TooltipText,
                        Child = new TextBlock
                        {
                            Text = text.Text,
                            HorizontalAlignment = HorizontalAlignment.Center,
                            VerticalAlignment = VerticalAlignment.Center,
                            MaxWidth = bottom && headerSettings != null && headerSettings.BottomHeaderMaxWidth > 0 ? headerSettings.BottomHeaderMaxWidth : double.PositiveInfinity,
                            TextTrimming = TextTrimming.CharacterEllipsis,
                        },
                    };
                    Canvas.SetLeft(cell, left);
                    Canvas.SetTop(cell, r * HeaderRowHeight);
                    header.Children.Add(cell);
                    if (bottom && isGridVisible)
                    {
                        var line = new Line { X1 = left, X2 = left, Y1 = 0.0, Y2 = Math.Max(RowHeight, rows.Count * RowHeight), Stroke = Brushes.Gainsboro, StrokeThickness = 1.0 };
                        body.Children.Add(line);
                    }
                }
            }
        }

        private void RenderBackground(double width, DateTime viewEnd)
        {
            double height = Math.Max(RowHeight, rows.Count * RowHeight);
            if (Owner.NonWorkingTimeBackground != null && Owner.WorkTimeSchedule != null)
            {
                for (DateTime day = anchorTime.Date; day < viewEnd; day = day.AddDays(1.0))
                {
                    if (Owner.WorkTimeSchedule.GetWorkingPeriods(day).Length == 0)
                    {
                        AddBand(ConvertTimeToX(day), ConvertTimeToX(day.AddDays(1.0)), height, new Rectangle { Fill = Owner.NonWorkingTimeBackground });
                    }
                }
            }
            if (Owner.CustomChartBackgroundRanges != null)
            {
                foreach (var range in Owner.CustomChartBackgroundRanges.GetRanges(anchorTime, viewEnd))
                {
                    AddBand(ConvertTimeToX(range.Start), ConvertTimeToX(range.End), height, new ContentPresenter { ContentTemplate = range.Template, Content = range });
                }
            }
            foreach (var special in Owner.SpecialLineInfos)
            {
                double x = ConvertTimeToX(special.LineTime);
                body.Children.Add(new Line { X1 = x, X2 = x, Y1 = 0.0, Y2 = height, Stroke = special.LineBrush, StrokeThickness = 1.0 });
            }
        }

        private void AddBand(double left, double right, double height, FrameworkElement element)
        {
            element.Width = Math.Max(0.0, right - left);
            element.Height = height;
            element.IsHitTestVisible = false;
            Canvas.SetLeft(element, left);
            body.Children.Add(element);
        }

        private void RenderDependencies()
        {
            foreach (var view in DependencyViews)
            {
                int from = rows.FindIndex(r => r.ActivityView.Activity == view.StartActivity);
                int to = rows.FindIndex(r => r.ActivityView.Activity == view.EndActivity);
                if (from < 0 || to < 0)
                {
                    continue;
                }
                var line = new GanttDependencyLine(view,
                    new Point(ConvertTimeToX(view.StartActivity.EndTime), from * RowHeight + RowHeight / 2.0),
                    new Point(ConvertTimeToX(view.EndActivity.StartTime), to * RowHeight + RowHeight / 2.0));
                body.Children.Add(line);
            }
        }

        private void Body_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            DependencyObject hit = e.OriginalSource as DependencyObject;
            while (hit != null && !(hit is GanttDependencyLine) && !(hit is GanttTaskItemBar))
            {
                hit = VisualTreeHelper.GetParent(hit);
            }
            if (hit is GanttDependencyLine)
            {
                e.Handled = Owner.OpenContextMenu(ContextMenuType.TaskLinkContextMenu, hit, this);
            }
            else if (hit is GanttTaskItemBar)
            {
                e.Handled = Owner.OpenContextMenu(ContextMenuType.TaskBarContextMenu, ((GanttTaskItemBar)hit).ActivityView, this);
            }
        }

        private void Body_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if ((Owner.ZoomOptions & ChartZoomOptions.ZoomOnScrollWheel) != 0)
            {
                Owner.ZoomBySteps(e.Delta > 0 ? 1 : -1);
                e.Handled = true;
            }
        }
    }
}
