/*
 * Page view registered under the "Setup/SystemSettings/CurrencySetup" route. It opts into
 * NewLoadDataMethod before building its XAML, and its OnLoadData override is empty, so the page
 * loads no data of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
// using WorkBook.UI.Infrastructure.Events; (namespace held by no part)
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/SystemSettings/CurrencySetup")]
    public partial class CurrencySetup : Infrastructure.View.BasePageView
    {
        public CurrencySetup()
        {
            // Set before InitializeComponent so the base page sees the flag while the page is
            // being built.
            NewLoadDataMethod = true;

            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {

        }
    }
}
