/*
 * A development page for the pipeline view. One button opens a pipeline sidebar in the page's
 * sidebar container, and another toggles the attributes grid between visible and collapsed. The
 * page uses the newer load-data path, and its OnLoadData(LoadDataOperationArgs) override does
 * nothing.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Views.Development.Pipline2.Sidebar;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.View.Host; (namespace held by no part)

namespace WorkBook.Client.Views.Development.Pipline2
{
    [UriMapping("Dev/pipline2/pipline")]
    public partial class Pipline2 : BasePageView
    {
        public Pipline2()
        {
			// Set before InitializeComponent, so the flag is already in place while the XAML is
			// built.
			NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            
        }

        private void openSidebar_Click(object sender, RoutedEventArgs e)
        {
            // Builds the sidebar from its class and title, hosted by LayoutRoot, and passes 1 and
            // 1 as the placement arguments.
            SidebarContainer.PlaceSidebar(
                SidebarFactory.CreateSidebar(new SidebarType
                {
                    Class = typeof(PipelineSidebar),
                    Title = "Pipeline sidebar"
                },
                this.LayoutRoot), 1, 1);
        }

        private void attributeGridVisibility(object sender, RoutedEventArgs e)
        {
            if(this.attributesGrid.Visibility == Visibility.Collapsed)
            {
                this.attributesGrid.Visibility = Visibility.Visible;
            }
            else
            {
                this.attributesGrid.Visibility = Visibility.Collapsed;
            }
           
        }
    }
}
