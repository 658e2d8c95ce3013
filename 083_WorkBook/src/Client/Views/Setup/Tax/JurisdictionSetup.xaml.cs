/*
 * Lets the user maintain the sales tax jurisdictions of one country in an editable grid, saving
 * each edit, addition and removal through SalesTaxSetupDomainContext. The grid is bound directly
 * to the context's SalesTaxCodeJurisdictions set, so loads, adds and removes on that set appear in
 * the grid at once. CountryId starts from the current company's SalesTaxMethodID, and each later
 * assignment reloads the grid through the page's own PropertyChanged handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Tax;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.Tax
{
    [global::Infrastructure.View.UriMapper.UriMapping("Setup/Tax/JurisdictionSetup")]
    public partial class JurisdictionSetup
    {
        /// <summary>
        /// One context serves loading, adding, removing and saving, so each submit sends every
        /// pending change it holds.
        /// </summary>
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();

        private int _countryId;
        public int CountryId
        {
            get { return _countryId; }
            set
            {
                _countryId = value;
                NotifyPropertyChanged("CountryId");
            }
        }

        public JurisdictionSetup()
        {
            NewLoadDataMethod = true;

            // Assigned before this page subscribes to its own PropertyChanged below, so this first
            // value does not reach LoadData through that handler; a missing SalesTaxMethodID gives
            // 0.
            this.CountryId = MainPage.Instance.CurrentCompany.SalesTaxMethodID.GetValueOrDefault(); 

            InitializeComponent();
            LayoutRoot.DataContext = this;

            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            this.PropertyChanged += new PropertyChangedEventHandler(JurisdictionSetup_PropertyChanged);

            acbCountry.ItemsSource = Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(664);

            grdMain.ItemsSource = domainContext.SalesTaxCodeJurisdictions;
            grdMain.AddingNewRow += grdMain_AddedNewRow;
            grdMain.RemovingRow += new WBDataGrid.RemovingeRowDelegate(grdMain_RemovingRow);
        }
        void grdMain_RemovingRow(object entity)
        {
            domainContext.SalesTaxCodeJurisdictions.Remove(entity as WorkBook.Server.Services.Setup.Tax.SalesTaxCodeJurisdiction);
            domainContext.SubmitChanges().Completed += new EventHandler(OnSubmitChangesCompleted);
        }

        void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            // The grid gets focus back and re-enters edit mode only when CheckError returns false.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                grdMain.Focus();
                grdMain.BeginEdit();
            }
        }

        void JurisdictionSetup_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CountryId")
                LoadData();
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on any context property change, so the page stays busy while either a
            // load or a submit runs and clears only when both are done.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void DomainDataSource_OnLoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent;
        }

        #region === === === Service method调用 === === ===
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Cleared first because Load merges into the existing set, so without this, rows of a
            // previously chosen country would stay; the grid is empty until the asynchronous query
            // completes.
            domainContext.SalesTaxCodeJurisdictions.Clear();


            domainContext.Load(domainContext.GetSalesTaxCodeJurisdictionsQuery(this.CountryId)).Completed += (s2, e2) =>
            {
                RIAHelper.CheckError(s2 as OperationBase, false);
            };

        }

        private void Grid_OnCommitEdit(Object Sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            // Edit mode ends before submitting, and SubmitChanges sends all pending adds, edits
            // and deletes in the context, not just this cell.
            grdMain.CancelEdit();

            domainContext.SubmitChanges().Completed += (s, e2) =>
                {
                    RIAHelper.CheckError(s as OperationBase, false);
                };

        }

        #endregion === === === Service method调用 === === ===

        #region === === === 按钮相关: 添加、删除 === === ===

        private void AddButton_OnClick(object sender, RoutedEventArgs e)
        {
            grdMain.AddNewRow();
        }

        private void DelButton_OnClick(object sender, RoutedEventArgs e)
        {
            grdMain.RemoveCurrentRow();
        }

        void grdMain_AddedNewRow()
        {
            var newItem = new SalesTaxCodeJurisdiction();
            // New rows belong to the country currently shown, and their text fields start as empty
            // strings rather than null.
            newItem.SalesTaxCountryId = this.CountryId;
            newItem.JurisdictionCode = newItem.JurisdictionName = newItem.JurisdictionAddress = newItem.JurisdictionTelephone = string.Empty;

            domainContext.SalesTaxCodeJurisdictions.Add(newItem);
            grdMain.FocusOnNewRow(1, newItem, true);
        }

        #endregion === === === 按钮相关: 添加、删除 === === ===


    }//end class

}
