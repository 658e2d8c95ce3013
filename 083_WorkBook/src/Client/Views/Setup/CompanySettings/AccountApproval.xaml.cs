/*
 * Code-behind for the page mapped to "Setup/CompanyApproval/CreateFinanceAccount": it builds the
 * XAML content, hides one button, and loads no data itself.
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
    [global::Infrastructure.View.UriMapper.UriMapping("Setup/CompanyApproval/CreateFinanceAccount")]
    public partial class AccountApproval : BasePageView
    {

        public AccountApproval()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates ApprovalControl; it hides the
            // refresh button of the embedded approval control.
            ApprovalControl.btnRefresh.Visibility = System.Windows.Visibility.Collapsed;
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
