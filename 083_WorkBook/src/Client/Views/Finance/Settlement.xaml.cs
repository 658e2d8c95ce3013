/*
 * Code-behind for the settlement page, registered under the "Finance/Settlement" route, which
 * loads no data of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Finance
{
    [UriMapping("Finance/Settlement")]
    public partial class Settlement : BasePageView
    {
        public Settlement()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isLoadData)
        {

        }

    }
}
