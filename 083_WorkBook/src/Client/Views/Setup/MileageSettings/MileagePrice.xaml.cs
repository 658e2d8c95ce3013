/*
 * Edits mileage rate groups and the mileage rates priced within the selected group, using two
 * linked grids on one MileageSettingDomainContext. The upper grid lists the groups. Selecting one
 * reruns OnLoadData, which refreshes the sales tax codes, the groups and that group's rate view
 * for the current company, and this fills the lower grid. Buttons create, duplicate and delete
 * groups and add or remove rates in a group through dialogs and service operations, and each
 * completed operation reloads the data. Cell edits in either grid are submitted at once while the
 * page is not busy.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.MileageSettings;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.MileageSettings
{
	public partial class MileagePrice
	{
		private MileageSettingDomainContext domainContext;
		public MileagePrice()
		{
            this.NewLoadDataMethod = true;
			domainContext = new MileageSettingDomainContext();
			InitializeComponent();
			DataGridMileageGrp.ItemsSource = domainContext.MileageRateGrps;
			// Both grids and the sales tax column bind once here to the context's collections, and
			// later refreshes fill those collections, so no source is reassigned.
			DataGridPriceList.ItemsSource = domainContext.MileageRateGrpDataVws;
			((WBAutoCompleteColumn)DataGridPriceList["SalesTaxACB"]).ItemsSource = domainContext.SalesTaxCodes;
			domainContext.PropertyChanged += domainContext_PropertyChanged; 
		}

		private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Busy while the context is loading or submitting, and both CellEditEnded handlers
			// check this flag before they submit.
			this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}


		protected override void OnLoadData(LoadDataOperationArgs e)
		{

			domainContext.Refresh(domainContext.GetSalesTaxCodeQuery());
			domainContext.Refresh(domainContext.GetMileageRateGrpQuery());
			// With no group selected, only the tax codes and the groups are refreshed, and the
			// rate view is not queried.
			if ((MileageRateGrp)DataGridMileageGrp.SelectedItem != null)
			{
				domainContext.Refresh(domainContext.GetMileageRateGrpDataVwQuery(((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID, MainPage.Instance.CurrentCompany.CompID));
			}
		}

		private void btnCreateNew_Click(object sender, RoutedEventArgs e)
		{
			var newDlg = new NewMileageRateDlg();
			newDlg.Closed += (ss, ee) =>
			{
				if (newDlg.DialogResult == true)
				{
					var d = domainContext.MileageRateGrpAdd(newDlg.NewName, newDlg.NewCurrency);
					d.Completed += (sss, eee) =>
					{
						OnLoadData(LoadDataOperationArgs.Reload);
					};
				}
			};
			newDlg.Show();
		}

		private void btnDup_Click(object sender, RoutedEventArgs e)
		{
			// Nothing happens, and no message appears, when no group is selected or when the
			// selected group's id is 0.
			if (DataGridMileageGrp.SelectedItem != null && ((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID != 0)
			{
				var dup = domainContext.MileageRateGrpDup(((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID);
				dup.Completed += (ss, ee) =>
				{
					domainContext.Refresh(domainContext.GetMileageRateGrpQuery()).Completed += (sss, eee) =>
						{
							// dup.Value is the id returned by the duplicate operation, and Single
							// throws if the refreshed groups hold no group or more than one group
							// with that id.
							var newItem = domainContext.MileageRateGrps.Single(x => x.MileageRateGrpID == dup.Value);
							DataGridMileageGrp.FocusOnNewRow(1, newItem, false);
						};

				};
			}
		}

		private void btnDelete_Click(object sender, RoutedEventArgs e)
		{
			if (DataGridMileageGrp.SelectedItem != null)
			{
				var confirmDeleteBox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_DELETESELECTEDITEM, MessageBoxButtons.OKCancel, MessageBoxType.Question);
				confirmDeleteBox.Closed += (ss, ee) =>
					{ if (confirmDeleteBox.MessageBoxResult == MessageBoxResult.OK)
						{
							// The selected group is read when the confirmation closes, so the
							// group deleted is the one selected at that moment.
							var invoke = domainContext.MilageRateGrpDelete(((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID);
							invoke.Completed += (sss, eee) =>
							{
								OnLoadData(LoadDataOperationArgs.Reload);
							}; 
						}
					};
				confirmDeleteBox.Show();
			}
			else
			{
				var inputBox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.None);
				inputBox.Show();
			}
		}

		private void btnAddMaterial_Click(object sender, RoutedEventArgs e)
		{
			// Queries the mileage rates available to the selected group in the current company,
			// and the chooser opens only after that query completes.
			if (DataGridMileageGrp.SelectedItem != null)
				domainContext.Refresh(domainContext.GetMileageRateGrpAvailableMileageRateQuery(((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID, MainPage.Instance.CurrentCompany.CompID)).Completed += (ss, ee) =>
					{
						var mileageRateList = new System.Collections.Generic.List<MileageRate>();
						foreach (var m in domainContext.MileageRateGrpAvailableMileageRateResults)
						{
							// Each result is copied into a plain MileageRate that holds only the
							// id and the comment, and MileageRateId.Value throws if a result has
							// no id.
							mileageRateList.Add(new MileageRate() { MileageRateId = m.MileageRateId.Value, Comment = m.Comment });
						}
						var popup = new MileageTypePopup(mileageRateList) { MileageList = { SelectionMode = SelectionMode.Multiple }, Title = "Mileage list", TitleTB = { Text = "Choose Mileage types to be added" } };
						popup.Closed += (sss, eee) =>
						{
							var dropdown = sss as MileageTypePopup;
							if (dropdown.DialogResult == true)
							{
								// The group id is read again from the current selection when the
								// popup closes.
								var invoke = domainContext.MileageRateGrpDataAdd(((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID, dropdown.SelectedMileageTypeItems);
								invoke.Completed += (ssss, eeee) =>
									{
										OnLoadData(LoadDataOperationArgs.Reload);
									};
							}
						};
						popup.Show();

					};
			else
			{
				var inputBox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.None);
				inputBox.Show();
			}

		}
		private void btnRemoveMaterial_Click(object sender, RoutedEventArgs e)
		{
			if (DataGridMileageGrp.SelectedItem != null)
			{

				var mileageRateList = new System.Collections.Generic.List<MileageRate>();
				// The choices come from the group's rate view as last loaded, which holds the
				// rates already in the selected group, so no query runs before the popup opens.
				foreach (var m in domainContext.MileageRateGrpDataVws)
				{
					mileageRateList.Add(new MileageRate() { MileageRateId = m.MileageRateId, Comment = m.Comment });
				}
				var popup = new MileageTypePopup(mileageRateList) { MileageList = { SelectionMode = SelectionMode.Multiple }, Title = "Mileage list", TitleTB = { Text = "Choose Mileage types to be removed" } };
				popup.Closed += (ss, ee) =>
				{
					var dropdown = ss as MileageTypePopup;
					if (dropdown.DialogResult == true)
					{
						var invoke = domainContext.MileageRateGrpDataDelete(((MileageRateGrp)DataGridMileageGrp.SelectedItem).MileageRateGrpID, dropdown.SelectedMileageTypeItems);
						invoke.Completed += (sss, eee) =>
						{
							OnLoadData(LoadDataOperationArgs.Reload);
						};
					}
				};
				popup.Show();
			}
			else
			{
				var inputBox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.None);
				inputBox.Show();
			}
		}
		
		private void DataGridMileageGrp_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (DataGridMileageGrp.SelectedItem != null)
			{
				// Every new selection reloads everything, not only the rate view, and clearing the
				// selection reloads nothing.
				OnLoadData(LoadDataOperationArgs.Reload);
			}

		}

		private void DataGridMileageGrp_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			// IsBusy covers loads as well as submits, so an edit that ends while any operation is
			// pending is not submitted at that point.
			if (domainContext.HasChanges && !IsBusy)
			{
				DataGridMileageGrp.CommitEdit();
				var submit = domainContext.SubmitChanges();
				submit.Completed += (ss, ee) =>
				{
					// Reloads after the group save, so both grids show the stored data.
					OnLoadData(LoadDataOperationArgs.Reload);
				};

			}
		}

		private void DataGridPriceList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			if (domainContext.HasChanges && !IsBusy)
			{
				DataGridPriceList.CommitEdit();
		
				// Price edits are submitted without a reload afterwards, so the grid keeps the
				// values as they were edited.
				domainContext.SubmitChanges();
			}
		}
	}
}
