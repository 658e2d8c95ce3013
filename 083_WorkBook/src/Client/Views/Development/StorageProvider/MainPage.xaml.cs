/*
 * A storage provider test page whose only work is to run a BatchLoader over its own development
 * domain context whenever data is loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Development.StorageProvider
{
    [UriMapping("Development/StorageProvider/Main")]
    public partial class MainPage : BasePageView
    {
        #region DomainContext

        private readonly Server.Services.Development.DevelopmentDomainContext domainContext =
            new Server.Services.Development.DevelopmentDomainContext();

        #endregion
        public MainPage()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            // A new loader around the shared context is created and executed on every call,
            // reloads included.
            var loader = new BatchLoader(domainContext);
            loader.Execute();
        }
    }
}
