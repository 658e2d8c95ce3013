/*
 * Hosts a creditor settlement view whose filter sidebar is built once in the constructor and
 * reused afterwards. It is placed into the sidebar container on load and again on each filter
 * button click. Data loading currently does nothing.
 */
using System.Windows;
using Infrastructure.View;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.FinanceAdministration.Daily {
    public partial class CreditorSettlement : BaseUserControlView {

        private CreditorSettlementFilterSidebar filterSidebar;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CreditorSettlement() {
            InitializeComponent();
            filterSidebar = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(CreditorSettlementFilterSidebar) }, LayoutRoot, new object[0]) as CreditorSettlementFilterSidebar;
            Loaded += new RoutedEventHandler(CreditorSettlement_Loaded);
        }

        private void CreditorSettlement_Loaded(object sender, RoutedEventArgs e) {
            // Placing again on load happens only when the sidebar was never activated or has been
            // collapsed, so a visible, active sidebar is left alone.
            if (!filterSidebar.HasActived || filterSidebar.Visibility == Visibility.Collapsed) {
                SidebarContainer.PlaceSidebar(filterSidebar, 0, 4, true);
            }
        }

        private void FilterSidebarButton_Click(object sender, RoutedEventArgs e) {
            // The click places the same instance with the same arguments as on load.
            SidebarContainer.PlaceSidebar(filterSidebar, 0, 4, true);
        }

        protected override void OnLoadData(bool isReload) {
        }
    }
}
