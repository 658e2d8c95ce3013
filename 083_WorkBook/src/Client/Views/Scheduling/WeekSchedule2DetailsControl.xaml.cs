/*
 * Draws a vertical stacked-bar summary of used hours for one schedule cell, bound either to a
 * single task list or to a user holding several task lists. Each time the control loads or its
 * data context is replaced, BaseDraw clears the earlier rectangles and hands the item to the
 * matching DrawData overload. Both overloads sum used hours per day type and turn the sums into
 * running fractions of the maximum hours. They then draw one bottom-anchored rectangle per
 * fraction, so shorter bars sit in front of taller ones. AddGradiant lays a darkening gradient
 * over the filled height, and the total used hours are written to a text block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
// using RadiantQ.Gantt.Collections; (namespace held by no part)
using WorkBook.Client.Common.Utilities;
// using WorkBook.Client.Goal.Models.Reports; (namespace held by no part)
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class WeekSchedule2DetailsControl : UserControl
    {
        public WeekSchedule2DetailsControl()
        {
            InitializeComponent();

            Loaded += WeekSchedule2DetailsControl_Loaded;
            // Loaded draws the first context. The change handler redraws only when a previous
            // context is replaced by a new one, so a first assignment or a cleared context draws
            // nothing from here.
            DataContextChanged += WeekSchedule2DetailsControl_DataContextChanged;
        }

        void WeekSchedule2DetailsControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != null && e.NewValue != null)
            {
                BaseDraw(e.NewValue);
            }
        }

        void WeekSchedule2DetailsControl_Loaded(object sender, RoutedEventArgs e)
        {
            BaseDraw(DataContext);
        }

        /// <summary>
        /// Removes every Rectangle child first, which takes out the bars, gradients and tooltip
        /// overlays of a previous draw. An item of any other type leaves the control with no
        /// rectangles.
        /// </summary>
        void BaseDraw(object item)
        {
            LayoutRoot.Children.OfType<Rectangle>().ToList().ForEach(x => LayoutRoot.Children.Remove(x));

            if (item is TaskListProxy)
            {
                DrawData((item as TaskListProxy));
            }
            else if (item is UserListProxy)
            {
                DrawData((item as UserListProxy));
            }
        }

        /// <summary>
        /// Combines all task lists of a user: hours are grouped by detail day type across every
        /// list and measured against the sum of the lists' HrsMax, with a null HrsMax counting as
        /// 0.
        /// </summary>
        void DrawData(UserListProxy item)
        {
            // Total HrsUsed (for all Task Lists)
            decimal hrsUsedTotal = item.TaskLists.Sum(x => x.DetailLists.Sum(y => y.HrsUsed)) ?? 0;

            // Sum HrsUsed for each day type
            Dictionary<int, decimal> colors = new Dictionary<int, decimal>();
            foreach (var taskList in item.TaskLists)
            {
                foreach (var detail in taskList.DetailLists)
                {
                    // A null DayTypeId is counted under key 0.
                    if (!colors.ContainsKey(detail.DayTypeId.GetValueOrDefault()))
                        colors.Add(detail.DayTypeId.GetValueOrDefault(), 0);

                    colors[detail.DayTypeId.GetValueOrDefault()] += (detail.HrsUsed ?? 0);
                }
            }

            // Calculate percentage for each day type
            Dictionary<int, decimal> percentages = new Dictionary<int, decimal>();
            {
                decimal totalHrsMax = 0.0m;
                foreach (var taskList in item.TaskLists)
                {
                    totalHrsMax += taskList.TaskList.HrsMax ?? 0;
                }
                // Each fraction is added to the value of the entry added before it, so the values
                // become running totals capped at 1. For example, with a total max of 8 and day
                // types 1 and 3 holding 4 and 2 hours, the entries become 0.5 and 0.75. With a
                // total max of 0 every entry stays 0.
                foreach (var color in colors)
                {
                    decimal percent = 0.0m;

                    if (totalHrsMax > 0)
                    {
                        percent = color.Value / totalHrsMax;
                    }

                    if (percentages.Count > 0)
                    {
                        percent += percentages.Last().Value;
                    }

                    if (percent > 1)
                    {
                        percent = 1;
                    }

                    percentages.Add(color.Key, percent);
                }

                // Draw Stacked bars using percentages calculated
                foreach (var percentage in percentages)
                {
                    // Each bar is scaled from its bottom edge to its running fraction of the
                    // height. Inserting at index 0 puts later, taller bars behind earlier ones, so
                    // each day type shows as its own band.
                    Rectangle rec = new Rectangle();
                    rec.RenderTransformOrigin = new Point(0.5, 1.0);

                    // Color logic
                    #region Color
                    if (percentage.Key == 1)
                    {
                        // Day types 1 and 666 get fixed green and yellow fills, and both turn red
                        // when the user's total hours exceed the summed maximum.
                        if (hrsUsedTotal > totalHrsMax)
                        {
                            rec.Fill = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            rec.Fill = new SolidColorBrush(Color.FromArgb(255, 65, 190, 32));
                        }
                    }
                    else if (percentage.Key == 666)
                    {
                        if (hrsUsedTotal > totalHrsMax)
                        {
                            rec.Fill = new SolidColorBrush(Colors.Red);
                        }
                        else
                        {
                            rec.Fill = new SolidColorBrush(Color.FromArgb(255, 250, 217, 000));
                        }
                    }
                    else
                    {
                        // Other day types take the color configured on a task list whose
                        // DayColorId equals the key, and the last matching list wins. With no
                        // match or no configured color the fill stays null and the band is not
                        // painted.
                        foreach (var taskList in item.TaskLists)
                        {
                            if (taskList.TaskList.DayColorId == percentage.Key && taskList.TaskList.DayColorId != null)
                            {
                                rec.Fill = GetColor(percentage.Key, taskList);
                            }
                        }
                    }
                    #endregion
                    
                    CompositeTransform tf = new CompositeTransform();
                    tf.ScaleY = (double)percentage.Value;

                    rec.RenderTransform = tf;

                    LayoutRoot.Children.Insert(0, rec);
                }

                // The shading reaches the largest running total, 0.75 in the example above.
                AddGradiant(percentages);

                // Zero hours leave the total blank.
                if (hrsUsedTotal > 0)
                {
                    tblHrsUsedTotal.Text = hrsUsedTotal.ToString("N2");
                }
                else
                {
                    tblHrsUsedTotal.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// For a single task list, the cell background marks the list's own day type, and the hours
        /// of each detail day type are measured against this list's HrsMax.
        /// </summary>
        void DrawData(TaskListProxy data)
        {
            // The background is reset first, since the control can be redrawn with a different
            // list.
            LayoutRoot.Background = new SolidColorBrush(Colors.Transparent);

            if (data.TaskList.DayColorId.HasValue)
            {
                // Day type 2 gets a light gray background and day type 3 its configured color; any
                // other type keeps the transparent one.
                if (data.TaskList.DayColorId == 2)
                {
                    LayoutRoot.Background = new SolidColorBrush(Colors.LightGray);
                }

                if (data.TaskList.DayColorId == 3)
                {
                    LayoutRoot.Background = GetColor(3, data);
                }

                // Add gradiant only when current (not holidays, reductions)
                if (data.TaskList.DayColorId != 1)
                {
                    // Any day type other than 1 also gets a full-height gradient, in addition to
                    // the one scaled to the bars later.
                    AddGradiant(null);
                }

                // Tooltip (Name of day)
                var dayCode = data.AbsenceCodes.FirstOrDefault(x => x.DayTypeId == data.TaskList.DayColorId.Value);
                if (dayCode != null)
                {
                    ToolTipService.SetToolTip(LayoutRoot, dayCode.Descr);
                }
                else
                {
                    ToolTipService.SetToolTip(LayoutRoot, EnumMessageBasicSettingHelper.GetEnumDescByVal(339, data.TaskList.DayColorId.Value));
                }
            }

            // Hrs Used total
            decimal hrsUsedTotal = data.DetailLists.Sum(x => x.HrsUsed) ?? 0;

            // Sum HrsUsed for each day type
            Dictionary<int, decimal> colors = new Dictionary<int, decimal>();
            // Details are grouped by DayTypeId, and a null key is stored as 0.
            var details = data.DetailLists
                .GroupBy(x => x.DayTypeId);
            foreach (var detail in details)
            {
                colors.Add(detail.Key.GetValueOrDefault(), detail.Sum(x => x.HrsUsed).GetValueOrDefault(1));
            }

            // Calculate percentage for each day type
            Dictionary<int, decimal> percentages = new Dictionary<int, decimal>();
            foreach (var color in colors)
            {
                decimal percent = 0.0m;
                // A task list with no max hours set counts its max as 0.
                if ((data.TaskList.HrsMax ?? 0) > 0)
                {
                    percent = color.Value / (decimal)(data.TaskList.HrsMax);
                }

                // The values are running totals capped at 1, built the same way as in the user
                // overload.
                if (percentages.Count > 0)
                {
                    percent += percentages.Last().Value;
                }

                if (percent > 1)
                {
                    percent = 1;
                }

                percentages.Add(color.Key, percent);
            }

            // Draw Stacked bars using percentages calculated
            foreach (var percentage in percentages)
            {
                Rectangle rec = new Rectangle();
                rec.RenderTransformOrigin = new Point(0.5, 1.0);

                // Color logic
                #region Color
                if (percentage.Key == 1)
                {
                    // When HrsMax is null the lifted comparison is false, so the bar keeps its
                    // normal color instead of red.
                    if (hrsUsedTotal > data.TaskList.HrsMax)
                    {
                        rec.Fill = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        rec.Fill = new SolidColorBrush(Color.FromArgb(255, 65, 190, 32));
                    }
                }
                else if (percentage.Key == 666)
                {
                    if (hrsUsedTotal > data.TaskList.HrsMax)
                    {
                        rec.Fill = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        rec.Fill = new SolidColorBrush(Color.FromArgb(255, 250, 217, 000));
                    }
                }
                else
                {
                    // Fills from this list's configured colors, or null when none is set for the
                    // key.
                    rec.Fill = GetColor(percentage.Key, data);
                }
                #endregion

                CompositeTransform tf = new CompositeTransform();
                tf.ScaleY = (double)percentage.Value;

                rec.RenderTransform = tf;

                LayoutRoot.Children.Insert(0, rec);
            }
            AddGradiant(percentages);

            // Tooltip (Name of day)
            foreach (var percentage in percentages)
            {
                // A transparent copy of each band is appended after all other children so it sits
                // on top for hit testing. It carries a tooltip with the absence description and
                // that day type's own hours, not the running total.
                Rectangle recTransparent = new Rectangle();
                recTransparent.RenderTransformOrigin = new Point(0.5, 1.0);
                recTransparent.Fill = new SolidColorBrush(Colors.Transparent);
                CompositeTransform tfTransparent = new CompositeTransform();
                tfTransparent.ScaleY = (double)percentage.Value;
                recTransparent.RenderTransform = tfTransparent;
                var dd = data.AbsenceCodes.FirstOrDefault(x => x.DayTypeId == percentage.Key);
                if (dd != null)
                {
                    ToolTipService.SetToolTip(recTransparent, dd.Descr + ": " + colors[percentage.Key].ToString("N2"));
                }
                LayoutRoot.Children.Insert(LayoutRoot.Children.Count, recTransparent);
            }

            // Hrs Used Total
            if (data.DetailLists.Count > 0)
            {
                tblHrsUsedTotal.Text = hrsUsedTotal.ToString("N2");
            }
            else
            {
                tblHrsUsedTotal.Text = string.Empty;
            }
        }

        /// <summary>
        /// Builds a shading rectangle whose gradient runs from black at alpha 51 at the bottom to
        /// transparent at the top, scaled from its bottom-left corner.
        /// </summary>
        void AddGradiant(Dictionary<int, decimal> colors)
        {
            Rectangle recLast = new Rectangle();
            recLast.RenderTransformOrigin = new Point(0.0, 1.0);

            LinearGradientBrush lgb = new LinearGradientBrush();
            lgb.EndPoint = new Point(0, 0);
            lgb.StartPoint = new Point(0, 1);
            lgb.GradientStops.Add(new GradientStop() { Color = Colors.Transparent, Offset = 1.0 });
            lgb.GradientStops.Add(new GradientStop() { Color = Color.FromArgb(51, 0, 0, 0) });
            recLast.Fill = lgb;
            CompositeTransform tf2 = new CompositeTransform();
            tf2.ScaleY = 0;
            // A null map means full height, an empty map zero height, and otherwise the height of
            // the largest running total.
            if (colors == null)
            {
                tf2.ScaleY = 1;
            }
            else if (colors.Count > 0)
            {
                tf2.ScaleY = (double)colors.Max(x => x.Value);
            }
            recLast.RenderTransform = tf2;
            // Inserted just before the current last child, so it lies above all bars drawn so far
            // but beneath that last child.
            LayoutRoot.Children.Insert(LayoutRoot.Children.Count - 1, recLast);
        }

        /// <summary>
        /// Takes the first color entry for the day type on the given list and converts its RGB9
        /// value with GUI.RGB9ToColor. Returns null when the list has no entry, which leaves the
        /// fill or background unpainted.
        /// </summary>
        Brush GetColor(int dayTypeId, TaskListProxy data)
        {
            var result = data.DayTypeColors.FirstOrDefault(x => x.DayTypeId == dayTypeId);

            if (result != null)
            {
                return GUI.RGB9ToColor(result.RGB9);
            }
            else
            {
                return null;
            }
        }
    }
}
