/*
 * Page mapped to the FinanceAdministration/Yearly/AccountingPeriod route that only builds its XAML
 * content and fetches nothing when the base page asks it to load data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Yearly
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/Yearly/AccountingPeriod")]
    public partial class AccountingPeriod : BasePageView
    {
        public AccountingPeriod()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The reload flag from the base page is ignored, so first loads and reloads alike do
        /// nothing here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }

    }
}
