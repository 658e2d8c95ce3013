/*
 * Defines the page mapped to the "Start" address, a BasePageView subclass that sets the base
 * class's NewLoadDataMethod flag before its XAML is built and overrides the load-data hook with an
 * empty body, so the page adds no loading of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.DashBoard;
using WorkBook.Server.Services;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using DevExpress.Xpf.Core;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client
{
    [UriMapping("Start")]
    public partial class HomePage : BasePageView
    {
         ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        LoginDomainContext loginContext = new LoginDomainContext();
        public HomePage()
        {
            NewLoadDataMethod = true;
            InitializeComponent();                     
        }

        /// <summary>
        /// The empty override means this page contributes no data of its own to the base class's
        /// load-data step.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }            
    }
}
