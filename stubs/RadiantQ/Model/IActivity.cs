// Stand-in for RadiantQ's activity model (RadiantQ.Windows.Controls.Gantt.Model): an activity of the Gantt, with its
// times, effort, name, place in the tree and predecessors; DataBoundActivity is one made from a bound item.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RadiantQ.Windows.Controls.Gantt.Model
{
    public enum ActivityDurationUnit
    {
        Hours,
        Days,
        Weeks,
        Months
    }

    public class AdjustStartTimeEventArgs : EventArgs
    {
        public AdjustStartTimeEventArgs(IActivity activity, DateTime startTime)
        {
            Activity = activity;
            StartTime = startTime;
        }

        public IActivity Activity { get; private set; }

        /// <summary>The start time the constraints give; a handler may move it.</summary>
        public DateTime StartTime { get; set; }
    }

    public delegate void AdjustStartTimeForConstraintsEventHandler(object sender, AdjustStartTimeEventArgs args);

    public interface IActivity : INotifyPropertyChanged
    {
        int ID { get; set; }

        string ActivityName { get; set; }

        DateTime StartTime { get; set; }

        DateTime EndTime { get; set; }

        /// <summary>The start the user asked for, before constraints moved it.</summary>
        DateTime PreferredStartTime { get; set; }

        TimeSpan Effort { get; set; }

        double ProgressPercent { get; set; }

        bool IsMilestone { get; }

        int IndentLevel { get; }

        /// <summary>The parent activity (the root of the model for a top-level one).</summary>
        IActivity Parent { get; set; }

        IList<IActivity> ChildActivities { get; }

        /// <summary>The predecessors' 1-based display indices, comma-separated.</summary>
        string PredecessorIndexString { get; set; }

        /// <summary>The elapsed time from start to end.</summary>
        TimeSpan Duration { get; }

        /// <summary>The place of the activity among its siblings as the source orders them.</summary>
        int SortOrder { get; set; }

        event AdjustStartTimeForConstraintsEventHandler AdjustStartTimeForConstraints;
    }
}
