/*
 * Maps a view to Setup/CompanySettings/PurchaseOrderApporval/PurchaseOrderApporval; it only builds
 * its XAML content, and its OnLoadData override is empty, so no data is loaded.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;

#endregion Using Directives

namespace WorkBook.Client.Views.Setup.CompanySettings.PurchaseOrderApporval
{
    [UriMapping("Setup/CompanySettings/PurchaseOrderApporval/PurchaseOrderApporval")]
    public partial class PurchaseOrderApproval
    {
        public PurchaseOrderApproval()
        {
            InitializeComponent();
        }
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
