/*
 * Sidebar shell that hosts the price lookup panel and passes reload requests to the inner control,
 * but only while the sidebar is open.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;

namespace WorkBook.Client.Views.Setup
{
    public partial class PriceListSetupTestSideBar : BaseSidebar
    {
        public PriceListSetupTestSideBar()
        {
            this.InitializeComponent();
            this.Header = this.sidebarHeader;
        }

        public override void ReLoadData()
        {
            this.OnLoadData(LoadDataOperationArgs.ReLoadAll);
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // While the sidebar is closed it only sets IsDirty and returns, so the inner panel
            // fetches nothing while hidden.
            if (!this.IsOpened)
            {
                this.IsDirty = true;
                return;
            }
            priceListSetupTestSideBarInside.loadData();
        }
    }
}
