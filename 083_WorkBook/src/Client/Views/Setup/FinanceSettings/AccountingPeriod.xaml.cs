/*
 * Page mapped to the accounting-period setup address. Its code only builds the XAML content in the
 * constructor. Both the data-load override and the batch-loader completion handler have empty
 * bodies, so no data is loaded or handled here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Setup.FinanceSetting; (namespace held by no part)
using Microsoft.Windows;
using WorkBook.UI.Infrastructure.View.HotKeys;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/AccountingPeriod")]
    public partial class AccountingPeriod : BasePageView
    {
        public AccountingPeriod()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
        }
        
    }
}
