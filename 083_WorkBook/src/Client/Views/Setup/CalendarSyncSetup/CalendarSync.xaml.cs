/*
 * Page for calendar sync setup, reached at Setup/CalendarSyncSetup, with no data of its own to
 * load.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CalendarSync;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.CalendarSyncSetup
{
    [UriMapping("Setup/CalendarSyncSetup")]
    public partial class CalendarSync : BasePageView
    {
        public CalendarSync()
        {
            // The flag is set before the XAML is loaded. The OnLoadData override below takes
            // LoadDataOperationArgs and does nothing.
            NewLoadDataMethod = true;
            InitializeComponent();
            
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }
    }
}
