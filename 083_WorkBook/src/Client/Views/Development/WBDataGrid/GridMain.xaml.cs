/*
 * A development page for the custom data grid, bound to TestDataTables of a domain context taken
 * from the page's XAML resources. OnLoadData queries the table and loads the currency source. Grid
 * events write edits back through SubmitChanges: after cell edits, check-box column changes, row
 * adds and the button. Adding a row submits and then reloads. Custom column events toggle the
 * IsReady and IsReallyReady flags of the selected or clicked row and commit the grid edit.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Development.WBDataGrid;
using WorkBook.Server.Services.Development;
// using WorkBook.Server.Services.Enums; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development.WBDataGrid
{
	[UriMapping("Development/wbGrid/Main")]
	public partial class GridMain : BasePageView
	{
		public PagedCollectionView PCV
		{
			get
			{
				return pcv;
			}
			set
			{
				pcv = value;
				NotifyPropertyChanged("PCV");
			}
		}

		private PagedCollectionView pcv;

		private DevelopmentDomainContext domainContext;
		public string test { get; set; }

		public GridMain()
		{
			NewLoadDataMethod = true;

			InitializeComponent();
			// The context is the instance declared in XAML under "domainContext". If that resource
			// is another type, the cast gives null and the next line throws.
			this.domainContext = this.Resources["domainContext"] as DevelopmentDomainContext;
			this.wbDataGrid.ItemsSource = this.domainContext.TestDataTables;
		}
		/// <summary>
		/// Adds an empty TestDataTable and submits it. When the submit operation completes, the
		/// grid is reloaded so it shows the row as the server stored it.
		/// </summary>
		private void wbDataGrid_AddingNewRow()
		{
			domainContext.TestDataTables.Add(new TestDataTable());
			domainContext.SubmitChanges().Completed +=
				(s, e) => OnLoadData(LoadDataOperationArgs.Reload);
		}

		/// <summary>
		/// Removes nothing itself. It only submits the context's pending changes when the argument
		/// is a TestDataTable.
		/// </summary>
		private void wbDataGrid_DeleteRow(object entity)
		{
			TestDataTable row = entity as TestDataTable;
			if (row != null && entity != null)
			{
				domainContext.SubmitChanges();
			}
		}

		void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}

		/// <summary>
		/// The argument is ignored, so every load, first or reload, queries the whole test table
		/// and reloads the currencies.
		/// </summary>
		protected override void OnLoadData(LoadDataOperationArgs type)
		{
			domainContext.Load(domainContext.GetTestDataTablesQuery());
			SampleDataCurrencies.Load();
		}

		private void wbDataGrid_OnChangesComitted(object Sender, DataGridCellEditEndedEventArgs e)
		{
			if (domainContext.HasChanges)
			{
				domainContext.SubmitChanges();
			}
		}

		/// <summary>
		/// RefreshCurrent lets values from the server overwrite cached entities instead of keeping
		/// the local copies.
		/// </summary>
		private void DomainDataSource_LoadingData(object sender, LoadingDataEventArgs e)
		{
			e.LoadBehavior = LoadBehavior.RefreshCurrent;
		}

		/// <summary>
		/// Opens a yes/no question box whose first layout row is resized to a star height.
		/// </summary>
		private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
		{
			wbDataGrid.BeginEdit();

			WorkBookMessageInputBox asdf = new WorkBookMessageInputBox("It tickles tihihi", "You touched me, you naughty thing...", MessageBoxButtons.YesNo, MessageBoxType.Question);
			asdf.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);

			asdf.Show();
		}

		/// <summary>
		/// The sender must be a Button whose DataContext is a TestDataTable, or a
		/// NullReferenceException follows. IsReady is flipped, then the grid edit is committed.
		/// </summary>
		private void CheckClicked(object sender, EventArgs e)
		{
			TestDataTable table = (sender as Button).DataContext as TestDataTable;
			table.IsReady = !table.IsReady;

			wbDataGrid.CommitEdit();
		}

		/// <summary>
		/// The cast to bool throws if the check box reports an indeterminate (null) state.
		/// </summary>
		private void WBCheckBoxColumn_ChangeCurrentCellValue(object sender, WBCheckBoxColumnEventArgs e)
		{
			TestDataTable table = this.wbDataGrid.SelectedItem as TestDataTable;
			(wbDataGrid.SelectedItem as TestDataTable).IsReallyReady = ((bool)e.CheckBox.IsChecked);
			wbDataGrid.CommitEdit();
		}

		/// <summary>
		/// Copies IsReallyReady into IsReady only when it is true. For false or null, IsReady keeps
		/// its value.
		/// </summary>
		private void WBCheckBoxColumn_ChangeCurrentCellValue2(object sender, WBCheckBoxColumnEventArgs e)
		{
			TestDataTable t = (TestDataTable)wbDataGrid.SelectedItem;
			bool? asd = t.IsReallyReady;
			if (asd.HasValue && asd.Value)
				t.IsReady = t.IsReallyReady.Value;
			wbDataGrid.CommitEdit();
		}

		void GridMain_Completed(object sender, EventArgs e)
		{
		}
		void GridMain_Completed(object sender, BatchLoaderCompletedEventArgs e)
		{
		}

		/// <summary>
		/// The grid edit is committed before submitting, so the value being edited is part of the
		/// submitted changes.
		/// </summary>
		private void wbDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			if (domainContext.HasChanges)
			{
				wbDataGrid.CommitEdit();
				domainContext.SubmitChanges();
			}
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			domainContext.SubmitChanges();
		}

		/// <summary>
		/// Editing is cancelled for the column found under "TextCol", which keeps that column
		/// read-only.
		/// </summary>
		private void wbDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
		{
			if (e.Column == wbDataGrid["TextCol"])
			{
				e.Cancel = true;
			}
		}
	}
}
