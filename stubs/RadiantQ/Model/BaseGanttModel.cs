// Stand-in for RadiantQ's Gantt model (RadiantQ.Windows.Controls.Gantt.Model): the activities made from the bound
// items, in a tree by their indent levels under a root, and the dependencies read from their predecessor indices; a
// successor's start is kept at or after what its predecessors and lags allow. A new dependency is first put to the
// NewDependencyValidator.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace RadiantQ.Windows.Controls.Gantt.Model
{
    /// <summary>How a new dependency is being made.</summary>
    public enum NewDependencyAddScenarioType
    {
        /// <summary>Drawn between two bars in the chart.</summary>
        Drawn,
        /// <summary>Typed into the predecessors of an activity.</summary>
        Typed
    }

    public enum DependencyType
    {
        FinishToStart,
        StartToStart,
        FinishToFinish,
        StartToFinish
    }

    public class Dependency
    {
        public Dependency(IActivity startActivity, IActivity endActivity)
        {
            StartActivity = startActivity;
            EndActivity = endActivity;
        }

        /// <summary>The predecessor.</summary>
        public IActivity StartActivity { get; private set; }

        /// <summary>The successor.</summary>
        public IActivity EndActivity { get; private set; }

        public DependencyType Type { get; set; }

        public TimeSpan Lag { get; set; }

        /// <summary>The earliest start of the successor that this dependency allows.</summary>
        public DateTime EarliestStart()
        {
            switch (Type)
            {
                case DependencyType.StartToStart:
                    return StartActivity.StartTime + Lag;
                case DependencyType.FinishToFinish:
                    return StartActivity.EndTime + Lag - (EndActivity.EndTime - EndActivity.StartTime);
                case DependencyType.StartToFinish:
                    return StartActivity.StartTime + Lag - (EndActivity.EndTime - EndActivity.StartTime);
                default:
                    return StartActivity.EndTime + Lag;
            }
        }
    }

    /// <summary>The bindings of the Gantt control that map a bound item to its activity.</summary>
    internal sealed class GanttBindings
    {
        public Binding IDBinding;
        public Binding NameBinding;
        public Binding IndentLevelBinding;
        public Binding StartTimeBinding;
        public Binding EndTimeBinding;
        public Binding EffortBinding;
        public Binding ProgressPercentBinding;
        public Binding PredecessorIndicesBinding;
    }

    public class BaseGanttModel
    {
        public delegate bool NewDependencyValidatorDelegate(IActivity from, IActivity to, NewDependencyAddScenarioType addType);

        private bool constraining;

        internal BaseGanttModel()
        {
            Root = new Activity { ID = -1, ActivityName = string.Empty, IndentLevel = -1 };
            Activities = new ObservableCollection<IActivity>();
            Dependencies = new ObservableCollection<Dependency>();
        }

        public NewDependencyValidatorDelegate NewDependencyValidator { get; set; }

        /// <summary>The parent of the top-level activities.</summary>
        public IActivity Root { get; private set; }

        /// <summary>The activities in display order.</summary>
        public ObservableCollection<IActivity> Activities { get; private set; }

        public ObservableCollection<Dependency> Dependencies { get; private set; }

        internal void Load(System.Collections.IEnumerable items, GanttBindings bindings, WorkTimeSchedule schedule)
        {
            foreach (var activity in Activities)
            {
                activity.PropertyChanged -= Activity_PropertyChanged;
            }
            Activities.Clear();
            Dependencies.Clear();
            Root.ChildActivities.Clear();
            if (items == null)
            {
                return;
            }
            var parents = new List<IActivity> { Root };
            foreach (var item in items)
            {
                var activity = new DataBoundActivity(item, bindings) { WorkTimeSchedule = schedule };
                activity.ReadFromSource();
                // The parent is the nearest activity above with one level less (levels deeper than that are taken
                // as the next level).
                int level = Math.Max(0, Math.Min(activity.IndentLevel, parents.Count - 1));
                activity.IndentLevel = level;
                activity.Parent = parents[level];
                activity.Parent.ChildActivities.Add(activity);
                parents.RemoveRange(level + 1, parents.Count - level - 1);
                parents.Add(activity);
                Activities.Add(activity);
            }
            foreach (var activity in Activities)
            {
                ReadPredecessors(activity);
                activity.PropertyChanged += Activity_PropertyChanged;
            }
        }

        internal void SetSchedule(WorkTimeSchedule schedule)
        {
            foreach (var activity in Activities.OfType<Activity>())
            {
                activity.WorkTimeSchedule = schedule;
            }
        }

        private void Activity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var activity = (IActivity)sender;
            if (e.PropertyName == "PredecessorIndexString")
            {
                ReadPredecessors(activity);
                Constrain(activity);
            }
            else if (e.PropertyName == "EndTime" || e.PropertyName == "StartTime")
            {
                foreach (var dependency in Dependencies.Where(d => d.StartActivity == activity).ToList())
                {
                    Constrain(dependency.EndActivity);
                }
            }
        }

        /// <summary>Makes the activity's dependencies those its predecessor indices name (1-based display indices).</summary>
        private void ReadPredecessors(IActivity activity)
        {
            var wanted = new List<IActivity>();
            foreach (var part in (activity.PredecessorIndexString ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int index;
                if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index >= 1 && index <= Activities.Count)
                {
                    var predecessor = Activities[index - 1];
                    if (predecessor != activity && !wanted.Contains(predecessor))
                    {
                        wanted.Add(predecessor);
                    }
                }
            }
            foreach (var old in Dependencies.Where(d => d.EndActivity == activity && !wanted.Contains(d.StartActivity)).ToList())
            {
                Dependencies.Remove(old);
            }
            foreach (var predecessor in wanted)
            {
                if (Dependencies.Any(d => d.EndActivity == activity && d.StartActivity == predecessor))
                {
                    continue;
                }
                var validator = NewDependencyValidator;
                if (validator == null || validator(predecessor, activity, NewDependencyAddScenarioType.Typed))
                {
                    Dependencies.Add(new Dependency(predecessor, activity));
                }
            }
        }

        /// <summary>Moves the activity's start to the earliest its predecessors allow, when it lies before that.</summary>
        private void Constrain(IActivity activity)
        {
            if (constraining)
            {
                return;
            }
            var dependencies = Dependencies.Where(d => d.EndActivity == activity).ToList();
            if (dependencies.Count == 0)
            {
                return;
            }
            DateTime earliest = dependencies.Max(d => d.EarliestStart());
            if (activity.StartTime >= earliest)
            {
                return;
            }
            constraining = true;
            try
            {
                activity.StartTime = earliest;
            }
            finally
            {
                constraining = false;
            }
            foreach (var dependency in Dependencies.Where(d => d.StartActivity == activity).ToList())
            {
                Constrain(dependency.EndActivity);
            }
        }
    }
}
