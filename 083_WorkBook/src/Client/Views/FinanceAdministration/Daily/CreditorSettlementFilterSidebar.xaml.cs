/*
 * A filter sidebar for creditor settlement, whose header comes from its own markup. Its automatic
 * refresh is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.FinanceAdministration.Daily {
    public partial class CreditorSettlementFilterSidebar : BaseSidebar {

        /// <summary>
        /// 构造函数
        /// </summary>
        public CreditorSettlementFilterSidebar() {
            InitializeComponent();
            // Hands the markup's header element to the base sidebar.
            Header = sidebarHeader;
        }

        /// <summary>
        /// 自动刷新数据
        /// </summary>
        public override void ReLoadData()
        { 
        }
    }
}
