/*
 * Setup page mapped to the Setup/MaterialApproval route; it only builds its XAML layout, and a
 * load or reload fetches no data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/MaterialApproval")]
    public partial class MaterialApproval : BasePageView
    {
        public MaterialApproval()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
