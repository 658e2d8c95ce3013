// Stand-in for RadiantQ's activity views (RadiantQ.Windows.Controls.Gantt.View): the row of an activity in the Gantt
// table and chart (the table's items), with its place in the displayed tree.
using System.ComponentModel;
using RadiantQ.Windows.Controls.Gantt.Model;

namespace RadiantQ.Windows.Controls.Gantt.View
{
    public interface IActivityView : INotifyPropertyChanged
    {
        IActivity Activity { get; }

        /// <summary>The view of the parent activity; null for a top-level one.</summary>
        IActivityView Parent { get; }

        bool IsParent { get; }

        int IndentLevel { get; }

        /// <summary>The 0-based row of the view in the table; -1 when not shown.</summary>
        int DisplayIndex { get; }
    }

    public class GanttActivityView : IActivityView
    {
        private int displayIndex = -1;

        public event PropertyChangedEventHandler PropertyChanged;

        internal GanttActivityView(IActivity activity, GanttActivityView parent)
        {
            Activity = activity;
            Parent = parent;
            activity.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }

        public IActivity Activity { get; private set; }

        public IActivityView Parent { get; private set; }

        public bool IsParent
        {
            get { return Activity.ChildActivities.Count > 0; }
        }

        public int IndentLevel
        {
            get { return Activity.IndentLevel; }
        }

        public int DisplayIndex
        {
            get { return displayIndex; }
            internal set { displayIndex = value; OnPropertyChanged("DisplayIndex"); OnPropertyChanged("DisplayNumber"); }
        }

        /// <summary>The 1-based row number that the predecessor indices refer to.</summary>
        public int DisplayNumber
        {
            get { return displayIndex + 1; }
        }

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
