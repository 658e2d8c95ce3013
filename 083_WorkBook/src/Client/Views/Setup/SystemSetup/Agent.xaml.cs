#region Imports
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
// using DevExpress.Xpf.Ribbon.Internal; (namespace held by no part)
// using Infrastructure.Base; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
// using WorkBook.Server.Auth; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup;
#endregion
namespace WorkBook.Client.Views.Setup.SystemSetup
{
    public partial class Agent : BaseUserControlView
    {
        /// <summary>
        /// Placeholder agent view; it has only the XAML layout and no data.
        /// </summary>
        public Agent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty, so a reload request does nothing here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
