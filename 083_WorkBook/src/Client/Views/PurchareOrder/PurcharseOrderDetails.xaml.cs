/*
 * Hosts the layout defined in its XAML; the base-view OnLoadData override is empty, so neither the
 * first load nor a reload fetches data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;

namespace WorkBook.Client.Views.PurchareOrder
{
    public partial class PurcharseOrderDetails : BaseUserControlView
    {
        public PurcharseOrderDetails()
        {
            this.InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
