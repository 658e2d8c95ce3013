// Stand-in for RadiantQ's chart background ranges and special lines (RadiantQ.Windows.Controls.Gantt): ranges of time
// that the chart draws behind the bars with a template (asked for each time the visible span changes), and vertical
// lines at given times (the first one, today).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

namespace RadiantQ.Windows.Controls.Gantt
{
    public class CustomRangeInfo
    {
        public CustomRangeInfo(DateTime start, DateTime end, DataTemplate template)
        {
            Start = start;
            End = end;
            Template = template;
        }

        public DateTime Start { get; private set; }

        public DateTime End { get; private set; }

        public DataTemplate Template { get; private set; }
    }

    public class CustomRangeInformationEventArgs : EventArgs
    {
        public CustomRangeInformationEventArgs(DateTime viewStartTime, DateTime viewEndTime)
        {
            ViewStartTime = viewStartTime;
            ViewEndTime = viewEndTime;
            CustomRanges = new List<CustomRangeInfo>();
        }

        public DateTime ViewStartTime { get; private set; }

        public DateTime ViewEndTime { get; private set; }

        /// <summary>The handler adds the ranges that lie in the view.</summary>
        public List<CustomRangeInfo> CustomRanges { get; private set; }
    }

    public class CustomRangesInfos
    {
        public event EventHandler<CustomRangeInformationEventArgs> ProvideRepeatingCustomRanges;

        /// <summary>The ranges for the visible span, from the handlers.</summary>
        public IList<CustomRangeInfo> GetRanges(DateTime viewStartTime, DateTime viewEndTime)
        {
            var args = new CustomRangeInformationEventArgs(viewStartTime, viewEndTime);
            var handler = ProvideRepeatingCustomRanges;
            if (handler != null)
            {
                handler(this, args);
            }
            return args.CustomRanges;
        }
    }

    public class SpecialLineInfo
    {
        public SpecialLineInfo()
        {
            LineTime = DateTime.Today;
            LineBrush = Brushes.Blue;
        }

        public DateTime LineTime { get; set; }

        public Brush LineBrush { get; set; }
    }

    public class SpecialLineInfos : ObservableCollection<SpecialLineInfo>
    {
    }
}
