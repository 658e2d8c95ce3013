/*
 * A sidebar that exposes its XAML sidebarHeader element as the base Header and loads no data.
 */
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.Development.Pipline2.Sidebar
{
    public partial class PipelineSidebar : BaseSidebar
    {
        public PipelineSidebar()
        {
            InitializeComponent();
            Header = sidebarHeader;
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
