// Stand-in for RadiantQ's TaskSpecificLook (RadiantQ.Windows.Controls.Gantt.View): the brushes of one task's bar that
// the Gantt control's TaskColorsBinding gives per task.
using System.Windows.Media;

namespace RadiantQ.Windows.Controls.Gantt.View
{
    public class TaskSpecificLook
    {
        public Brush TaskItemBarFill { get; set; }

        public Brush TaskItemBarStroke { get; set; }

        public Brush TaskItemProgressFill { get; set; }
    }
}
