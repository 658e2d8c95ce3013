// Stand-in for the scheduler's resource lists of DevExpress's WPF scheduler (DevExpress.Xpf.Scheduler.UI): a drop-down
// list and a list of check boxes that show the scheduler's resources. Here they are the plain WPF lists, filled by
// whoever uses them (no registry serves DevExpress).
using System.Windows.Controls;

namespace DevExpress.Xpf.Scheduler.UI
{
    /// <summary>A drop-down list of the scheduler's resources.</summary>
    public class ResourcesComboBoxControl : ComboBox
    {
    }

    /// <summary>The scheduler's resources, each with a check box that shows or hides it.</summary>
    public class ResourcesCheckedListBoxControl : ListBox
    {
        public ResourcesCheckedListBoxControl()
        {
            SelectionMode = SelectionMode.Multiple;
        }
    }
}
