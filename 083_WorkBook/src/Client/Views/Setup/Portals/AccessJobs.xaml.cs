using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Portal;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Portals
{
	/// <summary>
	/// Not in the first commit: written for its callers, which set only ResourceId. It lists the
	/// jobs the resource's portal access reaches (GetJobAccess), the way AccessCustomer beside it
	/// lists the customers.
	/// </summary>
	public partial class AccessJobs : BaseUserControlView
	{
		public AccessJobs()
		{
			// Opts into the LoadDataOperationArgs overload of OnLoadData.
			NewLoadDataMethod = true;
			InitializeComponent();

			domainContext = Resources["domainContext"] as PortalDomainContext;
			domainContext.PropertyChanged += domainContext_PropertyChanged;
		}

		private int? resourceId;

		public int? ResourceId
		{
			get { return resourceId; }
			set
			{
				resourceId = value;
				NotifyPropertyChanged("ResourceId");
			}
		}

		PortalDomainContext domainContext;

		private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			IsBusy = domainContext.IsBusy();
		}

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			if (e == LoadDataOperationArgs.Reload)
				domainContext.Load(domainContext.GetJobAccessQuery(ResourceId), op =>
					{
						if (!op.HasError)
							JobAccessDataGrid.ItemsSource = op.Entities;
					}, null);
		}
	}
}
