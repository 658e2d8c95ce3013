/*
 * Code-behind for a navigation page reached through the route
 * Setup/CompanyApproval/CreateCreditor. It builds the page from its XAML and hides the refresh
 * button of the approval control placed on it. The data-load hook is overridden with an empty
 * body, so the page itself requests nothing from the server.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Markup;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Resource.Windows; (namespace held by no part)
using System.Windows.Controls.DataVisualization.Charting;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanyApproval/CreateCreditor")]
    public partial class CreditorsApproval : BasePageView
    {
        #region Constructor

        public CreditorsApproval()
        {
            InitializeComponent();
            // This line must follow InitializeComponent, because the named ApprovalControl field
            // is only assigned while the XAML is loaded.
            ApprovalControl.btnRefresh.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion


        /// <summary>
        /// Left empty, so a load or reload request from the base page fetches nothing for this
        /// view.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

    }
}
