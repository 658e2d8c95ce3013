// Stand-in for RadiantQ's TaskResizeTracker (RadiantQ.Windows.Controls.Gantt.View): the state of a bar being moved or
// resized in the chart, the data context of the chart's info popups while the user drags.
using System;
using System.ComponentModel;
using RadiantQ.Windows.Controls.Gantt.Model;

namespace RadiantQ.Windows.Controls.Gantt.View
{
    public class TaskResizeTracker : INotifyPropertyChanged
    {
        private DateTime proposedEnd;
        private TimeSpan proposedDuration;

        public event PropertyChangedEventHandler PropertyChanged;

        internal TaskResizeTracker(IActivity activity)
        {
            Activity = activity;
            proposedEnd = activity.EndTime;
            proposedDuration = activity.EndTime - activity.StartTime;
        }

        public IActivity Activity { get; private set; }

        public DateTime ProposedEnd
        {
            get { return proposedEnd; }
            internal set { proposedEnd = value; OnPropertyChanged("ProposedEnd"); }
        }

        public TimeSpan ProposedDuration
        {
            get { return proposedDuration; }
            internal set { proposedDuration = value; OnPropertyChanged("ProposedDuration"); }
        }

        public DateTime ProposedStart
        {
            get { return proposedEnd - proposedDuration; }
        }

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
                handler(this, new PropertyChangedEventArgs("ProposedStart"));
            }
        }
    }
}
