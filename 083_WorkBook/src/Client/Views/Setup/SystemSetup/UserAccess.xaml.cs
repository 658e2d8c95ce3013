#region
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
// using DevExpress.Xpf.Ribbon.Internal; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Server.Auth; (namespace held by no part)
// using WorkBook.Server.Services.Proj; (namespace held by no part)
using WorkBook.Server.Services.Setup;
// using WorkBook.Server.Services.TimeRapp; (namespace held by no part)
#endregion
namespace WorkBook.Client.Views.Setup.SystemSetup
{
    public partial class UserAccess: BaseUserControlView
    {
        /// <summary>
        /// Placeholder user access view; the XAML is built and nothing else happens.
        /// </summary>
        public UserAccess()
        {
            InitializeComponent();
        }
       /// <summary>
       /// Left empty, so loading and reloading have no effect on this view.
       /// </summary>
       protected override void OnLoadData(bool isReload)
        {
        }
    }
}
