/*
 * Shows the layout defined in its XAML; the base-view OnLoadData override is empty, so loads and
 * reloads fetch nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;

namespace WorkBook.Client.Views.PurchareOrder
{
    public partial class Header : BaseUserControlView
    {
        public Header()
        {
            this.InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            
        }
    }
}
