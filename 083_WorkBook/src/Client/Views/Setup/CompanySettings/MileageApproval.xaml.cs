/*
 * Setup page mapped to the Setup/MileageApproval route; it only builds its XAML layout, and a load
 * or reload fetches no data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/MileageApproval")]
    public partial class MileageApproval : BasePageView
    {
        public MileageApproval()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
