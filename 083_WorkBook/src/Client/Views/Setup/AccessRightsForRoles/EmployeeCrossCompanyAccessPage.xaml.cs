using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Roles;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using C1.Silverlight.Data; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;
// using WorkBook.Server.Helper; (namespace held by no part)
using Infrastructure.View.UriMapper;
using System.Windows.Interactivity;
// using WorkBook.UI.Controls.CustomControls.Interactivity; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    [UriMapping("Setup/Employee/EmployeeCrossCompanyAccess")]
    public partial class EmployeeCrossCompanyAccessPage : BasePageView
    {
        public EmployeeCrossCompanyAccessPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading is handed to the embedded control, which always loads as a reload whatever
        /// isReload says.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.EmployeeCrossCompanyAccessContent.OnLoadDataRemote();
        }
    }
}
