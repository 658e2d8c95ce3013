// Stand-in for RadiantQ's GanttDependencyLine (RadiantQ.Windows.Controls.Gantt): the line the chart draws from a
// predecessor's bar to its successor's bar; a right click on it opens the task-link context menu.
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using RadiantQ.Windows.Controls.Gantt.View;

namespace RadiantQ.Windows.Controls.Gantt
{
    public class GanttDependencyLine : System.Windows.Controls.Canvas
    {
        internal GanttDependencyLine(GanttDependencyView dependencyView, Point from, Point to)
        {
            DependencyView = dependencyView;
            DataContext = dependencyView;
            // Out of the predecessor's end, down to the successor's row, into its start.
            double bend = from.X + 6.0 > to.X ? from.X + 6.0 : to.X;
            var line = new Polyline
            {
                Stroke = Brushes.Black,
                StrokeThickness = 1.0,
                Points = new PointCollection { from, new Point(bend, from.Y), new Point(bend, to.Y), to },
            };
            Children.Add(line);
        }

        public GanttDependencyView DependencyView { get; private set; }
    }
}
