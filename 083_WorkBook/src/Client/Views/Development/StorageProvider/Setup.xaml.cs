/*
 * A storage provider setup page on the newer load-data path with an empty loader. Its button opens
 * the storage settings sidebar.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Server.Services.Development.StorageProvider; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development.StorageProvider
{
    [UriMapping("Development/StorageProvider/Setup")]
    public partial class Setup : BasePageView
    {
        public Setup()
        {
			NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
          
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Places a StorageSettingsSidebar titled Search, hosted by LayoutRoot, and passes 0
            // and 2 as the placement arguments.
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType
            {
                Class = typeof (StorageSettingsSidebar),
                Title = "Search"
            }, this.LayoutRoot), 0, 2);
        }
    }
}
