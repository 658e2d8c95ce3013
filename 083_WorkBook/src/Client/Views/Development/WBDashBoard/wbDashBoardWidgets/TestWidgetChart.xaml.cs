/*
 * A chart widget user control whose content comes from XAML; its OnLoadData override is empty, so
 * it fetches no data itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infrastructure.View;

namespace WorkBook.Client.Views.Development.WBDashBoard.wbDashBoardWidgets
{
    public partial class TestWidgetChart : BaseUserControlView
    {
        public TestWidgetChart()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
