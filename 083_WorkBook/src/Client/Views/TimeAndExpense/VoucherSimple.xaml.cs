/*
 * Code-behind for the page mapped to TimeAndMaterial/VoucherEntry/Simple; it builds its XAML
 * component and nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Framework; (namespace held by no part)

// using WorkBook.Resources.Resources_Views; (namespace held by no part)

namespace WorkBook.Client.Views.TimeAndExpense
{
    [UriMapping("TimeAndMaterial/VoucherEntry/Simple")]
    public partial class VoucherSimple : Infrastructure.View.BasePageView
    {
        public VoucherSimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base OnNavigatedTo is not called, so any base behaviour on arrival at this page is
        /// skipped.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Empty override: a load or reload runs no code here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
