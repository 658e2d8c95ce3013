/*
 * Edits the dimension settings of one finance account in a grid bound to FinAccountDims. When
 * AccId is nonzero, a load batch-fetches the dimension and use-method lookup lists plus the
 * account's rows, then restores a selection. Adding goes through DimensionPopup and the server
 * AddDimension call; the returned row id is kept in newRowId so the row is selected after the
 * reload. Deleting calls DeleteDimension for the selected row and reloads. Cell edits outside the
 * first column are submitted at once, and IsBusy and IsEnabled follow the domain context.
 */
#region " Using "

using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using WorkBook.Client.Converter;
using WorkBook.Client.Converter.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar
{
	public partial class DimensionSettingControl : BaseUserControlView
	{
		#region Private Variables
		private AccountChartDomainContext accountDomainContext = new AccountChartDomainContext();
		/// <summary>
		/// Refreshed from the current company on each load; the add and delete calls send it.
		/// </summary>
		private int compId = 0;
		/// <summary>
		/// The row whose DimNum is selected again after a reload started by
		/// OnDimensionSettingControlCompleted.
		/// </summary>
		private FinAccountDim currentFinAcc;
		/// <summary>
		/// Row id returned by AddDimension. OnBatchLoaderDone uses it once, then resets it to null.
		/// </summary>
		private int? newRowId = null;
		/// <summary>
		/// Set by OnDimensionSettingControlCompleted so that the next batch completion selects
		/// CurrentFinAcc again.
		/// </summary>
		private bool isUpdate;
		private int accId;
		#endregion
		#region Constructors

		public DimensionSettingControl()
		{
			InitializeComponent();
			this.DimensionSettingCustomGrid.ItemsSource = this.accountDomainContext.FinAccountDims;
			this.accountDomainContext.PropertyChanged += new PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);
			this.PropertyChanged += new PropertyChangedEventHandler(this.DimensionSettingControl_PropertyChanged);
		}
		#endregion

		#region "Public Properties"
		public int AccId
		{
			get
			{
				return this.accId;
			}
			set
			{
				accId = value;
				this.NotifyPropertyChanged("AccId");
			}
		}

		public FinAccountDim CurrentFinAcc
		{
			get
			{
				return currentFinAcc;
			}
			set
			{
				currentFinAcc = value;
			}
		}
        #endregion
		#region Methods

		protected override void OnLoadData(bool isReload)
		{
			compId = MainPage.Instance.CurrentCompany.CompID;
			// With AccId 0 nothing is cleared or loaded, so the grid keeps whatever rows it
			// already holds.
			if (AccId != 0)
			{
				this.DimensionSettingCustomGrid.CommitEdit();
				accountDomainContext.FinAccountDims.Clear();
				BatchLoader loader = new BatchLoader(accountDomainContext);
				loader.Add(this.accountDomainContext.GetDataSourceForDimensionCmbQuery());
				loader.Add(this.accountDomainContext.GetSourceForUseCmbQuery());
				loader.Add(this.accountDomainContext.GetFinAccountDimListByAccIdQuery(AccId));
                loader.Execute(OnBatchLoaderDone);
			}
		}

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if(isUpdate)
            {
                // Selects again by DimNum. For example, with DimNums [3, 5, 8] and
                // CurrentFinAcc.DimNum 5, the index is 1. A DimNum that is gone gives -1, meaning
                // no selection, and a null CurrentFinAcc selects the first row.
                this.DimensionSettingCustomGrid.SelectedIndex = CurrentFinAcc != null ? this.accountDomainContext.FinAccountDims.Select(f => f.DimNum).ToList().IndexOf(CurrentFinAcc.DimNum) : 0;
                isUpdate = false;
            }
            // Runs after the update branch, so a newly added row overrides that selection.
            // SingleOrDefault yields null when no row has the id.
            if(newRowId != null)
            {
                this.DimensionSettingCustomGrid.SelectedItem = this.accountDomainContext.FinAccountDims.SingleOrDefault(f => f.RowId == newRowId.Value);
                newRowId = null;
            }
        }
		#endregion
		#region "Events"
		private void DimensionSettingControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "AccId")
			{
				if (this.IsActive)
				{
					LoadData();
				}
				else
				{
					IsDirty = true;
				}
			}
		}

		private void OnDimensionCmbLoaded(object sender, RoutedEventArgs e)
		{
			WBAutoCompleteComboBox cmb = sender as WBAutoCompleteComboBox;
			// The combo box gets a copy of Dimensions taken when it loads.
			cmb.ItemsSource = this.accountDomainContext.Dimensions.ToList();				
		}

		private void OnUseCmbLoaded(object sender, RoutedEventArgs e)
		{
			WBAutoCompleteComboBox cmb = sender as WBAutoCompleteComboBox;
            cmb.ItemsSource = this.accountDomainContext.Recs.ToList();
            // SelectedValue is bound two-way to the row's UseMethod through
            // NullConverterForChartAccSideBar, and matched against each Recs item's UseMethod
            // property.
            Binding binding = new Binding("UseMethod");
            binding.Mode = BindingMode.TwoWay;
			cmb.SelectedValuePath = "UseMethod";
			cmb.SelectedValue = "UseMethod";
            binding.Converter = new NullConverterForChartAccSideBar() as IValueConverter;
            cmb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);
            
		}

		private void OnAddNewDimensionClick(object sender, RoutedEventArgs e)
		{
			DimensionPopup dimPopup = new DimensionPopup();
           
			dimPopup.Closed += this.OnNewDimensionPopupClosed;
			dimPopup.Show();
		}

		private void OnNewDimensionPopupClosed(object sender, EventArgs e)
		{
			DimensionPopup dimPopup = sender as DimensionPopup;
            if (dimPopup.DialogResult == true)
            {
                // The control stays busy and disabled until the call completes; the completion
                // handler restores both whether or not an error occurred.
                IsBusy = true;
                IsEnabled = false;
                accountDomainContext.AddDimension(compId, AccId, dimPopup.DimNum).Completed += this.OnAddDimensionSettingCompleted;
            }
           
		}

		private void OnAddDimensionSettingCompleted(object sender, EventArgs e)
		{
			this.IsBusy = false;
			this.IsEnabled = true;
			if (!RIAHelper.CheckError(sender as OperationBase))
			{
                // The server returns the new row's id; a null value leaves newRowId null, so no
                // row is selected after the reload.
                newRowId = (sender as InvokeOperation<int?>).Value;
				this.LoadData();
			}
		}

		private void OnDeleteDimensionClick(object sender, RoutedEventArgs e)
		{
			// Nothing happens without a selected row. The control is disabled until the delete
			// completes.
			if (this.DimensionSettingCustomGrid.SelectedItem != null)
			{
				this.IsEnabled = false;
				FinAccountDim finAccDim = this.DimensionSettingCustomGrid.SelectedItem as FinAccountDim;
				accountDomainContext.DeleteDimension(compId, AccId,finAccDim.DimNum).Completed += this.OnDeleteDimensionSettingCompleted;
			}
		}

		private void OnDeleteDimensionSettingCompleted(object sender, EventArgs e)
		{
			this.IsEnabled = true;
			if (!RIAHelper.CheckError(sender as OperationBase))
			{
				this.LoadData();
			}
		}
		private void OnDimensionSettingCustomGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			this.DimensionSettingCustomGrid.CommitEdit();
            // Edits in the first displayed column are not submitted here. Other columns submit
            // only when there are changes and no load or submit is running.
            if (DimensionSettingCustomGrid.CurrentColumn.DisplayIndex != 0 && accountDomainContext.HasChanges && !IsBusy)
			{
				RIAHelper.SubmitChangesAndHandleErrors(accountDomainContext);
			}
		}

		private void TextBlock_Loaded(object sender, RoutedEventArgs e)
		{
			TextBlock textBlk = sender as TextBlock;
			Binding bindingdDesc = new Binding("UseMethod");
            // The TextBlock shows the name for UseMethod, looked up by UseMethodForTextBlock in a
            // copy of Recs taken when it loads.
            bindingdDesc.ConverterParameter = this.accountDomainContext.Recs.ToList();
			bindingdDesc.Converter = new UseMethodForTextBlock();
			bindingdDesc.Mode = BindingMode.OneWay;
			textBlk.SetBinding(TextBlock.TextProperty, bindingdDesc);
		}
		
		private void OnDimensionSettingControlCompleted(object sender, EventArgs e)
		{
			isUpdate = true;
			this.LoadData();
		}
		#endregion

		private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// IsEnabled is always the inverse of IsBusy here, so loads and submits also lock the
			// grid.
			IsBusy = accountDomainContext.IsLoading || accountDomainContext.IsSubmitting;
			IsEnabled = !accountDomainContext.IsLoading && !accountDomainContext.IsSubmitting;
		}
	}
}
