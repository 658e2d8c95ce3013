// Stand-in for the browser-hosted XAML runtime toolkit's data points: one point a series item, holding its independent
// value (the category) and dependent value (the number), the latter also formatted by DependentValueStringFormat; a
// data point style of the series (or its palette entry) sets it, e.g. its Background, which is the colour it is drawn in.
namespace System.Windows.Controls.DataVisualization.Charting
{
    using System.Globalization;
    using System.Windows.Media;

    public class DataPoint : Control
    {
        public static readonly DependencyProperty IndependentValueProperty = DependencyProperty.Register(
            "IndependentValue", typeof(object), typeof(DataPoint), new PropertyMetadata(null, OnValueChanged));

        public static readonly DependencyProperty DependentValueProperty = DependencyProperty.Register(
            "DependentValue", typeof(object), typeof(DataPoint), new PropertyMetadata(null, OnValueChanged));

        public static readonly DependencyProperty DependentValueStringFormatProperty = DependencyProperty.Register(
            "DependentValueStringFormat", typeof(string), typeof(DataPoint), new PropertyMetadata(null, OnValueChanged));

        public static readonly DependencyProperty FormattedDependentValueProperty = DependencyProperty.Register(
            "FormattedDependentValue", typeof(object), typeof(DataPoint), new PropertyMetadata(null));

        public static readonly DependencyProperty FormattedIndependentValueProperty = DependencyProperty.Register(
            "FormattedIndependentValue", typeof(object), typeof(DataPoint), new PropertyMetadata(null));

        public object IndependentValue
        {
            get { return GetValue(IndependentValueProperty); }
            set { SetValue(IndependentValueProperty, value); }
        }

        public object DependentValue
        {
            get { return GetValue(DependentValueProperty); }
            set { SetValue(DependentValueProperty, value); }
        }

        public string DependentValueStringFormat
        {
            get { return (string)GetValue(DependentValueStringFormatProperty); }
            set { SetValue(DependentValueStringFormatProperty, value); }
        }

        public object FormattedDependentValue
        {
            get { return GetValue(FormattedDependentValueProperty); }
            set { SetValue(FormattedDependentValueProperty, value); }
        }

        public object FormattedIndependentValue
        {
            get { return GetValue(FormattedIndependentValueProperty); }
            set { SetValue(FormattedIndependentValueProperty, value); }
        }

        /// <summary>The series that made the point; a changed value redraws its chart.</summary>
        internal DataPointSeries Series { get; set; }

        /// <summary>The dependent value as a number; a missing or non-numeric value is 0.</summary>
        internal double ActualDependentValue
        {
            get
            {
                object value = DependentValue;
                if (value == null)
                {
                    return 0;
                }
                try
                {
                    return Convert.ToDouble(value, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    return 0;
                }
                catch (InvalidCastException)
                {
                    return 0;
                }
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataPoint point = (DataPoint)d;
            point.FormattedIndependentValue = point.IndependentValue;
            object dependent = point.DependentValue;
            point.FormattedDependentValue = dependent == null || string.IsNullOrEmpty(point.DependentValueStringFormat)
                ? dependent
                : string.Format(CultureInfo.CurrentCulture, point.DependentValueStringFormat, dependent);
            if (point.Series != null && point.Series.Owner != null)
            {
                point.Series.Owner.InvalidateVisual();
            }
        }
    }

    public class ColumnDataPoint : DataPoint
    {
    }

    public class LineDataPoint : DataPoint
    {
    }

    /// <summary>A slice of a pie: Geometry is the slice's outline as the chart last drew it.</summary>
    public class PieDataPoint : DataPoint
    {
        public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(
            "Geometry", typeof(Geometry), typeof(PieDataPoint), new PropertyMetadata(null));

        public Geometry Geometry
        {
            get { return (Geometry)GetValue(GeometryProperty); }
            set { SetValue(GeometryProperty, value); }
        }
    }
}
