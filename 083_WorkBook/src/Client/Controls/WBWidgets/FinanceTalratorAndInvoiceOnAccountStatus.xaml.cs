using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
// using WorkBook.Client.Model.Common.Dashboard; (namespace held by no part)
// using WorkBook.Client.Services.ExportImport; (namespace held by no part)
// using WorkBook.Client.ViewModels.Development; (namespace held by no part)
// using WorkBook.Server.Services.Development.Dashboard; (namespace held by no part)
using WorkBook.UI.Controls;
// using WorkBook.UI.Helper; (namespace held by no part)

namespace WorkBook.Client.Controls.WBWidgets
{
	[UriMapping("Development/WBWidgets/FinanceTalratorAndInvoiceOnAccountStatus")]
	public partial class FinanceTalratorAndInvoiceOnAccountStatus : BasePageView
	{
		/// <summary>
		/// Page shell with no data binding of its own; the XAML supplies the layout.
		/// </summary>
		public FinanceTalratorAndInvoiceOnAccountStatus()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Empty, so both first loads and reloads leave the page unchanged.
		/// </summary>
		protected override void OnLoadData(bool isReload)
		{
		}

		/// <summary>
		/// Completion callback with no body; it neither inspects errors nor updates the view.
		/// </summary>
		private void OnGetSummaryForecastCompleted(object sender, EventArgs e)
		{
		}
	}
}
