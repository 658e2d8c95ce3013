/*
 * Child window that lets the user pick one dimension and returns its number in DimNum. On Loaded
 * it clears and loads the dimension name list, then binds the list box to it once the load
 * completes. OK or the Enter key copies the selected item's DimNum and closes with DialogResult
 * true; with no selection nothing happens. Cancel closes with false. Callers read DimNum in their
 * Closed handler.
 */
#region " Using "

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar
{
	public partial class DimensionPopup : WBChildWindow
	{
		#region Private Variables
		private AccountChartDomainContext domainContext = new AccountChartDomainContext();
		private int compId = MainPage.Instance.CurrentCompany.CompID;
		#endregion

		#region Constructors
		public DimensionPopup()
		{
			InitializeComponent();
			this.Loaded += new RoutedEventHandler(this.OnGetDimensionsLoaded);
		}

        private void DimensionPopup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var selectedItem = lstDimension.SelectedItem as GetDimensionNameListResult;
                if (selectedItem != null)
                {
                    DimNum = selectedItem.DimNum;
                    this.DialogResult = true;
                }
            }
        }
		#endregion

		#region "Public Properties"
		/// <summary>
		/// Stays 0 unless a selection is confirmed.
		/// </summary>
		public int DimNum { get; set; }
		#endregion
		#region Events
		private void OnGetDimensionsLoaded(object sender, RoutedEventArgs e)
		{
			domainContext.GetDimensionNameListResults.Clear();
			domainContext.Load(domainContext.GetDimensionNameListQuery()).Completed += this.OnGetAllDimensionCompleted;
		}
		private void OnGetAllDimensionCompleted(object sender, System.EventArgs e)
		{
			// The binding is set only after the load completes, showing DimName for each result.
			this.lstDimension.DisplayMemberPath = "DimName";
			this.lstDimension.ItemsSource = this.domainContext.GetDimensionNameListResults;
		}
		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			var selectedItem = lstDimension.SelectedItem as GetDimensionNameListResult;
			if (selectedItem != null)
			{
				DimNum = selectedItem.DimNum;
				this.DialogResult = true;
			}
		}
		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
		#endregion
	}
}
