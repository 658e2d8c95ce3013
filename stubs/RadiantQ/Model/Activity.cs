// Stand-in for RadiantQ's activity (RadiantQ.Windows.Controls.Gantt.Model): the times keep the effort and the end in
// step (end = start + duration, or laid out on the model's work-time schedule), and a new start passes through the
// AdjustStartTimeForConstraints handlers.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RadiantQ.Windows.Controls.Gantt.Model
{
    public class Activity : IActivity
    {
        private int id;
        private string activityName;
        private DateTime startTime;
        private DateTime endTime;
        private DateTime preferredStartTime;
        private double progressPercent;
        private string predecessorIndexString;
        private readonly List<IActivity> children = new List<IActivity>();

        public event PropertyChangedEventHandler PropertyChanged;

        public event AdjustStartTimeForConstraintsEventHandler AdjustStartTimeForConstraints;

        /// <summary>The schedule on which effort is measured; null measures elapsed time.</summary>
        public WorkTimeSchedule WorkTimeSchedule { get; set; }

        public virtual int ID
        {
            get { return id; }
            set { id = value; OnPropertyChanged("ID"); }
        }

        public virtual string ActivityName
        {
            get { return activityName; }
            set { activityName = value; OnPropertyChanged("ActivityName"); }
        }

        public virtual DateTime StartTime
        {
            get { return startTime; }
            set
            {
                TimeSpan effort = Effort;
                DateTime adjusted = value;
                var handler = AdjustStartTimeForConstraints;
                if (handler != null)
                {
                    var args = new AdjustStartTimeEventArgs(this, value);
                    handler(this, args);
                    adjusted = args.StartTime;
                }
                startTime = adjusted;
                OnPropertyChanged("StartTime");
                // The effort stays; the end moves with the start.
                SetEnd(EndFor(adjusted, effort));
            }
        }

        public virtual DateTime EndTime
        {
            get { return endTime; }
            set { SetEnd(value); }
        }

        public virtual DateTime PreferredStartTime
        {
            get { return preferredStartTime; }
            set { preferredStartTime = value; OnPropertyChanged("PreferredStartTime"); }
        }

        public virtual TimeSpan Effort
        {
            get
            {
                if (endTime <= startTime)
                {
                    return TimeSpan.Zero;
                }
                return WorkTimeSchedule == null ? endTime - startTime : WorkTimeSchedule.GetEffort(startTime, endTime);
            }
            set { SetEnd(EndFor(startTime, value)); }
        }

        public virtual double ProgressPercent
        {
            get { return progressPercent; }
            set { progressPercent = value; OnPropertyChanged("ProgressPercent"); }
        }

        /// <summary>An activity with no effort is a milestone.</summary>
        public bool IsMilestone
        {
            get { return endTime <= startTime; }
        }

        /// <summary>The depth in the tree: 0 for a top-level activity (set by the model that holds it).</summary>
        public virtual int IndentLevel { get; set; }

        public IActivity Parent { get; set; }

        public IList<IActivity> ChildActivities
        {
            get { return children; }
        }

        public virtual string PredecessorIndexString
        {
            get { return predecessorIndexString; }
            set { predecessorIndexString = value; OnPropertyChanged("PredecessorIndexString"); }
        }

        public TimeSpan Duration
        {
            get { return endTime - startTime; }
        }

        public virtual int SortOrder { get; set; }

        private DateTime EndFor(DateTime start, TimeSpan effort)
        {
            return WorkTimeSchedule == null || effort == TimeSpan.Zero ? start + effort : WorkTimeSchedule.GetEnd(start, effort);
        }

        protected virtual void SetEnd(DateTime value)
        {
            endTime = value;
            OnPropertyChanged("EndTime");
            OnPropertyChanged("Effort");
        }

        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public override string ToString()
        {
            return ActivityName;
        }
    }
}
