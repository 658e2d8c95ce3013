using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// The tags tab of the scheduling tabs (WBSchedulingTabsControl.xaml names it; no file of the first commit holds it and
    /// no code sets anything on it): written in its plainest form, an empty view.
    /// </summary>
    public partial class TaskTagTab : BaseUserControlView
    {
        public TaskTagTab()
        {
            InitializeComponent();
        }
    }
}
