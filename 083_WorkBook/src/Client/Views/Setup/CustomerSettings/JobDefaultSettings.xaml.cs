/*
 * Shows and edits a customer's job default settings. It fills combo boxes, auto-complete boxes and
 * a dimension grid from collections of one domain context. Whenever CustId changes while the view
 * is active, it reloads the customer and its lookup data and binds the view to that customer.
 * There is no save step: a property change on the customer, or the end of a grid cell edit,
 * commits the grid and submits the context's pending changes. The context's loading and submitting
 * flags drive IsBusy.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings;
using System.Windows.Data;
// using WorkBook.Resources.Resources.Customer; (namespace held by no part)
// using WorkBook.Resources.Resources.Input; (namespace held by no part)
// using WorkBook.UI.Controls.DataGridColumns; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class JobDefaultSettings : Infrastructure.View.BaseUserControlView
    {
        #region 私有成员

        /// <summary>
        /// Wraps PriceLists so the filter can hide blocked price lists from cmbPriceList without
        /// removing them from the context.
        /// </summary>
        private PagedCollectionView PricelistPcv;
        WorkBook.Server.Services.Setup.CustomerSettings.JobDefaultSettingDomainContext domainContext;

        #endregion

        #region ctor
        public JobDefaultSettings()
        {
            InitializeComponent();
            domainContext = new Server.Services.Setup.CustomerSettings.JobDefaultSettingDomainContext();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            // The views and ItemsSource assignments are made once over the context's entity
            // collections, so the clears and reloads in OnLoadData refresh these controls without
            // rebinding them.
            PricelistPcv = new PagedCollectionView(domainContext.PriceLists);
            PricelistPcv.Filter = PricelistFilter;
            cmbPriceList.ItemsSource = PricelistPcv;
            cmbLanguage.ItemsSource = domainContext.Langs;
            cmbJobFee.ItemsSource = domainContext.wbMats;
            acbMat.ItemsSource = domainContext.wbMatGrps;
            acbMile.ItemsSource = domainContext.MileageRateGrps;
            acbSubsis.ItemsSource = domainContext.SubsistenceAllowanceGrps;
            // The full list set here is narrowed or kept once the customer's type is known in
            // JobDefaultSettings_Completed.
            acbIsBillable.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(824);
            DimensionDataGrid.ItemsSource = domainContext.DimensionTemps;
        }
        #endregion
        #region 属性

        public int? CustId
        {
            get { return custId; }
            set
            {
                // Only a real change does any work; if the view is not active, the reload is
                // deferred by flagging IsDirty instead of loading.
                if (custId != value)
                {
                    this.custId = value;

                    NotifyPropertyChanged("CustId");

                    if (IsActive)
                    {
                        OnLoadData(true);
                    }
                    else
                    {
                        IsDirty = true;
                    }
                }
            }
        }
        int? custId;
        public Customer CurrentCustomer
        {
            get { return currentCustomer; }
            set
            {
                currentCustomer = value;
                if (currentCustomer != null)
                {
                    currentCustomer.PropertyChanged += new PropertyChangedEventHandler(CurrentCustomer_PropertyChanged);
                    NotifyPropertyChanged("CurrentCustomer");
                }
            }
        }
        Customer currentCustomer;

        /// <summary>
        /// 工作创建时是否一并创建账单单位
        /// </summary>
        public bool JobCreateAddDebtor
        {
            get
            {
                // Reads and writes go straight to the customer; with no customer loaded, the
                // getter returns false and the setter does nothing.
                return CurrentCustomer != null ? CurrentCustomer.JobCreateAddDebtor : false;
            }
            set
            {
                if (CurrentCustomer != null)
                {
                    CurrentCustomer.JobCreateAddDebtor = value;
                    NotifyPropertyChanged("JobCreateAddDebtor");
                }
            }
        }
        int index = 0;
        #endregion
        #region 重写函数

        protected override void OnLoadData(bool isReload)
        {
            if (CustId != null)
            {
                BatchLoader bl = new BatchLoader(domainContext);
                // Every collection is emptied first so a reload for another customer leaves no
                // rows from the previous one. Customers must be empty so that FirstOrDefault in
                // the completion handler picks the newly loaded customer.
                domainContext.PriceLists.Clear();
                domainContext.Langs.Clear();
                domainContext.Currencies.Clear();
                domainContext.wbMats.Clear();
                domainContext.Customers.Clear();
                domainContext.DimensionTemps.Clear();
                domainContext.RefLists.Clear();
                domainContext.wbMatGrps.Clear();
                domainContext.MileageRateGrps.Clear();
                domainContext.SubsistenceAllowanceGrps.Clear();
                // The customer is loaded on its own so that its completion handler can set the
                // DataContext; the lookup queries go through the batch loader.
                domainContext.Load(domainContext.GetCustomerByIdQuery(CustId.Value)).Completed += JobDefaultSettings_Completed;
                bl.Add(domainContext.GetPricelistQuery(custId.Value));
                bl.Add(domainContext.GetLanguagesQuery());
                bl.Add(domainContext.GetCurrenciesQuery());
                bl.Add(domainContext.GetJobFeesQuery());
                bl.Add(domainContext.GetDimensionInfoQuery(CustId.Value));
                bl.Add(domainContext.GetDimensionDataSourceQuery(CustId.Value));
                bl.Add(domainContext.GetwbMatGrpQuery());
                bl.Add(domainContext.GetMileageGrpQuery());
                bl.Add(domainContext.GetSubsGrpQuery());
                bl.Execute(null);
            }
        }

        void JobDefaultSettings_Completed(object sender, EventArgs e)
        {
            CurrentCustomer = domainContext.Customers.FirstOrDefault();
            if (currentCustomer != null)
            {
                JobCreateAddDebtor = CurrentCustomer.JobCreateAddDebtor;
                // A type above 2 locks the billable choice. Type 1 offers every option except
                // value 1, so a type 1 customer never sees entry 1 in acbIsBillable. Type 2 offers
                // all options. Types 0 or below keep the previous list and are enabled.
                if (CurrentCustomer.CustTypeId > 2)
                {
                    acbIsBillable.IsEnabled = false;
                }
                else if (CurrentCustomer.CustTypeId <= 2)
                {
                    if (currentCustomer.CustTypeId == 1)
                        acbIsBillable.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(824).Where(x => x.EnumVal != 1);
                    if (currentCustomer.CustTypeId == 2)
                        acbIsBillable.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(824);
                    acbIsBillable.IsEnabled = true;
                }

            }
            // This is set even when no customer was found, so the bindings then show null instead
            // of the previous customer.
            this.DataContext = CurrentCustomer;
        }
        void SetSelectedItemForCombobox(object item, ComboBox cb)
        {
            if (item != null)
            {
                cb.SelectedItem = item;

            }
            else
            {
                // A null item clears the selection through index -1 rather than assigning null to
                // SelectedItem.
                cb.SelectedIndex = -1;
            }
        }
        void CurrentCustomer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            index++;
            // Pending grid edits are committed before submitting so they go out in the same
            // SubmitChanges as the customer change.
            DimensionDataGrid.CommitEdit();
            UpdateCustomer();
        }
        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void UpdateCustomer()
        {
            // At most one submit runs at a time; changes that arrive while one is in flight stay
            // pending in the context until the next call.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += OnUpdateCustomerCompleted;
            }
        }
        void OnUpdateCustomerCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }
        bool PricelistFilter(object item)
        {
            // Non-PriceList items and null pass; a price list passes only when IsBlocked is false.
            return !(item is PriceList) || item == null ? true : !((PriceList)item).IsBlocked;
        }

        private void ReBinding(UI.Controls.CustomControls.WBAutoCompleteComboBox cb, string bindingField)
        {
            // The binding source is the customer at call time, so a later CurrentCustomer
            // replacement needs another call to rebind.
            var binding = new Binding(bindingField)
            {
                Mode = BindingMode.TwoWay,
                Source = CurrentCustomer
            };

            cb.SetBinding(UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }
        #endregion
        #region 获取DataGrid的列
        private void OnDataSourceLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (DimensionDataGrid.SelectedItem != null)
            {
                WorkBook.Server.Services.Setup.CustomerSettings.DimensionTemp selectedRow = DimensionDataGrid.SelectedItem as WorkBook.Server.Services.Setup.CustomerSettings.DimensionTemp;
                if (selectedRow == null)
                    return;
                WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn cmb = sender as WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn;
                // Narrows the column's choices to reference list entries of the selected row's
                // dimension; for example, a row with DimNum 3 lists only RefLists whose DimNum is
                // 3. With no selection, or a selected item that is not a DimensionTemp, the items
                // are left as they were.
                cmb.ItemsSource = domainContext.RefLists.Where(r => r.DimNum == selectedRow.DimNum);
            }
        }

        private void OnDimensionDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            index = 0;
            // Committing first pushes the edited value into the entity so the submit includes it.
            DimensionDataGrid.CommitEdit();
            RIAHelper.SubmitChangesAndHandleErrors(domainContext);
        }


        #endregion

        private void DimensionDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {

            DataGridRow dr = DataGridRow.GetRowContainingElement(e.Row);
            // The first column shows a 1-based row number, so the row at index 0 gets "1"; rows
            // whose first cell is not a TextBox are left alone.
            TextBox tb = this.DimensionDataGrid.Columns[0].GetCellContent(dr) as TextBox;
            if (tb != null)
            {
                tb.Text = (e.Row.GetIndex() + 1).ToString();
            }
        }
    }
}
