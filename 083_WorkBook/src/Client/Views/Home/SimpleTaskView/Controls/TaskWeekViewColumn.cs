/*
 * DataGrid column that draws the entry at position Index of each row's UserTaskListWeekViewDatas.
 * Each cell is a layered Grid of rectangles and a text block. Every layer is bound through a copy
 * of the column's Binding to one GetValueConverter that carries Index, and a parameter names what
 * the converter should produce. The column is display-only: editing yields no element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using WorkBook.Server.Services.Home.SimpleTaskView;

namespace WorkBook.Client.Views.Home.SimpleTaskView.Controls
{
    public class TaskWeekViewColumn : DataGridBoundColumn
    {
        /// <summary>
        /// Position in the row's task list that this column shows; it is also passed to the
        /// converter.
        /// </summary>
        public int Index { get; set; }

        public TaskWeekViewColumn()
        {
            // Styles are looked up by key in the application resources. A missing key, or a
            // resource of another type, leaves the style null.
            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
            EditingElementStyle = Application.Current.Resources["WBDataGridEditingCellNumberTextBox"] as Style;
            CanUserReorder = false;
            CanUserResize = false;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // No editing element is produced, so cells of this column have nothing to edit into.
            return null;
        }

        /// <summary>
        /// Produces a fresh Binding per element so each can get its own converter parameter without
        /// changing the column's shared Binding. RelativeSource, ElementName and Source are copied
        /// when the original binding has them.
        /// </summary>
        protected Binding CopyBinding(Binding binding)
        {
            var b = new Binding();
            if (binding != null)
            {
                b.BindsDirectlyToSource = binding.BindsDirectlyToSource;
                b.Converter = binding.Converter;
                // The culture comes from the current thread, not from the source binding.
                b.ConverterCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                b.ConverterParameter = binding.ConverterParameter;
                b.FallbackValue = binding.FallbackValue;
                b.Mode = binding.Mode;
                b.NotifyOnValidationError = binding.NotifyOnValidationError;
                b.Path = binding.Path;
                if (binding.RelativeSource != null)
                {
                    b.RelativeSource = binding.RelativeSource;
                }
                if (binding.ElementName != null)
                {
                    b.ElementName = binding.ElementName;
                }
                if (binding.Source != null)
                {
                    b.Source = binding.Source;
                }
                b.StringFormat = binding.StringFormat;
                b.TargetNullValue = binding.TargetNullValue;
                b.UpdateSourceTrigger = binding.UpdateSourceTrigger;
                b.ValidatesOnDataErrors = binding.ValidatesOnDataErrors;
                b.ValidatesOnExceptions = binding.ValidatesOnExceptions;
                b.ValidatesOnNotifyDataErrors = binding.ValidatesOnNotifyDataErrors;
            }
            return b;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // One converter per generated cell, shared by all of this cell's bindings; only the
            // ConverterParameter differs between them.
            var converter = new GetValueConverter();
            converter.Index = Index;

            // The row item is expected to be a TaskViewUser. The whole task list is turned into a
            // List so it can be indexed.
            TaskViewUser user = (dataItem as TaskViewUser);
            List<UserTaskListWeekViewData_TFResult> userTasks = user.UserTaskListWeekViewDatas.ToList();
            // Rows with too few entries get an empty cell: with three entries, any column with
            // Index 3 or more returns null.
            if (userTasks.Count == 0 || Index >= userTasks.Count)
            {
                return null;
            }
            var userTask = userTasks[Index];

            Grid grid = new Grid();

            // Bottom layer: a light gray rectangle whose Visibility comes from the converter with
            // the weekend parameter.
            Binding weekendBinding = this.CopyBinding(Binding);
            weekendBinding.Converter = converter;
            weekendBinding.ConverterParameter = "TaskType|Weekend";
            Rectangle rect = new Rectangle { Fill = new SolidColorBrush(Colors.LightGray) };
            rect.SetBinding(Rectangle.VisibilityProperty, weekendBinding);
            grid.Children.Add(rect);

            // The same hasTask binding later drives the text grid's visibility too, so the colour
            // fill and the hours text appear together.
            Binding hasTaskBinding = this.CopyBinding(Binding);
            hasTaskBinding.Converter = converter;
            hasTaskBinding.ConverterParameter = "TaskType|HasTask";

            Binding taskColorBinding = this.CopyBinding(Binding);
            taskColorBinding.Converter = converter;
            taskColorBinding.ConverterParameter = "TaskType|HasTaskColor";
            rect = new Rectangle();
            rect.SetBinding(Rectangle.FillProperty, taskColorBinding);
            rect.SetBinding(Rectangle.VisibilityProperty, hasTaskBinding);
            grid.Children.Add(rect);

            Binding scaleVerticalBinding = this.CopyBinding(Binding);
            scaleVerticalBinding.Converter = converter;
            scaleVerticalBinding.ConverterParameter = "Scale|Allocated";
            rect = new Rectangle();
            rect.Fill = new SolidColorBrush(Colors.Green);
            var scaleTransform = new ScaleTransform();
            // ScaleY starts at 0, so the bar is flat until the binding supplies a value. The
            // origin at (1,1) anchors scaling at the bottom edge, so a value of 0.5 fills the
            // lower half.
            scaleTransform.ScaleY = 0;
            rect.RenderTransform = scaleTransform;
            BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleYProperty, scaleVerticalBinding);
            rect.RenderTransformOrigin = new Point(1, 1);
            grid.Children.Add(rect);

            rect = new Rectangle();
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0, 0);
            linearGradientBrush.EndPoint = new Point(0, 1);
            // Top layer over the coloured fills: white at alpha 50 of 255 at the top and bottom,
            // fading to transparent at the middle, which gives a light sheen across the cell.
            linearGradientBrush.GradientStops.Add(new GradientStop() { Color = Color.FromArgb(50, 255, 255, 255) });
            linearGradientBrush.GradientStops.Add(new GradientStop() { Color = Colors.Transparent, Offset = 0.5 });
            linearGradientBrush.GradientStops.Add(new GradientStop() { Color = Color.FromArgb(50, 255, 255, 255), Offset = 1 });
            rect.Fill = linearGradientBrush;
            grid.Children.Add(rect);

            Grid taskWeekViewGrid = new Grid();
            taskWeekViewGrid.SetBinding(Grid.VisibilityProperty, hasTaskBinding);
            // Two auto-height rows; the hours text sits in the second row, leaving the first
            // empty.
            taskWeekViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            taskWeekViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            
            Binding allocatedHoursValueBinding = this.CopyBinding(Binding);
            allocatedHoursValueBinding.Converter = converter;
            // The text shows the value the converter returns for the booked-hours field of the
            // entry.
            allocatedHoursValueBinding.ConverterParameter = "Field|HrsBooked";
            TextBlock allocatedHoursTextblock = new TextBlock();
            allocatedHoursTextblock.SetBinding(TextBlock.TextProperty, allocatedHoursValueBinding);
            allocatedHoursTextblock.HorizontalAlignment = HorizontalAlignment.Right;
            allocatedHoursTextblock.Margin = new Thickness(4, 4, 4, 4);
            allocatedHoursTextblock.SetValue(Grid.RowProperty, 1);
            taskWeekViewGrid.Children.Add(allocatedHoursTextblock);
            
            grid.Children.Add(taskWeekViewGrid);

            return grid;
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            // Hands back the editing element itself as the unedited value that DataGrid passes to
            // CancelCellEdit.
            return editingElement;
        }
    }
}
