/*
 * Hosts a task control in a 620-pixel-wide sidebar. The control's close request hides the sidebar,
 * and its parent-active query reports the sidebar's IsActive state. Navigation values arrive as an
 * enum description and are forwarded to the task control as a nullable index.
 */
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class TaskControlSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        public TaskControlSidebar()
        {
            InitializeComponent();

            Width = 620;

            taskControl.CloseSideBarEvent += new WBTaskControl.CloseSidebarHandler(taskControl_CloseSideBarEvent);
            taskControl.CloseSidebarButton.Visibility = System.Windows.Visibility.Visible;
            taskControl.IsParentActiveEvent += new WBTaskControl.IsParentActive(taskControl_IsParentActiveEvent);
        }

        private bool taskControl_IsParentActiveEvent()
        {
            return IsActive;
        }

        private void taskControl_CloseSideBarEvent()
        {
            Hide();
        }

        public override void ReLoadData()
        {
        }

        internal void JumpTo(object value)
        {
            // Only enum header 747 is handled: its EnumVal is read dynamically, cast to int and
            // passed on. Any other header id does nothing.
            switch (((EnumDescr)value).EnumHdrId)
            {
                case 747: JumpTo((int?)(int)((dynamic)value).EnumVal); break;
            }
        }

        internal void JumpTo(int? index)
        {
            taskControl.JumpTo(index);
        }
    }
}
