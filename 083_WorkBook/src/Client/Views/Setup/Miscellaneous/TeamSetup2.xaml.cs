/*
 * Page code-behind mapped to a setup URI that sets NewLoadDataMethod before InitializeComponent
 * and overrides OnLoadData(LoadDataOperationArgs) with an empty body, so the page fetches no data
 * itself.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Process; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
	[UriMapping("Setup/Miscellaneous/TeamSetup2")]
	public partial class WBPage1 : BasePageView
	{
		public WBPage1()
		{
			NewLoadDataMethod = true;
			InitializeComponent();
		}

		protected override void OnLoadData(LoadDataOperationArgs e)
		{

		}
	}
}
