using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.UIHelper; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using Infrastructure.View;
// using WorkBook.Client.Services.AppManager; (namespace held by no part)
// using WorkBook.Client.Services.FinanceAdministrator.Debtor; (namespace held by no part)
// using WorkBook.Client.Services.Graph; (namespace held by no part)
// using WorkBook.Client.Views.HumanResources; (namespace held by no part)
// using WorkBook.Client.Views.UserControls; (namespace held by no part)
// using WorkBook.Client.Views.UserControls.Task; (namespace held by no part)
// using WorkBook.Server.Services.FinanceAdministrator.Debtor; (namespace held by no part)
// using WorkBook.Server.Services.HumanResources; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class DebtorSettlement : BaseUserControlView
    {
        private DebtorSettlementFilterSidebar filterSidebar;

        public DebtorSettlement()
        {
            InitializeComponent();

            // The sidebar is created once per view and reused each time it is placed.
            this.filterSidebar = SidebarFactory.CreateSidebar(new SidebarType
            {
                Class = typeof(DebtorSettlementFilterSidebar)
            }, this.LayoutRoot, new object[0]) as DebtorSettlementFilterSidebar;
            this.Loaded += this.DebtorSettlement_Loaded;
        }

        /// <summary>
        /// Opens the filter panel on load unless it has already been activated and is still
        /// visible, so returning to the view does not place it twice.
        /// </summary>
        private void DebtorSettlement_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this.filterSidebar.HasActived || this.filterSidebar.Visibility == System.Windows.Visibility.Collapsed)
            {
                SidebarContainer.PlaceSidebar(this.filterSidebar, 0, 4, true);
            }
        }

        /// <summary>
        /// Places the filter panel again whenever the user asks for it, whatever its current state.
        /// </summary>
        private void FilterSidebarButton_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(this.filterSidebar, 0, 4, true);
        }

        /// <summary>
        /// Intentionally empty: the sidebar drives any loading.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
