/*
 * Sidebar control that builds its XAML layout and passes the element named sidebarHeader to the
 * base class as its Header.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskPropertySidebar : BaseSidebar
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
