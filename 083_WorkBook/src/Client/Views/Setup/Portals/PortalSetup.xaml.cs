using System.Windows.Controls;
using System.Windows;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Setup.Portals;
using WorkBook.Server.Services.Setup.Portal;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.Views;

namespace WorkBook.Client.Views.Setup.Portals
{
	[UriMapping("Setup/Portal/PortalSetup")]
	public partial class PortalSetup : BasePageView
	{
		/// <summary>
		/// Set by the newest constructor call, so it always refers to the latest page created;
		/// PortalList reads CurrentPortal through it.
		/// </summary>
		public static PortalSetup Instance;

		Server.Services.Setup.Portal.Portal currentPortal;
		public Server.Services.Setup.Portal.Portal CurrentPortal
		{
			get { return currentPortal; }
			set
			{
				currentPortal = value;
				NotifyPropertyChanged("CurrentPortal");
			}
		}

		public PortalSetup()
		{
			NewLoadDataMethod = true;
			InitializeComponent();
			Instance = this;
		}

		protected override void OnLoadData(LoadDataOperationArgs e) {
			if (e == LoadDataOperationArgs.All) {
				// Only the visible tab loads its data, so hidden tabs are not queried until they
				// are shown.
				this.tcPortalSetup.LoadDataSelectedTab();
			}
		}

		private void PortalListItem_Loaded(object sender, RoutedEventArgs e)
		{
            
		}
	}
}
