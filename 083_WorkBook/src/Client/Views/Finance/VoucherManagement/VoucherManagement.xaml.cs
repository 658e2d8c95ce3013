/*
 * Code-behind for the page mapped to Finance/VoucherManagement; it only builds its XAML component.
 */
using Infrastructure.View.UriMapper;
// using WorkBook.Resources.Resources_Views; (namespace held by no part)

namespace WorkBook.Client.Views.Finance.VoucherManagement
{
    [UriMapping("Finance/VoucherManagement")]
    public partial class VoucherManagement : Infrastructure.View.BasePageView
    {
        public VoucherManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty override: loading runs no code on this page.
        /// </summary>
        protected override void OnLoadData(bool isLoadData)
        {

        }
    }
}
