/*
 * Sidebar whose constructor builds its XAML and hands the sidebarHeader element to the base class
 * as Header; its OnLoadData loads nothing.
 */
namespace WorkBook.Client.Views.Development.TicketSystem.PropertySidebar
{
    public partial class TaskPropertySidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        public TaskPropertySidebar()
        {
            InitializeComponent();
            Header = sidebarHeader;
        }

        protected override void OnLoadData(bool isReload)
        {
           
        }
    }
}
