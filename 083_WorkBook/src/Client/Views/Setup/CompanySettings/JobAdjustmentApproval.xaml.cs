/*
 * Code-behind for the page mapped to "Setup/JobAdjustmentApprovalSetup": it only builds the XAML
 * content and loads no data itself.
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
    [global::Infrastructure.View.UriMapper.UriMapping("Setup/JobAdjustmentApprovalSetup")]
    public partial class JobAdjustmentApproval : BasePageView
    {
        public JobAdjustmentApproval()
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
