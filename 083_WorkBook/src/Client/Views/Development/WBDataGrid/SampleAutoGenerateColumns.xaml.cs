/*
 * A page whose grid shows the job expense time entry results of its own domain context. Each load
 * queries them with the argument 1000. When the operation completes, RIAHelper.CheckError checks
 * it for errors with warnings turned off.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Development;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development.WBDataGrid
{
	[UriMapping("Development/wbGrid/SampleAutoGenerateColumns")]
	public partial class SampleAutoGenerateColumns : BasePageView
	{
		private DevelopmentDomainContext domainContext = new DevelopmentDomainContext();

		public SampleAutoGenerateColumns()
		{
			InitializeComponent();

			this.grdMain.ItemsSource = domainContext.GetJobExpenseTimeEntry01AllResults;
		}

		protected override void OnLoadData(bool isReload)
		{
			domainContext.Load(domainContext.GetJobExpenseTimeEntry01AllQuery(1000))
				.Completed += (s, e) => RIAHelper.CheckError(s as System.ServiceModel.DomainServices.Client.OperationBase, showWarning: false);
		}
	}
}
