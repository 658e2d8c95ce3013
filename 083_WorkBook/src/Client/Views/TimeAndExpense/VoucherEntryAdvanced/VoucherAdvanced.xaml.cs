#region

using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Layout; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Woskers; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
// using WorkBook.Server.Services.TxLogging; (namespace held by no part)
// using WorkBook.Server.Services.Voucher; (namespace held by no part)
using WorkBook.UI.Controls;

#endregion

namespace WorkBook.Client.Views.TimeAndExpense.VoucherEntryAdvanced
{
    [UriMapping("TimeAndMaterial/VoucherEntry/Advanced")]
    public partial class VoucherAdvanced : BasePageView
    {
        /// <summary>
        /// Page reachable at its mapped route; it only builds its XAML.
        /// </summary>
        public VoucherAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigation is handled only by the base page, since nothing is done here.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Nothing loads, so a reload leaves the page as it is.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {            
        }
    }
}
