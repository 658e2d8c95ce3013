/*
 * Defines a data grid column that draws each cell of a day-by-day matrix as stacked layers, plus
 * the converters those layers use. GenerateElement copies DataBinding once per layer with
 * CopyBinding, and gives each copy a converter and either FieldNo or a ParameterData, so each
 * converter is expected to get a ScheduleTaskMatrix row and pick out its day. The visibility
 * converters turn FieldNo into a date counted from the row's FirstDate,
 * BackgroundTaskMatrixConverter reads the row's DT property for that day, and SumConverter totals
 * the B property across rows through GetTotal when GroupBy is not AllDetail.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using System.Linq;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;
using System.Collections;
using System.Collections.Generic;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public class ScheduleTaskMatrixColumn : DataGridBoundColumn
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(object), typeof(ScheduleTaskMatrixColumn), new PropertyMetadata(OnItemsSourceChanged));

        /// <summary>
        /// Sets the column's look from application resources and stops users moving or resizing it;
        /// on Mac OS X it sets HackOSX, which switches the cell number format from N to N2.
        /// </summary>
        public ScheduleTaskMatrixColumn() : base()
        {
            if (System.Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
                HackOSX = true;
            }

            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
            EditingElementStyle = Application.Current.Resources["WBDataGridEditingCellNumberTextBox"] as Style;
            CanUserReorder = false;
            CanUserResize = false;
        }
        bool HackOSX = false;
        /// <summary>
        /// Holds the last ItemsSource value, stored by OnItemsSourceChanged.
        /// </summary>
        private object DataGridItemsSource;

        /// <summary>
        /// Лицевой номер-значение для поиска в объекте 
        /// в тот же номер соoтветствующих значений
        /// FieldNo = 1 <=> field B1 DT1
        ///         = 31 <=> field B31 DT31
        /// </summary>
        public int FieldNo { get; set; }
        /// <summary>
        /// Template for the cell's drawing layers: each layer binds through its own copy. A null
        /// template yields copies with no path, which bind to the whole data context.
        /// </summary>
        public Binding DataBinding { get; set; }
        /// <summary>
        /// AllDetail draws the period line and the start and end triangles and shows the column's
        /// own value; any other value shows a SumConverter total instead.
        /// </summary>
        public DetailAsEnum GroupBy { get; set; }

        public object ItemsSource
        {
            get { return (object)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Registered for this column type only, so d is the column whose ItemsSource changed; the
        /// new value is kept on it.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = d as ScheduleTaskMatrixColumn;
            column.DataGridItemsSource = e.NewValue;
        }

        /// <summary>
        /// Метод для дублирования объекта Binding
        /// </summary>
        /// <param name="binding">null если не нужно делать привязку DataGridColumn к свойству класса</param>
        protected Binding CopyBinding(Binding binding)
        {
            // Each target needs its own Binding so its converter, parameter and format can be set
            // without touching the template or the other layers; a null template returns an empty
            // binding.
            var newBinding = new Binding();
            if (binding == null)
                return newBinding;
            newBinding.BindsDirectlyToSource = binding.BindsDirectlyToSource;
            newBinding.Converter = binding.Converter;
            // Culture is not copied: the current thread's culture at copy time is used, so the N
            // and N2 formats follow its separators.
            newBinding.ConverterCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            newBinding.ConverterParameter = binding.ConverterParameter;
            newBinding.FallbackValue = binding.FallbackValue;
            newBinding.Mode = binding.Mode;
            newBinding.NotifyOnValidationError = binding.NotifyOnValidationError;
            newBinding.Path = binding.Path;
            // Only the source settings that are present are copied, since a binding takes at most
            // one of RelativeSource, ElementName and Source; with none set, the copy binds to the
            // data context.
            if (binding.RelativeSource != null)
            {
                newBinding.RelativeSource = binding.RelativeSource;
            }
            if (binding.ElementName != null)
            {
                newBinding.ElementName = binding.ElementName;
            }
            if (binding.Source != null)
            {
                newBinding.Source = binding.Source;
            }
            newBinding.StringFormat = binding.StringFormat;
            newBinding.TargetNullValue = binding.TargetNullValue;
            newBinding.UpdateSourceTrigger = binding.UpdateSourceTrigger;
            newBinding.ValidatesOnDataErrors = binding.ValidatesOnDataErrors;
            newBinding.ValidatesOnExceptions = binding.ValidatesOnExceptions;
            newBinding.ValidatesOnNotifyDataErrors = binding.ValidatesOnNotifyDataErrors;
            return newBinding;
        }

        public static System.Windows.Shapes.Path GeneratePath(string data)
        {
            // data goes into the attribute unchanged, so it must be path markup text without
            // quotes; the cast gives null if the markup does not produce a Path.
            string template = "<Path xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Data=\"{0}\"/>";
            return XamlReader.Load(String.Format(template, data)) as System.Windows.Shapes.Path;
        }

        /// <summary>
        /// Создает контрол для редактирования ячейки таблицы
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            var r = new TextBox();

            // The editing TextBox binds Text to a copy of the column's Binding with a number
            // format; with no Binding it stays unbound.
            if (r != null && Binding != null)
            {
                var column = CopyBinding(Binding);
                // N uses the culture's default count of decimals, N2 always two.
                if (!HackOSX)
                {
                    column.StringFormat = "N";
                }
                else
                {
                    column.StringFormat = "N2";
                }
                r.SetBinding(TextBox.TextProperty, column);
            }

            return r;
        }

        /// <summary>
        /// Создает содержимое строки таблицы
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // Контейнер - результат работы
            Grid grid = new Grid();

            // Текстовое поле для ввода числа
            TextBlock content = new TextBlock();
            content.Style = Application.Current.Resources["WBColumnNumberTextBlock"] as Style;

            // Шаблоны привязок для ячейки и ее подложки
            Binding DataBindingColor = CopyBinding(DataBinding);
            DataBindingColor.Converter = new CustomColorConverter();
            // CustomColorConverter gets the item source, the day number as plain text and the
            // grouping. ItemsSource is read here, so a later change reaches only cells generated
            // after it.
            DataBindingColor.ConverterParameter = new ParameterData { ItemsSource = ItemsSource, Field = FieldNo.ToString(), GroupBy = GroupBy };

            // Привязка для границ периода
            Binding BindingBackgroundTaskPeriod = CopyBinding(DataBinding);
            BindingBackgroundTaskPeriod.Converter = new TaskPeriodVisibilityConverter();
            // Visible only when this column's day falls within the task's period.
            BindingBackgroundTaskPeriod.ConverterParameter = FieldNo;

            // Привязка для цвета по типу дня
            Binding DataBindingBackground = CopyBinding(DataBinding);
            DataBindingBackground.Converter = new BackgroundTaskMatrixConverter();
            DataBindingBackground.ConverterParameter = FieldNo;

            // Drives ScaleY of two layers, so its result sets how much of the cell's height they
            // cover, growing up from the bottom edge because of the (0.5, 1) origin.
            Binding ZeroBinding = CopyBinding(DataBinding);
            ZeroBinding.Converter = new CellScaleMatrixConverter();
            ZeroBinding.ConverterParameter = new ParameterData { ItemsSource = ItemsSource, Field = FieldNo.ToString(), GroupBy = GroupBy };

            Binding BindingZeroStart = CopyBinding(DataBinding);
            BindingZeroStart.Converter = new TaskPeriodVisibilityConverter();
            BindingZeroStart.ConverterParameter = FieldNo;

            Binding TriangleStartBinding = CopyBinding(DataBinding);
            TriangleStartBinding.Converter = new TriangleStartVisibilityConverter();
            TriangleStartBinding.ConverterParameter = FieldNo;

            Binding TriangleEndBinding = CopyBinding(DataBinding);
            TriangleEndBinding.Converter = new TriangleEndVisibilityConverter();
            TriangleEndBinding.ConverterParameter = FieldNo;


            // Очищаем коллекцию на всякий случай
            grid.Children.Clear();

            // Layers are added back to front and later children draw over earlier ones: period
            // tint, day-type colour, scaled value fill, scaled shade, then markers and text.
            System.Windows.Shapes.Rectangle mainBack = new System.Windows.Shapes.Rectangle
            {
                RenderTransformOrigin = new Point(0.5, 1)
            };
            // An opaque pale tint; only its visibility is bound, so it marks the task's period.
            mainBack.Fill = new SolidColorBrush(Color.FromArgb(255, 250, 253, 215));
            mainBack.SetBinding(System.Windows.Shapes.Rectangle.VisibilityProperty, BindingBackgroundTaskPeriod);
            grid.Children.Add(mainBack);

            mainBack = new System.Windows.Shapes.Rectangle
            {
                RenderTransformOrigin = new Point(0.5, 1),
            };
            mainBack.SetBinding(System.Windows.Shapes.Shape.FillProperty, DataBindingBackground);
            grid.Children.Add(mainBack);

            // Подложка ячейки
            mainBack = new System.Windows.Shapes.Rectangle
            {
                RenderTransformOrigin = new Point(0.5, 1)
            };
            mainBack.SetBinding(System.Windows.Shapes.Shape.FillProperty, DataBindingColor);
            ScaleTransform scaleTransform = new ScaleTransform();
            // ScaleTransform is not a FrameworkElement, so its binding is set through
            // BindingOperations, with a separate transform for each layer.
            BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleYProperty, ZeroBinding);
            mainBack.RenderTransform = scaleTransform;
            grid.Children.Add(mainBack);

            // Подложка ячейки
            mainBack = new System.Windows.Shapes.Rectangle
            {
                RenderTransformOrigin = new Point(0.5, 1)
            };
            // Runs from the bottom (StartPoint 0,1) to the top: black at alpha 50 at the bottom
            // fades to transparent, and the same scale keeps the shade the height of the value
            // fill.
            LinearGradientBrush gradientBrush = new LinearGradientBrush();
            gradientBrush.StartPoint = new Point(0, 1);
            gradientBrush.EndPoint = new Point(0, 0);
            gradientBrush.GradientStops.Add(new GradientStop() { Color = Colors.Transparent, Offset = 1.0 });
            gradientBrush.GradientStops.Add(new GradientStop() { Color = Color.FromArgb(50, 0x0, 0x0, 0x0), Offset = 0.0 });

            mainBack.Fill = gradientBrush;
            scaleTransform = new ScaleTransform();
            BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleYProperty, ZeroBinding);
            mainBack.RenderTransform = scaleTransform;
            grid.Children.Add(mainBack);

            // The period line and the start and end triangles are drawn only for AllDetail rows.
            if (GroupBy == DetailAsEnum.AllDetail)
            {
                // Линия выровненная по верхней кромке ячейки
                System.Windows.Shapes.Rectangle rectangle = new System.Windows.Shapes.Rectangle
                {
                    Fill = new SolidColorBrush(Colors.Black),
                    Height = 1,
                    VerticalAlignment = System.Windows.VerticalAlignment.Top
                };
                rectangle.SetBinding(System.Windows.Shapes.Rectangle.VisibilityProperty, BindingZeroStart);
                grid.Children.Add(rectangle);

                // Stretch.Fill maps the figure's bounds, x 0 to 1 and y 0 to 2, onto the 10 by 10
                // box, giving corners (0,0), (10,0) and (0,10): a top-left triangle shown on the
                // task's start day.
                System.Windows.Shapes.Path path = GeneratePath("F1 M1,0 L0,0 L0,2 z"); //Данные для рисования полигона
                path.Width = 10;
                path.Height = 10;
                path.Fill = new SolidColorBrush(Colors.Black);
                path.VerticalAlignment = VerticalAlignment.Top;
                path.HorizontalAlignment = HorizontalAlignment.Left;
                path.Stretch = Stretch.Fill;
                path.SetBinding(System.Windows.Shapes.Rectangle.VisibilityProperty, TriangleStartBinding);
                grid.Children.Add(path);

                // Bounds x 0 to 1 and y 1 to 2 stretch to corners (0,0), (10,0) and (10,10): a
                // top-right triangle shown on the task's end day.
                path = GeneratePath("F1 M1,1 L0,1 L1,2 z"); //Данные для рисования полигона
                path.Width = 10;
                path.Height = 10;
                path.Fill = new SolidColorBrush(Colors.Black);
                path.VerticalAlignment = VerticalAlignment.Top;
                path.HorizontalAlignment = HorizontalAlignment.Right;
                path.Stretch = Stretch.Fill;
                path.SetBinding(System.Windows.Shapes.Rectangle.VisibilityProperty, TriangleEndBinding);
                grid.Children.Add(path);
            }

            // Заполняем контейнер
            if (Binding != null)
            {
                // The text shows the column's own bound value in the platform's number format.
                Binding columnBinding = CopyBinding(Binding);
                if (!HackOSX)
                {
                    columnBinding.StringFormat = "N";
                }
                else
                {
                    columnBinding.StringFormat = "N2";
                }
                content.SetBinding(TextBlock.TextProperty, columnBinding);
            }
            content.VerticalAlignment = VerticalAlignment.Center;
            content.HorizontalAlignment = HorizontalAlignment.Right;
            grid.Children.Add(content);

            // Outside AllDetail this binding replaces the one above, so the text shows
            // SumConverter's total for this day's B field with two decimals, or nothing when that
            // total is null or zero.
            if (GroupBy != DetailAsEnum.AllDetail)
            {
                Binding Total = CopyBinding(DataBinding);
                Total.Converter = new SumConverter();
                Total.ConverterParameter = new ParameterData { ItemsSource = ItemsSource, Field = "B" + FieldNo, GroupBy = GroupBy };
                Total.StringFormat = "N2";
                content.SetBinding(TextBlock.TextProperty, Total);
            }

            return grid;
        }

        /// <summary>
        /// Returns the editing element itself as the value kept for the edit, and does no further
        /// preparation such as selecting the text.
        /// </summary>
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            return editingElement;
        }
    }

    /// <summary>
    /// Bundles the converter inputs, since a converter gets only one parameter object.
    /// </summary>
    public class ParameterData
    {
        public object ItemsSource { get; set; }
        public string Field { get; set; }
        public DetailAsEnum GroupBy { get; set; }
    }

    public static class Extension
    {
        /// <summary>
        /// Returns a cell value for field: under Customer or Job grouping, the sum over rows of the
        /// same resource that share the item's CustId or JobId; under AllDetail, or when that id is
        /// null, the item's own value. Properties are read by reflection, so field must name a
        /// property holding a decimal, and CustId and JobId must hold int.
        /// </summary>
        public static decimal? GetTotal(this IEnumerable<ScheduleTaskMatrix> items, string field, DetailAsEnum detailAs, int resourceId, ScheduleTaskMatrix item)
        {
            List<ScheduleTaskMatrix> list = new List<ScheduleTaskMatrix>();
            if (detailAs == DetailAsEnum.Customer)
            {
                object custId = item.GetType().GetProperty("CustId").GetValue(item, null);
                // An item with no customer falls back to its own value, as under AllDetail.
                if (custId == null)
                    detailAs = DetailAsEnum.AllDetail;
                else
                    list = items.Where(x => x.ResourceId == resourceId && x.CustId == (int)custId && x.CustId != null).ToList();
            }
            else if (detailAs == DetailAsEnum.Job)
            {
                object jobId = item.GetType().GetProperty("JobId").GetValue(item, null);
                if (jobId == null)
                    detailAs = DetailAsEnum.AllDetail;
                else
                    list = items.Where(x => x.ResourceId == resourceId && x.JobId == (int)jobId && x.JobId != null).ToList();
            }

            // A grouping other than Customer, Job or AllDetail reaches here with an empty list and
            // returns null.
            if (detailAs != DetailAsEnum.AllDetail)
            {
                decimal? total = 0;
                foreach (var i in list)
                {
                    var value = i.GetType().GetProperty(field).GetValue(i, null);
                    if (value != null)
                        total = total + (decimal)value;
                }
                // A zero sum gives null so the cell stays blank: for B3 values 2.5, null and 1.5
                // the result is 4.0, while 0 and null give null.
                if (total == 0)
                    return null;
                else
                    return total;
            }
            else
            {
                var value = item.GetType().GetProperty(field);
                var val = value.GetValue(item, null);
                if (val != null)
                    return (decimal)val;
                else
                    return null;
            }
        }
    }

    public class SumConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter must be a ParameterData; a null ItemsSource gives no value.
            object ItemsSource = (parameter as ParameterData).ItemsSource;
            string Field = (parameter as ParameterData).Field;
            DetailAsEnum GroupBy = (parameter as ParameterData).GroupBy;
            if (ItemsSource == null)
                return null;
            var item = value as ScheduleTaskMatrix;
            // Each element of ItemsSource must be a ScheduleTaskMatrix, since Cast throws on any
            // other type when the sequence is enumerated.
            var items = (ItemsSource as IEnumerable).Cast<ScheduleTaskMatrix>();

            return items.GetTotal(Field, GroupBy, item.ResourceId, item);
        }

        public object ConvertBack(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class TriangleStartVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var ScheduleTaskMatrix = value as ScheduleTaskMatrix;
            if (ScheduleTaskMatrix != null && ScheduleTaskMatrix.TaskEndDate != null && ScheduleTaskMatrix.TaskStartDate != null){
                // FieldNo counts days from 1, so FieldNo 3 is FirstDate plus 2 days; only dates
                // are compared, and FirstDate must have a value whenever both task dates do.
                var fieldNo = int.Parse(parameter.ToString()) - 1;
                var date = ScheduleTaskMatrix.FirstDate.Value.AddDays(fieldNo);
                if (ScheduleTaskMatrix.TaskStartDate.Value.Date == date.Date)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class TriangleEndVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var ScheduleTaskMatrix = value as ScheduleTaskMatrix;
            if (ScheduleTaskMatrix != null && ScheduleTaskMatrix.TaskEndDate != null && ScheduleTaskMatrix.TaskStartDate != null)
            {
                // Same day arithmetic as the start triangle, matched against TaskEndDate.
                var fieldNo = int.Parse(parameter.ToString()) - 1;
                var date = ScheduleTaskMatrix.FirstDate.Value.AddDays(fieldNo);
                if (ScheduleTaskMatrix.TaskEndDate.Value.Date == date.Date)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class TaskPeriodVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var ScheduleTaskMatrix = value as ScheduleTaskMatrix;
            if (ScheduleTaskMatrix != null)
                if (ScheduleTaskMatrix.TaskStartDate != null && ScheduleTaskMatrix.TaskEndDate != null)
                {
                    var fieldNo = int.Parse(parameter.ToString()) - 1;
                    var date = ScheduleTaskMatrix.FirstDate.Value.AddDays(fieldNo);
                    // Both ends are inclusive: for a task from FirstDate plus 1 day to plus 3
                    // days, FieldNo 2, 3 and 4 are visible.
                    if (date.Date >= ScheduleTaskMatrix.TaskStartDate.Value.Date && date.Date <= ScheduleTaskMatrix.TaskEndDate.Value.Date)
                        return Visibility.Visible;
                }

            return Visibility.Collapsed;
        }

        public object ConvertBack(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class BackgroundTaskMatrixConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not a ScheduleTaskMatrix gives no brush.
            var ScheduleTaskMatrix = value as ScheduleTaskMatrix;
            if (ScheduleTaskMatrix == null)
            {
                return null;
            }
            // The parameter is FieldNo, so FieldNo 5 reads the property DT5.
            var number = int.Parse(parameter.ToString());

            var prop = ScheduleTaskMatrix.GetType().GetProperty("DT" + number);
            if (prop == null)
            {
                // A day number with no matching DT property gives no brush.
                return null;
            }

            var val = prop.GetValue(ScheduleTaskMatrix, null);

            // The DT value is parsed as an int day type, stored back into number, and looked up in
            // the row's DayTypeColor map.
            if (val != null && ScheduleTaskMatrix.DayTypeColor != null && int.TryParse(val.ToString(), out number) && ScheduleTaskMatrix.DayTypeColor.ContainsKey(number))
            {
                // A known day type returns a brush of its colour; any other case gives a
                // transparent brush.
                return new SolidColorBrush(UIntToColor(ScheduleTaskMatrix.DayTypeColor[number]));
            }
            {
                return new SolidColorBrush(Colors.Transparent);
            }
        }

        public object ConvertBack(
              object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Преобразование числа в цвет
        /// </summary>
        private Color UIntToColor(uint color)
        {
            // Unpacks 0xAARRGGBB, so 0x80FF0000 gives alpha 128, red 255, green 0 and blue 0.
            var ALPHA = (byte)(color >> 24);
            var r = (byte)(color >> 16);
            var g = (byte)(color >> 8);
            var b = (byte)(color >> 0);
            return Color.FromArgb(ALPHA, r, g, b);
        }
    }
}
