/*
 * A dashboard canvas page at the wbDashboard/Canvas route; its content comes from XAML and it
 * loads no data.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Development.WBDashBoard
{
    [UriMapping("wbDashboard/Canvas")]
    public partial class WBDashboardCanvas : BasePageView
    {
        public WBDashboardCanvas()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
