/*
 * Code-behind for a BasePageView page tagged with a UriMapping path; the constructor builds its
 * XAML content, and no data is loaded.
 */
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.HelperClasses; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/FinanceTimeApprovalProject")]
    public partial class FinanceTimeApprovalProject : BasePageView
    {

        public FinanceTimeApprovalProject()
        {
            InitializeComponent();
        }

        #region [ private methods ]

        /// <summary>
        /// Empty override, so neither a first load nor a reload fetches anything.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        #endregion
    }
}
