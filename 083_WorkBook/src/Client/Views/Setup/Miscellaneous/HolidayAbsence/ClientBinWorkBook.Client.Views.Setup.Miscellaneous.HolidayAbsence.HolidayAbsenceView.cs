using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Resources.Client.Client.Client; (namespace held by no part)
// using WorkBook.Client.Resources.Client; (namespace held by no part)
// using WorkBook.Infrastructure.View.UriMapper; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Services.ProjectManagement.Projects; (namespace held by no part)
using System.Windows.Controls;
using WorkBook.Server.Services.Authentication;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
// using WorkBook.Server.Services.Core; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    [UriMapping("Setup/Miscellaneous/HolidayAbsence")]
    public partial class HolidayAbsenceView
    {
        public HolidayAbsenceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty because each tab control loads for itself.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            
        }
    }
}
