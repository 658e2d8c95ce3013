/*
 * Code-behind for the page mapped to "Setup/AbsenceApproval": the constructor only builds the XAML
 * content, and no data is fetched here.
 */
#region using

using System.Windows.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.UIOperates; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.UI.Infrastructure.View;

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [global::Infrastructure.View.UriMapper.UriMapping("Setup/AbsenceApproval")]
    public partial class AbsenceApproval : BasePageView
    {
        public AbsenceApproval()
        {
            this.InitializeComponent();

        }
        /// <summary>
        /// Left empty, so a load or reload request from the base page does nothing on this page.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
