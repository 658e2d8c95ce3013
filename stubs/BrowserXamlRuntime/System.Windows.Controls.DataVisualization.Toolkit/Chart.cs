// Stand-in for the browser-hosted XAML runtime toolkit's Chart: a WPF control that draws its series (written as its
// content or under Chart.Series) in a plot area under its Title, with a legend (LegendTitle, then one entry a series,
// or a slice for a pie) at its right. Column and line series share one category scale (the independent values in
// the order they first come) and one value scale from 0 to the largest (or smallest) value, whose ticks the axes'
// grid lines follow; a pie series fills the plot area as a pie. A point is drawn in its Background (from its data
// point style) or else in the next of the chart's own colours.
namespace System.Windows.Controls.DataVisualization.Charting
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;
    using System.Windows.Markup;
    using System.Windows.Media;

    [ContentProperty("Series")]
    public class Chart : Control
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(object), typeof(Chart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty LegendTitleProperty = DependencyProperty.Register(
            "LegendTitle", typeof(object), typeof(Chart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Palette is stored but nothing in this stub reads it. A point without its own Background
        /// takes the next of the fixed colours below, whereas the toolkit's chart gives each series
        /// the styles of its palette's next entry.
        /// </summary>
        public static readonly DependencyProperty PaletteProperty = DependencyProperty.Register(
            "Palette", typeof(Collection<ResourceDictionary>), typeof(Chart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        private static readonly Brush[] DefaultBrushes =
        {
            Brushes.SteelBlue, Brushes.IndianRed, Brushes.OliveDrab, Brushes.Goldenrod, Brushes.MediumPurple,
            Brushes.Teal, Brushes.Chocolate, Brushes.SlateGray, Brushes.HotPink, Brushes.DarkKhaki,
        };

        private readonly SeriesCollection series = new SeriesCollection();
        /// <summary>
        /// The axes are never drawn in this stub. When columns or lines are drawn, the only thing
        /// read from them is whether an axis whose Orientation isn't X has ShowGridLines set. The
        /// toolkit's chart places its axes as elements with their own ticks and labels.
        /// </summary>
        private readonly ObservableCollection<Axis> axes = new ObservableCollection<Axis>();

        public Chart()
        {
            series.CollectionChanged += OnSeriesChanged;
            axes.CollectionChanged += (sender, e) => InvalidateVisual();
        }

        public Collection<Series> Series
        {
            get { return series; }
        }

        public Collection<Axis> Axes
        {
            get { return axes; }
        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public object LegendTitle
        {
            get { return GetValue(LegendTitleProperty); }
            set { SetValue(LegendTitleProperty, value); }
        }

        public Collection<ResourceDictionary> Palette
        {
            get { return (Collection<ResourceDictionary>)GetValue(PaletteProperty); }
            set { SetValue(PaletteProperty, value); }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // A chart takes the room it is given; alone it asks for a small plot.
            return new Size(double.IsInfinity(constraint.Width) ? 200 : constraint.Width, double.IsInfinity(constraint.Height) ? 150 : constraint.Height);
        }

        /// <summary>
        /// This stub draws the title, the legend and the plot directly in OnRender. The toolkit's
        /// Chart is a templated control whose template holds these parts as elements, so a template
        /// or style aimed at those parts does not shape what this stub draws.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            Rect area = new Rect(0, 0, ActualWidth, ActualHeight);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            if (Background != null)
            {
                dc.DrawRectangle(Background, null, area);
            }
            area.Inflate(-4, -4);
            if (Title != null)
            {
                FormattedText title = Text(Title, 14, FontWeights.Bold);
                dc.DrawText(title, new Point(area.Left + Math.Max(0, (area.Width - title.Width) / 2), area.Top));
                area = Shrink(area, 0, title.Height + 4, 0, 0);
            }

            List<Tuple<object, Brush>> legend = new List<Tuple<object, Brush>>();
            PieSeries pie = series.OfType<PieSeries>().FirstOrDefault();
            List<DataPointSeries> cartesian = series.OfType<DataPointSeries>().Where(s => !(s is PieSeries)).ToList();
            if (pie != null)
            {
                for (int i = 0; i < pie.Points.Count; i++)
                {
                    legend.Add(Tuple.Create(pie.Points[i].FormattedIndependentValue, PointBrush(pie.Points[i], i)));
                }
            }
            for (int i = 0; i < cartesian.Count; i++)
            {
                legend.Add(Tuple.Create(cartesian[i].Title ?? (object)("Series " + (i + 1)), SeriesBrush(cartesian[i], i)));
            }
            area = DrawLegend(dc, area, legend);

            if (pie != null)
            {
                DrawPie(dc, area, pie);
            }
            else if (cartesian.Count > 0)
            {
                DrawCartesian(dc, area, cartesian);
            }
        }

        private Rect DrawLegend(DrawingContext dc, Rect area, List<Tuple<object, Brush>> entries)
        {
            if (entries.Count == 0 && LegendTitle == null)
            {
                return area;
            }
            List<FormattedText> texts = entries.Select(e => Text(e.Item1, 11, FontWeights.Normal)).ToList();
            FormattedText heading = LegendTitle != null ? Text(LegendTitle, 11, FontWeights.Bold) : null;
            double width = Math.Max(texts.Count > 0 ? texts.Max(t => t.Width) + 16 : 0, heading != null ? heading.Width : 0);
            width = Math.Min(width, area.Width * 0.4);
            double left = area.Right - width;
            double top = area.Top;
            if (heading != null)
            {
                dc.DrawText(heading, new Point(left, top));
                top += heading.Height + 2;
            }
            for (int i = 0; i < texts.Count && top + texts[i].Height <= area.Bottom; i++)
            {
                dc.DrawRectangle(entries[i].Item2, null, new Rect(left, top + (texts[i].Height - 10) / 2, 10, 10));
                texts[i].MaxTextWidth = Math.Max(1, width - 16);
                texts[i].MaxLineCount = 1;
                texts[i].Trimming = TextTrimming.CharacterEllipsis;
                dc.DrawText(texts[i], new Point(left + 16, top));
                top += texts[i].Height + 2;
            }
            return Shrink(area, 0, 0, width + 8, 0);
        }

        private void DrawPie(DrawingContext dc, Rect area, PieSeries pie)
        {
            double total = pie.Points.Sum(p => Math.Abs(p.ActualDependentValue));
            double radius = Math.Min(area.Width, area.Height) / 2;
            if (total <= 0 || radius <= 0)
            {
                return;
            }
            Point center = new Point(area.Left + area.Width / 2, area.Top + area.Height / 2);
            Pen pen = new Pen(BorderBrush ?? Brushes.White, 1);
            double angle = -Math.PI / 2;
            for (int i = 0; i < pie.Points.Count; i++)
            {
                DataPoint point = pie.Points[i];
                double sweep = Math.Abs(point.ActualDependentValue) / total * 2 * Math.PI;
                Geometry slice;
                if (sweep >= 2 * Math.PI - 1e-9)
                {
                    slice = new EllipseGeometry(center, radius, radius);
                }
                else
                {
                    Point start = new Point(center.X + radius * Math.Cos(angle), center.Y + radius * Math.Sin(angle));
                    Point end = new Point(center.X + radius * Math.Cos(angle + sweep), center.Y + radius * Math.Sin(angle + sweep));
                    PathFigure figure = new PathFigure { StartPoint = center, IsClosed = true };
                    figure.Segments.Add(new LineSegment(start, true));
                    figure.Segments.Add(new ArcSegment(end, new Size(radius, radius), 0, sweep > Math.PI, SweepDirection.Clockwise, true));
                    slice = new PathGeometry(new[] { figure });
                }
                ((PieDataPoint)point).Geometry = slice;
                dc.DrawGeometry(PointBrush(point, i), pen, slice);
                angle += sweep;
            }
        }

        private void DrawCartesian(DrawingContext dc, Rect area, List<DataPointSeries> all)
        {
            // Categories in the order they first come over the series; values from 0 to the extremes.
            List<object> categories = new List<object>();
            foreach (DataPoint point in all.SelectMany(s => s.Points))
            {
                object category = point.FormattedIndependentValue;
                if (!categories.Any(c => Equals(c, category)))
                {
                    categories.Add(category);
                }
            }
            if (categories.Count == 0)
            {
                return;
            }
            double max = Math.Max(0, all.SelectMany(s => s.Points).Max(p => p.ActualDependentValue));
            double min = Math.Min(0, all.SelectMany(s => s.Points).Min(p => p.ActualDependentValue));
            if (max == min)
            {
                max = min + 1;
            }
            const int Ticks = 5;
            List<FormattedText> tickTexts = Enumerable.Range(0, Ticks + 1)
                .Select(i => Text((min + (max - min) * i / Ticks).ToString("N0", CultureInfo.CurrentCulture), 10, FontWeights.Normal)).ToList();
            List<FormattedText> categoryTexts = categories.Select(c => Text(c, 10, FontWeights.Normal)).ToList();
            double labelHeight = categoryTexts.Max(t => t.Height);
            Rect plot = Shrink(area, tickTexts.Max(t => t.Width) + 6, 0, 0, labelHeight + 4);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            Func<double, double> y = v => plot.Bottom - (v - min) / (max - min) * plot.Height;

            Pen axisPen = new Pen(Foreground ?? Brushes.Black, 1);
            Pen gridPen = new Pen(Brushes.LightGray, 0.5);
            bool gridLines = axes.Any(a => a.ShowGridLines && a.Orientation != AxisOrientation.X);
            for (int i = 0; i <= Ticks; i++)
            {
                double tickY = y(min + (max - min) * i / Ticks);
                if (gridLines)
                {
                    dc.DrawLine(gridPen, new Point(plot.Left, tickY), new Point(plot.Right, tickY));
                }
                dc.DrawText(tickTexts[i], new Point(plot.Left - 4 - tickTexts[i].Width, tickY - tickTexts[i].Height / 2));
            }
            dc.DrawLine(axisPen, new Point(plot.Left, plot.Top), new Point(plot.Left, plot.Bottom));
            dc.DrawLine(axisPen, new Point(plot.Left, y(0)), new Point(plot.Right, y(0)));

            double slot = plot.Width / categories.Count;
            for (int c = 0; c < categories.Count; c++)
            {
                FormattedText label = categoryTexts[c];
                label.MaxTextWidth = Math.Max(1, slot);
                label.MaxLineCount = 1;
                label.Trimming = TextTrimming.CharacterEllipsis;
                dc.DrawText(label, new Point(plot.Left + slot * c + Math.Max(0, (slot - label.Width) / 2), plot.Bottom + 4));
            }

            List<DataPointSeries> columns = all.Where(s => s is ColumnSeries).ToList();
            double columnWidth = slot * 0.8 / Math.Max(1, columns.Count);
            for (int s = 0; s < all.Count; s++)
            {
                DataPointSeries current = all[s];
                Brush seriesBrush = SeriesBrush(current, s);
                Point? previous = null;
                for (int p = 0; p < current.Points.Count; p++)
                {
                    DataPoint point = current.Points[p];
                    int c = categories.FindIndex(x => Equals(x, point.FormattedIndependentValue));
                    double value = point.ActualDependentValue;
                    if (current is ColumnSeries)
                    {
                        double left = plot.Left + slot * c + slot * 0.1 + columnWidth * columns.IndexOf(current);
                        double top = Math.Min(y(value), y(0));
                        dc.DrawRectangle(point.Background ?? seriesBrush, null, new Rect(left, top, columnWidth, Math.Abs(y(value) - y(0))));
                    }
                    else
                    {
                        Point at = new Point(plot.Left + slot * c + slot / 2, y(value));
                        Brush brush = point.Background ?? seriesBrush;
                        if (previous.HasValue)
                        {
                            dc.DrawLine(new Pen(brush, 2), previous.Value, at);
                        }
                        dc.DrawEllipse(brush, null, at, 3, 3);
                        previous = at;
                    }
                }
            }
        }

        private Brush SeriesBrush(DataPointSeries current, int index)
        {
            DataPoint first = current.Points.FirstOrDefault();
            return first != null && first.Background != null ? first.Background : DefaultBrushes[index % DefaultBrushes.Length];
        }

        private static Brush PointBrush(DataPoint point, int index)
        {
            return point.Background ?? DefaultBrushes[index % DefaultBrushes.Length];
        }

        private FormattedText Text(object value, double size, FontWeight weight)
        {
            return new FormattedText(
                Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty,
                CultureInfo.CurrentCulture,
                FlowDirection,
                new Typeface(FontFamily, FontStyle, weight, FontStretch),
                size,
                Foreground ?? Brushes.Black,
                VisualTreeHelper.GetDpi(this).PixelsPerDip);
        }

        private static Rect Shrink(Rect area, double left, double top, double right, double bottom)
        {
            return new Rect(area.Left + left, area.Top + top, Math.Max(0, area.Width - left - right), Math.Max(0, area.Height - top - bottom));
        }

        private void OnSeriesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Series old in e.OldItems)
                {
                    old.Owner = null;
                    BindingOperations.ClearBinding(old, DataContextProperty);
                }
            }
            if (e.NewItems != null)
            {
                foreach (Series added in e.NewItems)
                {
                    added.Owner = this;
                    // The series are no children of the chart's visual tree: they read the chart's data context.
                    if (added.ReadLocalValue(DataContextProperty) == DependencyProperty.UnsetValue)
                    {
                        added.SetBinding(DataContextProperty, new Binding("DataContext") { Source = this });
                    }
                }
            }
            InvalidateVisual();
        }

        /// <summary>The chart's series; a cleared collection lets go of the series it held, as a removal does.</summary>
        private sealed class SeriesCollection : ObservableCollection<Series>
        {
            protected override void ClearItems()
            {
                foreach (Series old in this)
                {
                    old.Owner = null;
                    BindingOperations.ClearBinding(old, DataContextProperty);
                }
                base.ClearItems();
            }
        }
    }
}
