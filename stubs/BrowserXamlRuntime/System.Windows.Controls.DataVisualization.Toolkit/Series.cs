// Stand-in for the browser-hosted XAML runtime toolkit's chart series: a series makes one data point of each item of
// its ItemsSource, taking the point's independent value (category) and dependent value (number) from the item through
// IndependentValuePath / DependentValuePath (or IndependentValueBinding / DependentValueBinding); the chart that holds
// it draws the points as columns, a line or pie slices. A collection that reports its changes redraws the chart.
namespace System.Windows.Controls.DataVisualization.Charting
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Collections.ObjectModel;
    using System.Windows.Data;

    public abstract class Series : Control
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(object), typeof(Series), new PropertyMetadata(null, OnAppearanceChanged));

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>The chart that holds the series.</summary>
        internal Chart Owner { get; set; }

        internal static void OnAppearanceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Series series = (Series)d;
            if (series.Owner != null)
            {
                series.Owner.InvalidateVisual();
            }
        }
    }

    public abstract class DataPointSeries : Series
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(DataPointSeries), new PropertyMetadata(null, OnItemsSourceChanged));

        public static readonly DependencyProperty DataPointStyleProperty = DependencyProperty.Register(
            "DataPointStyle", typeof(Style), typeof(DataPointSeries), new PropertyMetadata(null, OnPointsDefinitionChanged));

        private string independentValuePath;
        private string dependentValuePath;
        private Binding independentValueBinding;
        private Binding dependentValueBinding;
        private List<DataPoint> points;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Style DataPointStyle
        {
            get { return (Style)GetValue(DataPointStyleProperty); }
            set { SetValue(DataPointStyleProperty, value); }
        }

        public string IndependentValuePath
        {
            get { return independentValueBinding != null ? independentValueBinding.Path.Path : independentValuePath; }
            set { independentValuePath = value; independentValueBinding = null; Invalidate(); }
        }

        public string DependentValuePath
        {
            get { return dependentValueBinding != null ? dependentValueBinding.Path.Path : dependentValuePath; }
            set { dependentValuePath = value; dependentValueBinding = null; Invalidate(); }
        }

        public Binding IndependentValueBinding
        {
            get { return independentValueBinding; }
            set { independentValueBinding = value; Invalidate(); }
        }

        public Binding DependentValueBinding
        {
            get { return dependentValueBinding; }
            set { dependentValueBinding = value; Invalidate(); }
        }

        /// <summary>The points of the items, made anew after the items or how they are read changed.</summary>
        internal IList<DataPoint> Points
        {
            get
            {
                if (points == null)
                {
                    points = new List<DataPoint>();
                    if (ItemsSource != null)
                    {
                        int index = 0;
                        foreach (object item in ItemsSource)
                        {
                            points.Add(MakePoint(item, index++));
                        }
                    }
                }
                return points;
            }
        }

        /// <summary>The style of the index-th point: the series' DataPointStyle.</summary>
        protected virtual Style GetDataPointStyle(int index)
        {
            // Gives the series' DataPointStyle whatever the index, so in this stub a column or
            // line series takes no style from the chart's Palette; in the toolkit, each such
            // series takes its look from the next entry of the chart's palette.
            return DataPointStyle;
        }

        protected abstract DataPoint CreateDataPoint();

        internal void Invalidate()
        {
            points = null;
            if (Owner != null)
            {
                Owner.InvalidateVisual();
            }
        }

        private DataPoint MakePoint(object item, int index)
        {
            DataPoint point = CreateDataPoint();
            Style style = GetDataPointStyle(index);
            if (style != null)
            {
                point.Style = style;
            }
            point.DataContext = item;
            Binding independent = ValueBinding(independentValueBinding, independentValuePath, item);
            if (independent != null)
            {
                BindingOperations.SetBinding(point, DataPoint.IndependentValueProperty, independent);
            }
            else
            {
                point.IndependentValue = index + 1;
            }
            Binding dependent = ValueBinding(dependentValueBinding, dependentValuePath, item);
            if (dependent != null)
            {
                BindingOperations.SetBinding(point, DataPoint.DependentValueProperty, dependent);
            }
            else
            {
                point.DependentValue = item;
            }
            point.Series = this;
            return point;
        }

        /// <summary>A binding that reads the value from the item: the given binding or path pointed at the item.</summary>
        private static Binding ValueBinding(Binding given, string path, object item)
        {
            if (given != null)
            {
                return new Binding
                {
                    Path = given.Path,
                    Converter = given.Converter,
                    ConverterParameter = given.ConverterParameter,
                    ConverterCulture = given.ConverterCulture,
                    StringFormat = given.StringFormat,
                    Source = item,
                    Mode = BindingMode.OneWay,
                };
            }
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            return new Binding(path) { Source = item, Mode = BindingMode.OneWay };
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataPointSeries series = (DataPointSeries)d;
            INotifyCollectionChanged oldItems = e.OldValue as INotifyCollectionChanged;
            if (oldItems != null)
            {
                oldItems.CollectionChanged -= series.OnItemsChanged;
            }
            INotifyCollectionChanged newItems = e.NewValue as INotifyCollectionChanged;
            if (newItems != null)
            {
                newItems.CollectionChanged += series.OnItemsChanged;
            }
            series.Invalidate();
        }

        private static void OnPointsDefinitionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DataPointSeries)d).Invalidate();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Invalidate();
        }
    }

    /// <summary>Columns: one a point, side by side with the other column series' columns of the same category.</summary>
    public class ColumnSeries : DataPointSeries
    {
        protected override DataPoint CreateDataPoint()
        {
            return new ColumnDataPoint();
        }
    }

    /// <summary>A line through the points, category by category.</summary>
    public class LineSeries : DataPointSeries
    {
        protected override DataPoint CreateDataPoint()
        {
            return new LineDataPoint();
        }
    }

    /// <summary>A pie, one slice a point sized by its share of the total; the n-th slice takes the n-th palette
    /// entry's "DataPointStyle" (over again when the palette is shorter), else the series' DataPointStyle.</summary>
    public class PieSeries : DataPointSeries
    {
        public static readonly DependencyProperty PaletteProperty = DependencyProperty.Register(
            "Palette", typeof(Collection<ResourceDictionary>), typeof(PieSeries), new PropertyMetadata(null, OnPaletteChanged));

        public Collection<ResourceDictionary> Palette
        {
            get { return (Collection<ResourceDictionary>)GetValue(PaletteProperty); }
            set { SetValue(PaletteProperty, value); }
        }

        protected override Style GetDataPointStyle(int index)
        {
            Collection<ResourceDictionary> palette = Palette ?? (Owner != null ? Owner.Palette : null);
            if (palette != null && palette.Count > 0)
            {
                Style style = palette[index % palette.Count]["DataPointStyle"] as Style;
                if (style != null)
                {
                    return style;
                }
            }
            return base.GetDataPointStyle(index);
        }

        protected override DataPoint CreateDataPoint()
        {
            return new PieDataPoint();
        }

        private static void OnPaletteChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PieSeries)d).Invalidate();
        }
    }
}
