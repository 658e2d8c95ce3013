/*
 * Page reached through the ARAP elimination route. Its only logic of its own sets IncludeArpAccId
 * on the RemainderTab control to false after the XAML components are created. OnLoadData and the
 * tab selection handler do nothing.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/ARAPElimination")]
    public partial class ARAPElimination : BasePageView
    {
        /// <summary>
        /// 类
        /// </summary>
        public ARAPElimination()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because RemainderTab is created there.
            this.RemainderTab.IncludeArpAccId = false;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="isReload">是否重新加载</param>
        protected override void OnLoadData(bool isReload)
        {
        }

        private void AccountChartTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
