/*
 * Page mapped to the time-entries-without-approval URI. Its only work is loading the domain data
 * source declared in XAML when the base page asks for data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WorkBook.Client;
// using WorkBook.Server.Services.SalaryAdministration; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/TimeEntriesWithoutApproval")]
    public partial class TimeEntriesWithoutApproval : Infrastructure.View.BasePageView
    {

        public TimeEntriesWithoutApproval()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isReload is ignored, so a first load and a reload both call Load.
        /// </summary>
        protected override void OnLoadData( bool isReload )
        {            
            timeRegUnApprovedEmployeeRecordDomainDataSource.Load();
        }

        /// <summary>
        /// The body is empty and the base implementation is not called.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
    }
}
