// Stand-in for RadiantQ's time-scale header definitions (RadiantQ.Windows.Controls.Gantt): the header rows over the
// chart (years, months, weeks, days), each with a text that a handler may provide per cell, and the settings that pick
// which rows show for the chart's zoom.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace RadiantQ.Windows.Controls.Gantt
{
    public enum TimeScaleType
    {
        Years,
        Months,
        Weeks,
        Days,
        Hours,
        // The singular names that other releases give the same rows (the client's schedule Gantt uses them).
        Year = Years,
        Month = Months,
        Week = Weeks,
        Day = Days
    }

    public class ProvideCustomHeaderTextEventArgs : EventArgs
    {
        public ProvideCustomHeaderTextEventArgs(DateTime dateTime, string text)
        {
            DateTime = dateTime;
            Text = text;
        }

        /// <summary>The start of the header cell.</summary>
        public DateTime DateTime { get; private set; }

        public string Text { get; set; }

        public string TooltipText { get; set; }
    }

    public class TimeScaleHeaderDefinition
    {
        public TimeScaleType Type { get; set; }

        public event EventHandler<ProvideCustomHeaderTextEventArgs> ProvideCustomHeaderText;

        /// <summary>The start of the unit that holds the time.</summary>
        public DateTime UnitStart(DateTime time)
        {
            switch (Type)
            {
                case TimeScaleType.Years:
                    return new DateTime(time.Year, 1, 1);
                case TimeScaleType.Months:
                    return new DateTime(time.Year, time.Month, 1);
                case TimeScaleType.Weeks:
                    int back = ((int)time.DayOfWeek - (int)CultureInfo.CurrentUICulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                    return time.Date.AddDays(-back);
                case TimeScaleType.Hours:
                    return new DateTime(time.Year, time.Month, time.Day, time.Hour, 0, 0);
                default:
                    return time.Date;
            }
        }

        public DateTime NextUnit(DateTime unitStart)
        {
            switch (Type)
            {
                case TimeScaleType.Years:
                    return unitStart.AddYears(1);
                case TimeScaleType.Months:
                    return unitStart.AddMonths(1);
                case TimeScaleType.Weeks:
                    return unitStart.AddDays(7.0);
                case TimeScaleType.Hours:
                    return unitStart.AddHours(1.0);
                default:
                    return unitStart.AddDays(1.0);
            }
        }

        /// <summary>The cell's text and tooltip: the default text unless a handler provides one.</summary>
        public ProvideCustomHeaderTextEventArgs GetHeaderText(DateTime unitStart)
        {
            string text;
            switch (Type)
            {
                case TimeScaleType.Years:
                    text = unitStart.Year.ToString(CultureInfo.CurrentCulture);
                    break;
                case TimeScaleType.Months:
                    text = unitStart.ToString("MMM yyyy", CultureInfo.CurrentCulture);
                    break;
                case TimeScaleType.Weeks:
                    text = unitStart.ToString("d", CultureInfo.CurrentCulture);
                    break;
                case TimeScaleType.Hours:
                    text = unitStart.ToString("HH", CultureInfo.CurrentCulture);
                    break;
                default:
                    text = unitStart.Day.ToString(CultureInfo.CurrentCulture);
                    break;
            }
            var args = new ProvideCustomHeaderTextEventArgs(unitStart, text);
            var handler = ProvideCustomHeaderText;
            if (handler != null)
            {
                handler(this, args);
            }
            return args;
        }

        /// <summary>The unit's length in days (an average for months and years).</summary>
        public double UnitDays
        {
            get
            {
                switch (Type)
                {
                    case TimeScaleType.Years:
                        return 365.25;
                    case TimeScaleType.Months:
                        return 30.44;
                    case TimeScaleType.Weeks:
                        return 7.0;
                    case TimeScaleType.Hours:
                        return 1.0 / 24.0;
                    default:
                        return 1.0;
                }
            }
        }
    }

    public class TimeScaleHeaderDefinitions : Collection<TimeScaleHeaderDefinition>
    {
    }

    public class GanttChartTimeScaleHeaderSettings
    {
        private GanttControl boundGantt;

        public GanttChartTimeScaleHeaderSettings(TimeScaleHeaderDefinitions headers)
        {
            TimeScaleHeaders = headers;
            MaximumTimeScaleHeadersCount = int.MaxValue;
        }

        public TimeScaleHeaderDefinitions TimeScaleHeaders { get; set; }

        /// <summary>Hides the header rows whose cells would be too narrow or too wide for the zoom.</summary>
        public bool AutoHidingTimeScaleHeaders { get; set; }

        public int MaximumTimeScaleHeadersCount { get; set; }

        /// <summary>The least width of a cell of the top row shown.</summary>
        public double TopHeaderMinWidth { get; set; }

        /// <summary>The most width of the text of a cell of the bottom row.</summary>
        public double BottomHeaderMaxWidth { get; set; }

        /// <summary>The Gantt whose chart shows these headers.</summary>
        public GanttControl BoundGantt
        {
            get { return boundGantt; }
            set
            {
                boundGantt = value;
                if (value != null)
                {
                    value.GanttChart.HeaderSettings = this;
                }
            }
        }

        /// <summary>The header rows shown at a width of dayWidth pixels a day, coarsest first.</summary>
        public TimeScaleHeaderDefinition[] VisibleHeaders(double dayWidth, double minUnitWidth)
        {
            var headers = (TimeScaleHeaders ?? new TimeScaleHeaderDefinitions()).ToList();
            if (!AutoHidingTimeScaleHeaders)
            {
                return headers.ToArray();
            }
            // Rows whose cells would be narrower than minUnitWidth are hidden, and top rows narrower than TopHeaderMinWidth.
            var shown = headers.Where(h => h.UnitDays * dayWidth >= Math.Max(minUnitWidth, 0.0)).ToList();
            shown = shown.Where((h, i) => i == shown.Count - 1 || h.UnitDays * dayWidth >= TopHeaderMinWidth).ToList();
            int count = Math.Max(1, MaximumTimeScaleHeadersCount);
            return shown.Skip(Math.Max(0, shown.Count - count)).ToArray();
        }
    }
}
