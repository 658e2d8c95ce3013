/*
 * Setup page mapped to the Setup/SubsistenceAllowanceApproval route; it only builds its XAML
 * layout, and a load or reload fetches nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/SubsistenceAllowanceApproval")]
    public partial class SubsistenceAllowanceApproval : BasePageView
    {
        public SubsistenceAllowanceApproval()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
