/*
 * A development page whose grid is bound to SampleDataFinPostings of the domain context declared
 * in XAML. The constructor asks DimensionsHelper for the "CreditorInvoiceEntry" dimensions and
 * appends one generated column per dimension once they arrive. A load records its start time and
 * queries postings with the argument 3. After a cell edit ends, the grid edit is committed and
 * pending changes are submitted, unless the page is busy.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Controls.WBDataGridColumnsSupport; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Development;
// using WorkBook.Server.Services.Enums; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development.WBDataGrid
{
	[UriMapping("Development/wbGrid/SampleGridJoins")]
	public partial class SampleGridJoins : BasePageView
	{
		private DevelopmentDomainContext domainContext;
		private DateTime StartTime;
		private int _testval = 0;
		public int testValue
		{
			get
			{
				return this._testval;
			}
			set
			{
				this._testval = value;
			}
		}

		public SampleGridJoins()
		{
			InitializeComponent();
			this.domainContext = this.Resources["domainContext"] as DevelopmentDomainContext;
			this.wbDataGrid.ItemsSource = domainContext.SampleDataFinPostings;

			// The columns are added in the callback after the dimensions arrive. They therefore
			// come after any columns declared in XAML. The same key is used for fetching and for
			// generating.
			DimensionsHelper.GetDimensions((s, e) =>
			{
				foreach (var column in DimensionsHelper.GenerateColumns(((DimensionsHelperItemClass)s).Dimensions, "CreditorInvoiceEntry"))
				{
					this.wbDataGrid.Columns.Add(column);
				}
			}, "CreditorInvoiceEntry");

			this.wbDataGrid.LoadingRow += new EventHandler<DataGridRowEventArgs>(wbDataGrid_LoadingRow);
		}

		void wbDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
		{
		}
		private bool wbDataGrid_AddingNewRow(object entity)
		{
			return true;
		}

		void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		protected override void OnLoadData(bool isReload)
		{
			// Stores the time at which this load was issued.
			StartTime = DateTime.Now;
			domainContext.Load(domainContext.GetSampleDataFinPostingsQuery(3));
		}

		private void GridMain_Completed(object sender, BatchLoaderCompletedEventArgs e)
		{
		}

		private void wbDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			// No action if data is loading
			if (IsBusy)
			{
				return;
			}

			// Committing first pushes the edited cell into its entity, so the HasChanges check
			// below includes it.
			wbDataGrid.CommitEdit();
			// Submit changes if there are any
			if (domainContext.HasChanges)
			{
				domainContext.SubmitChanges();
			}
		}

		private void RefreshButton_Click(object sender, RoutedEventArgs e)
		{
		}


		private void CurrencyComboBoxColumn_Loaded(object sender, RoutedEventArgs e)
		{

		}
	}
}
