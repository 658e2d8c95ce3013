// Stand-in for RadiantQ's dependency view (RadiantQ.Windows.Controls.Gantt.View): a dependency between two activities
// as the chart shows it; its data source is the model's dependency.
using RadiantQ.Windows.Controls.Gantt.Model;

namespace RadiantQ.Windows.Controls.Gantt.View
{
    public class GanttDependencyView
    {
        internal GanttDependencyView(Dependency dependency)
        {
            DataSource = dependency;
        }

        public object DataSource { get; private set; }

        public IActivity StartActivity
        {
            get { return ((Dependency)DataSource).StartActivity; }
        }

        public IActivity EndActivity
        {
            get { return ((Dependency)DataSource).EndActivity; }
        }
    }
}
