/*
 * Code-behind for the setup page mapped to the "Setup/Miscellaneous/Mileage" route. The page loads
 * no data itself. Each time the tab control's selection changes, it asks that control to load data
 * for the newly selected tab.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

using WorkBook.Client.Helper;
using WorkBook.UI.Controls;
using WorkBook.Client.Controls;
// using WorkBook.Client.Resources.ControlResources; (namespace held by no part)
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.MileageSettings
{
	[UriMapping("Setup/Miscellaneous/Mileage")]
	public partial class MileageSetting : BasePageView
	{
		public MileageSetting()
		{
            // The flag is set before InitializeComponent, so it is already in place when the XAML
            // content is built.
            this.NewLoadDataMethod = true;
			this.InitializeComponent();
		}

		#region event override
		/// <summary>
		/// Left empty on purpose, because loading is driven per tab by the selection handler below.
		/// </summary>
		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			
		}
		#endregion

        #region event
        private void MileageSettingsTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs on every tab switch, passing true for both arguments.
            this.MileageSettingsTabCtrl.LoadDataSelectedTab(true, true);
        }
        #endregion
	}
}
