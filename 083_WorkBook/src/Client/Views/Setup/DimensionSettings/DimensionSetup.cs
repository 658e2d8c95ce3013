/*
 * Shows every dimension setup in an editable grid and locks or unlocks each row's cells from that
 * row's flags. It also adds and deletes dimensions. For dimensions numbered 1 to 10 it opens a
 * details panel that lists the dimension's detail records and their per-company settings. All
 * three grids read from one shared domain context. Edits are saved as soon as a cell edit ends,
 * and IsBusy follows the context's loading and submitting state. A main-grid rename is checked for
 * a name conflict on the server before it is submitted, and after a save the row's default-column
 * locks are refreshed.
 */
namespace WorkBook.Client.Views.Setup.DimensionSettings
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.ComponentModel;
	// using System.Windows.Printing; (namespace held by no part)
	using System.Windows.Browser;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using System.ServiceModel.DomainServices.Client;
	using Infrastructure.View;
	using Infrastructure.View.UriMapper;
	using WorkBook.Client.Helper;
	using WorkBook.Client.Controls;
	using WorkBook.Client.Common.Utilities;
	using WorkBook.Server.Services.Setup.DimensionSettings;

	[UriMapping("Setup/DimensionSettings/DimensionSetup")]
	public partial class DimensionSetup : BasePageView
	{
		#region Declaration
		/// <summary>
		/// The single context whose entity sets back all three grids; clearing or loading a set
		/// here changes the bound grid in place.
		/// </summary>
		private DimensionSetupDomainContext domainContext;
		/// <summary>
		/// Queues queries and operations on domainContext; OnLoadData and the detail-add flow add
		/// work here and then call Execute.
		/// </summary>
		private BatchLoader loader;

		/// <summary>
		/// True only while the details panel is open; set only by SetGridDimensionDetailsVisibility
		/// and read to decide whether a main-grid selection reloads details.
		/// </summary>
		public bool IsDetailsActive { get; set; }

		#region --DependencyProperty--
		#region --SelectedDimension--
		/// <summary>
		/// Registered with no metadata, so no change callback runs; the detail reload lives in the
		/// CLR setter and happens only when code assigns through SelectedDimension.
		/// </summary>
		public static readonly DependencyProperty SelectedDimensionProperty =
			DependencyProperty.Register("SelectedDimension",
			typeof(DimensionSetupView), typeof(DimensionSetup), null);

		public DimensionSetupView SelectedDimension
		{
			set
			{
				// SetValue must run before the query is built, because the filter lambda reads
				// SelectedDimension back to get the DimNum.
				SetValue(SelectedDimensionProperty, value);
				// Old details are cleared first so the details grid, bound to this set, never
				// mixes two dimensions' rows.
				domainContext.DimensionDetails.Clear();
				domainContext.Load(domainContext.GetDimensionDetailsQuery().Where(
					d => d.DimNum == this.SelectedDimension.DimNum));

			}
			get
			{
				return (DimensionSetupView)GetValue(SelectedDimensionProperty);
			}
		}
		#endregion
		#endregion
		#endregion
		
		public DimensionSetup()
		{
			InitializeComponent();

			domainContext = new DimensionSetupDomainContext();
			// The loader wraps the context, so it is created only after the context exists.
			loader = new BatchLoader(domainContext);

			// Main-grid row-loading and edit-ended events are wired here; the other grids'
			// handlers are attached by name.
			domainContext.PropertyChanged += OnDomainContextPropertyChanged;
			DimensionDatagrid.LoadingRow += OnDimensionDatagridLoadingRow;
			DimensionDatagrid.CellEditEnded += OnDimensionDatagridCellEditEnded;
		}

		protected override void OnLoadData(bool isReload)
		{
			// A pending edit is cancelled before the sets are cleared, so no half-edited row
			// survives the reload.
			DimensionDatagrid.CancelEdit();

			// The main grid is detached before its set is emptied and reattached only in
			// OnBatchLoaderDone, once both queued queries have finished.
			DimensionDatagrid.ClearValue(DataGrid.ItemsSourceProperty);
			// Detail and company grids bind straight to context sets, so later Clear and Load
			// calls update them without rebinding.
			DataGridDimensionDetails.ItemsSource = domainContext.DimensionDetails;
			DataGridCompanySetup.ItemsSource = domainContext.DimensionDetailComps;
			domainContext.DimensionSetupViews.Clear();
			domainContext.DimensionStructures.Clear();
			loader.Add(domainContext.GetDimensionSetupViewsQuery());
			// Structures are not shown here; they are handed to the create dialog in
			// OnDimensionSetupCreateButtonClick.
			loader.Add(domainContext.GetDimensionStructureByDimNumQuery());
			loader.Execute(OnBatchLoaderDone);
		}

		private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
		{
			DimensionDatagrid.ItemsSource = domainContext.DimensionSetupViews;
		}

		#region DomainContextPropertyChanged
		private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Recomputed on every context property change, so a value assigned to IsBusy elsewhere
			// lasts only until the context next raises PropertyChanged.
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}
		#endregion

		#region DimensionDatagrid
		/// <summary>
		/// Load row
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDimensionDatagridLoadingRow(object sender, DataGridRowEventArgs e)
		{
			// Runs as each row is realized. A true first argument locks the cell. For example, a
			// row with DimNum 5 keeps DimNameCol editable but locks DisplayOrderDataGridColumn,
			// and DimNum 12 does the reverse. The row item is dereferenced without a null check,
			// so every main-grid item must be a DimensionSetupView.
			var dimensionSetupView = e.Row.DataContext as DimensionSetupView;
			var row = e.Row;
			var datagrid = sender as WBDataGrid;

			#region Custom Dimension Row Locks
			SetBackGroundAndLockDatagridCell(true, datagrid, row, "DimNumCol");
			SetBackGroundAndLockDatagridCell(dimensionSetupView.DimNum > 10, datagrid, row, "DimNameCol");
			SetBackGroundAndLockDatagridCell(true, datagrid, row, "DimTypeDescrCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.DimTypeIsOptional, datagrid, row, "IsActiveCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.LedgerEnableIsOptional, datagrid, row, "LedgerEnableCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.VouchRegIntIsOptional, datagrid, row, "VouchRegIntEnableCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.VouchRegJobIsOptional, datagrid, row, "VouchRegJobEnableCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.JobIsOptional, datagrid, row, "JobEnableCol");
			// Both job columns follow JobIsOptional, and both pipeline columns below follow
			// EnablePipelineBudget.
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.JobIsOptional, datagrid, row, "JobMandatoryCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.EnablePipelineBudget, datagrid, row, "PipelineEnableCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.EnablePipelineBudget, datagrid, row, "PipelineMandatoryCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.EnableEmployeeReporting, datagrid, row, "EmployeeReportingEnableCol");
			SetBackGroundAndLockDatagridCell(false, datagrid, row, "ExtSysRefCol");
			SetBackGroundAndLockDatagridCell(dimensionSetupView.DimNum <= 10, datagrid, row, "DisplayOrderDataGridColumn");
			SetBackGroundAndLockDatagridCell(false, datagrid, row, "CommentDataGridColumn");

			SetBackGroundAndLockDatagridCell(true, datagrid, row, "SourceTypeColumn");
			// Editable only when DimNum is at most 10 and SourceType is 2; for example, DimNum 3
			// with SourceType 1 stays locked.
			SetBackGroundAndLockDatagridCell(dimensionSetupView.DimNum > 10 || !(dimensionSetupView.SourceType == 2), datagrid, row, "SourceRecordColumn");

			// These three default columns are re-evaluated after a save in
			// GetDimensionSetup_Completed, from flags fetched again from the server.
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.CompanyDefaultAvailable, datagrid, row, "CompanyDefaultEnableCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.CustomerDefaultAvailable, datagrid, row, "CustomerDefaultEnableCol");
			SetBackGroundAndLockDatagridCell(!dimensionSetupView.SubscriptionDefaultAvailable, datagrid, row, "SubscriptionDefaultEnableCol");

			#endregion
		}

		private void DimensionDatagrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// While the panel is closed, selection changes load nothing; details then load only
			// through the Details button.
			if (IsDetailsActive)
			{
				if (DimensionDatagrid.SelectedIndex != -1 && DimensionDatagrid.SelectedItem is DimensionSetupView)
				{
					var dimensionSetupView = DimensionDatagrid.SelectedItem as DimensionSetupView;
					// Same 1–10 range as OnDimensionDetailsButtonClick; a row outside it leaves
					// the panel showing the previous dimension's data.
					if (dimensionSetupView != null && dimensionSetupView.DimNum >0 && dimensionSetupView.DimNum <11)
					{
						if (DataGridDimensionDetails != null)
						{
							// Detail and company sets are emptied here; the SelectedDimension
							// setter then reloads details, and company rows stay empty until a
							// detail is picked.
							DataGridDimensionDetails.SelectedItem = null;
							domainContext.DimensionDetails.Clear();
						}
						if (DataGridCompanySetup != null)
						{
							domainContext.DimensionDetailComps.Clear();
						}
						SelectedDimension = dimensionSetupView;
                        // Header is reset here and extended with the detail name when a detail is
                        // selected.
                        TextBlockSelectedValue.Text = "Company setup";

					}
				}
			}
			
		}
		#endregion

		#region DataGridDimensionDetails
		/// <summary>
		/// Selecting a detail refreshes the company rows matching that detail and the current
		/// SelectedDimension, limited to active companies. SelectedDimension must already be set,
		/// which opening the panel ensures.
		/// </summary>
		private void DataGridDimensionDetails_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (DataGridDimensionDetails.SelectedIndex != -1)
			{
				var selectedDetail = DataGridDimensionDetails.SelectedItem as DimensionDetail;
				if (selectedDetail != null)
				{
                    TextBlockSelectedValue.Text = "Company setup - " + selectedDetail.DimDtlName;
                    domainContext.Refresh(domainContext.GetDimensionDetailCompsQuery().Where(
                                            d => d.DimDtlId == selectedDetail.DimDtlId
                                                && d.DimNum == this.SelectedDimension.DimNum
                                                && d.Comp.IsActive)
                        );
				}
			}
		}
		private void DataGridDimensionDetails_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
		{
			// HasChanges covers every entity in the context, so this submit also sends pending
			// edits from the other grids.
			if (domainContext.HasChanges)
			{
				// While busy, the edit stays pending in the context and goes out with the next
				// submit.
				if (!IsBusy)
				{
					DataGridDimensionDetails.CommitEdit();
					this.domainContext.SubmitChangesAndHandleErrors();
				}
			}
		}
		
		#endregion

		#region DataGridCompanySetup
		/// <summary>
		/// Same save-on-edit pattern as the detail grid, applied to per-company rows.
		/// </summary>
		private void DataGridCompanySetup_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
		{
			if (domainContext.HasChanges)
			{
				if (!IsBusy)
				{
					DataGridCompanySetup.CommitEdit();
					this.domainContext.SubmitChangesAndHandleErrors();
				}
			}
		}
		#endregion
		/// <summary>
		/// Row edit ended
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDimensionDatagridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			// Nothing happens while any context entity has validation errors. If the edit is
			// cancelled or the page is busy, the row edit is reverted. Otherwise the edit ends,
			// and a changed, valid row either goes through a server name-conflict check when
			// DimName changed, or is submitted directly. For example, renaming a dimension
			// triggers IsDimensionNameConflict, while ticking IsActive submits at once.
			if (!RIAHelper.HasValidationError(domainContext))
			{
				if (domainContext.HasChanges)
				{
					var rowView = e.Row.DataContext as IEditableObject;
					var dimensionSetupView = e.Row.DataContext as DimensionSetupView;

					if (e.EditAction == DataGridEditAction.Cancel || IsBusy)
					{
						rowView.CancelEdit();
						return;
					}

					rowView.EndEdit();
					if (dimensionSetupView.HasChanges && !dimensionSetupView.HasValidationErrors)
					{
						(sender as WBDataGrid).CommitEdit();
						// GetOriginal holds the entity's values before the unsubmitted changes, so
						// this detects a rename rather than any edit.
						if (!dimensionSetupView.DimName.Equals((dimensionSetupView.GetOriginal() as DimensionSetupView).DimName))
						{
							this.domainContext.IsDimensionNameConflict(dimensionSetupView.DimName, DimensionNameConflict_Completed, 0);
							// Stays busy until DimensionNameConflict_Completed either submits or
							// clears the flag.
							this.IsBusy = true;
						}
						else
						{
							// No second submit starts while one is running; the change then stays
							// pending in the context.
							if (!domainContext.IsSubmitting)
							{
								domainContext.SubmitChanges(DimensionSetupUpdate_Completed, null);
							}
						}
						
					}
				}
			}
			
		}

		/// <summary>
		/// Check dimension name conflict
		/// </summary>
		/// <param name="io"></param>
		private void DimensionNameConflict_Completed(InvokeOperation<bool> io)
		{
			// A true value means the name is already taken.
			var hasConflict = (bool)io.Value;
			if (!hasConflict)
			{
				(DimensionDatagrid.SelectedItem as IEditableObject).CancelEdit();
				if (!domainContext.IsSubmitting)
				{
					domainContext.SubmitChanges(DimensionSetupUpdate_Completed, null);
				}
			}
			else
			{
				// RejectChanges reverts every pending change in the context, not only the rename,
				// before the warning appears.
				domainContext.RejectChanges();
				WorkBookMessageInputBox.Show("Dimension Name already exist.","Warning",MessageBoxButtons.OK);
				this.IsBusy = false;
			}

		}

		private void DimensionSetupUpdate_Completed(SubmitOperation so)
		{
			// Each modified DimensionSetupView in the submitted set is fetched again by DimNum.
			// With several such items, the first completion to arrive clears IsBusy.
			foreach (Entity item in so.ChangeSet.ModifiedEntities)
			{
				if (item is DimensionSetupView)
				{
					IsBusy = true;
					var dimensionSetupView = item as DimensionSetupView;
					domainContext.GetDimensionSetupViewByDimNum(dimensionSetupView.DimNum).Completed += GetDimensionSetup_Completed;
				}


			}
		}

		/// <summary>
		/// Handling setting dimension dafault availability
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GetDimensionSetup_Completed(object sender, EventArgs e)
		{
			// IsBusy is cleared whether or not the fetch failed.
			if (!RIAHelper.CheckError(sender as OperationBase))
			{
				var invoke = (InvokeOperation<DimensionSetupView>)sender;
				var returned = invoke.Value;
				if (returned != null)
				{
					var row = DimensionDatagrid.GetSelectedRow();
					if (row != null)
					{
						// Locks are applied only if the selected row still shows the same
						// dimension; otherwise the visible row keeps its old lock state.
						if ((row.DataContext as DimensionSetupView).DimNum == returned.DimNum)
						{
							SetBackGroundAndLockDatagridCell(!returned.CompanyDefaultAvailable, DimensionDatagrid, row, "CompanyDefaultEnableCol");
							SetBackGroundAndLockDatagridCell(!returned.CustomerDefaultAvailable, DimensionDatagrid, row, "CustomerDefaultEnableCol");
							SetBackGroundAndLockDatagridCell(!returned.SubscriptionDefaultAvailable, DimensionDatagrid, row, "SubscriptionDefaultEnableCol");
						}
					}
				}

			}
			this.IsBusy = false;
		}

		/// <summary>
		/// Handling removing dimension
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDimensionDeleteButtonClick(object sender, RoutedEventArgs e)
		{
			// SelectedIndex -1 means no row is selected.
			if (DimensionDatagrid.SelectedIndex != -1)
			{
				var messageBox =
					new WorkBookMessageInputBox(
						"Delete a row",
						"Delete this row?",
						MessageBoxButtons.OKCancel, MessageBoxType.Question);
				// The message box's first layout row is made to fill the remaining height.
				messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
				messageBox.Closed += DeleteDimensionBox_Closed;
				messageBox.Show();
			}
			else
			{
				WorkBookMessageInputBox.Show("Please select a row to delete", "Delete a row", MessageBoxButtons.OK); 
			}
		}

		private void DeleteDimensionBox_Closed(object sender, EventArgs e)
		{
			WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
			// The dimension is read from the grid's selection when the box closes, not when it
			// opened; only OK deletes.
			if (messageBox.MessageBoxResult == MessageBoxResult.OK)
			{
				IsBusy = true;
				domainContext.DimensionDelete((DimensionDatagrid.SelectedItem as DimensionSetupView).DimNum).Completed += DimensionSetupDelete_Completed;
			}
		}

		private void DimensionSetupDelete_Completed(object sender, EventArgs e)
		{
			// On success the page reloads through LoadData, and IsBusy then follows the context;
			// on error it is cleared here.
			if (!RIAHelper.CheckError(sender as OperationBase))
			{
				DimensionDatagrid.CancelEdit();
				LoadData();
			}
			else
			{
				IsBusy = false;
			}
		}

		/// <summary>
		/// Handling on Insert button click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDimensionSetupCreateButtonClick(object sender, RoutedEventArgs e)
		{
			var createDimensionSetupView = new CreateDimensionSetup();
			// The dialog receives a list of the structures loaded in OnLoadData, so it reflects
			// the last reload.
			createDimensionSetupView.DimensionStructures = domainContext.DimensionStructures.ToList();
			createDimensionSetupView.Show();
			createDimensionSetupView.Closed += OnCreateDimensionWindowClosed;
		}

		private void OnCreateDimensionWindowClosed(object sender, EventArgs e)
		{
			var createDimensionSetupView = sender as CreateDimensionSetup;
			// DialogResult is nullable; only an explicit true adds the dimension.
			if (createDimensionSetupView.DialogResult.HasValue && createDimensionSetupView.DialogResult.Value)
			{
				IsBusy = true;
				domainContext.DimensionAdd(
					createDimensionSetupView.DimensionNumber,
					createDimensionSetupView.DimensionTitle,
					createDimensionSetupView.SourceType)
					.Completed += OnInsertDimensionSetupViewCompleted;
			}
		}

		private void OnInsertDimensionSetupViewCompleted(object sender, EventArgs e)
		{
			// Same success and error pattern as delete: reload on success, clear busy on error.
			if (!RIAHelper.CheckError(sender as OperationBase))
			{
				LoadData();
				
			}
			else
			{
				IsBusy = false;
			}
		}
		private void OnDimensionDetailsButtonClick(object sender, RoutedEventArgs e)
		{
			// Works as a toggle: when the panel is open it closes regardless of selection. It
			// opens only for a selected dimension numbered 1 to 10.
			if (IsDetailsActive)
			{
				SetGridDimensionDetailsVisibility(false);
				return;
			}
			if (DimensionDatagrid.SelectedIndex != -1)
			{
				var dimensionSetupView = DimensionDatagrid.SelectedItem as DimensionSetupView;
				if (dimensionSetupView != null)
				{
					if (dimensionSetupView.DimNum > 0 && dimensionSetupView.DimNum < 11)
					{
						SelectedDimension = dimensionSetupView;
						SetGridDimensionDetailsVisibility(true);
					}
					else
					{
						WorkBookMessageInputBox.Show("Please select a user defined dimension of type Table", "Dimension details", MessageBoxButtons.OK);
					}
				}
			}
			else
			{
				WorkBookMessageInputBox.Show("Please select a row to see details", "Dimension details", MessageBoxButtons.OK);
			}
		}

		private void DimensionDetailAdd_Completed(object sender, EventArgs e)
		{
			// After a successful add, the current dimension's details are cleared and loaded
			// again, so the new detail appears.
			if (!RIAHelper.CheckError(sender as OperationBase))
			{
				domainContext.DimensionDetails.Clear();
				domainContext.Load(domainContext.GetDimensionDetailsQuery().Where(
						d => d.DimNum == this.SelectedDimension.DimNum));
				loader.Execute();
			}
		}

		/// <summary>
		/// Handling add dimension detail event
		/// </summary>
		private void OnAddDetailToDimensionButtonClick(object sender, RoutedEventArgs e)
		{
			// Prompt text comes from message id 60301. If the dialog returns true, the typed text
			// becomes the new detail's title for the current user and SelectedDimension, and
			// DimensionDetailAdd_Completed runs when the operation finishes.
			var messageBox = new WorkBookMessageInputBox(
				EnumMessageBasicSettingHelper.GetMessage(60301), false);
			messageBox.ShowCustomMessageBox();
			messageBox.Closed += (o, ee) =>
			{
				var inputDialog = o as WorkBookMessageInputBox;
				if (inputDialog.DialogResult.GetValueOrDefault(false))
				{
					var title = inputDialog.Result;

					loader.Add(domainContext.DimensionDetailAdd(WebContext.Current.User.UserID, this.SelectedDimension.DimNum, title, null),
						DimensionDetailAdd_Completed, true);
					loader.Execute();
				}
			};
		}

		private void SetAllDetailsIsActiveButtonClick(object sender, RoutedEventArgs e)
		{
			var button = sender as Button;
			if (button != null)
			{
				// The button Tag selects the bulk action: Active and Inactive act on details,
				// Enable and Disable act on company rows. Any other tag changes nothing.
				switch (button.Tag.ToString())
				{
					case "Active":
						{
							if (DataGridDimensionDetails.ItemsSource != null)
							{
								foreach (var item in DataGridDimensionDetails.ItemsSource.OfType<DimensionDetail>())
								{
									if (item != null)
									{
										item.IsActive = true;
									}

								}
							}

						}
						break;
					case "Inactive":
						{
							if (DataGridDimensionDetails.ItemsSource != null)
							{
								foreach (var dimensionDetail in DataGridDimensionDetails.ItemsSource.OfType<DimensionDetail>())
								{
									if (dimensionDetail != null)
									{
										dimensionDetail.IsActive = false;
									}

								}
							}
						}
						break;
					case "Enable":
						{
							if (DataGridCompanySetup.ItemsSource != null)
							{
								foreach (var item in DataGridCompanySetup.ItemsSource.OfType<DimensionDetailComp>())
								{
									if (item != null)
									{
										item.IsEnabled = true;
									}

								}
							}

						}
						break;
					case "Disable":
						{
							if (DataGridCompanySetup.ItemsSource != null)
							{
								foreach (var item in DataGridCompanySetup.ItemsSource.OfType<DimensionDetailComp>())
								{
									if (item != null)
									{
										item.IsEnabled = false;
									}

								}
							}
						}
						break;
				}
				// All the rows changed in the loop go to the server in one submit.
				if (domainContext.HasChanges)
				{
					this.domainContext.SubmitChangesAndHandleErrors();
				}
			}
		}

		/// <summary>
		/// Updates job dimension default
		/// </summary>
		private void OnDimensionUpdateButtonClick(object sender, RoutedEventArgs e)
		{
			// The confirmation appears when the operation completes; nothing on the page reloads
			// afterwards.
			domainContext.DimensionJobDefaultUpdate().Completed += (s1, e1) =>
			{
				WorkBookMessageInputBox.Show("Job default dimensions have been updated", "Dimensions update", MessageBoxButtons.OK);
			};
		}
	
		/// <summary>
		/// Set background and lock datagrid row
		/// </summary>
		private void SetBackGroundAndLockDatagridCell(bool isLock, WBDataGrid dataGrid, DataGridRow row, string colName)
		{
			// The cell is found through the column's DisplayIndex; if it cannot be found, nothing
			// changes.
			var cell = GUI.GetDataGridCell(dataGrid, row, dataGrid[colName].DisplayIndex);
			if (cell == null) return;
			// The subscription is made before IsEnabled is set so the background updates. If
			// IsEnabled already has the target value, no change event fires and the background
			// stays as it was.
			cell.IsEnabledChanged += SetCellBackground;
			if (isLock)
			{
				cell.IsEnabled = false;
			}
			else
			{
				cell.IsEnabled = true;
			}
		}
		/// <summary>
		/// Set datagrid cell background
		/// </summary>
		private void SetCellBackground(object sender, DependencyPropertyChangedEventArgs e)
		{
			var cell = sender as DataGridCell;
			if (cell != null)
			{
				// Enabled cells get a transparent background and disabled cells get a fixed tint,
				// so locked cells stand out.
				if (cell.IsEnabled)
				{
					cell.Background = new SolidColorBrush(Colors.Transparent);

				}
				else
				{
					cell.Background = new SolidColorBrush(Color.FromArgb(241, 244, 248, 255));
				}
			}
		}
		/// <summary>
		/// Set detail grid visible
		/// </summary>
		private void SetGridDimensionDetailsVisibility(bool isVisible)
		{
			if (isVisible)
			{
				// The height is set to 300 on every open; collapsing does not reset it.
				GridDimensionDetails.Height = 300;
				GridDimensionDetails.Visibility = Visibility.Visible;
				GridDimensionDetailsSplitter.Visibility = Visibility.Visible;
				IsDetailsActive = true;
			}
			else
			{
				GridDimensionDetails.Visibility = Visibility.Collapsed;
				GridDimensionDetailsSplitter.Visibility = Visibility.Collapsed;
				IsDetailsActive = false;
			}
		}

		private void DimensionDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{

		}
	}
}
