/*
 * Shows and edits a company's residual cost codes (ArpEqCost entities) in a grid. Loading clears
 * the entity set and batches a cost-account query with the cost-code query. Adding opens a child
 * window, and the account picked there goes to an add service call. Grid removal goes to a delete
 * call. Both calls end in one handler, which reloads on a zero result or otherwise shows a message
 * for the returned code. After an add, the flag isSelectAccount makes the next load completion
 * select the row with the highest id. Cell edits are committed and submitted straight away.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance.ResidualCostCodes;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/ResidualCostCodes")]
    public partial class ResidualCostCodes : BasePageView
    {
        ResidualCostCodesDomainContext domainContext;
        /// <summary>
        /// Read once in the constructor, so this page keeps working against the company current at
        /// that moment.
        /// </summary>
        int compId;
        /// <summary>
        /// Set just before the add call; it tells OnLoadDataCompleted to move the selection to the
        /// newly created row.
        /// </summary>
        bool isSelectAccount;
        private bool _isreadonly = false;



        /// <summary>
        /// Setting this only toggles the toolbar and raises a notification; DisableResidualCostCode
        /// also makes the grid itself read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _isreadonly;
            }

            set
            {
                _isreadonly = value;
                if (value)
                    this.ToolBarBorder.Visibility = Visibility.Collapsed;
                else
                    this.ToolBarBorder.Visibility = Visibility.Visible;

                NotifyPropertyChanged("IsReadOnly");

            }
        }

        public ResidualCostCodes()
        {
            compId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();
            // Must run after InitializeComponent, because the setter touches ToolBarBorder, which
            // exists only once the XAML is loaded.
            IsReadOnly = false;

            domainContext = new ResidualCostCodesDomainContext();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            ResidualCostCodesCustomDataGrid.AddingNewRow += ResidualCostCodesCustomDataGrid_AddingNewRow;
            ResidualCostCodesCustomDataGrid.RemovingRow += ResidualCostCodesCustomDataGrid_RemovingRow;
            // The grid is bound directly to the context's entity set, so loaded, added or removed
            // entities appear without rebinding.
            this.ResidualCostCodesCustomDataGrid.ItemsSource = domainContext.ArpEqCosts;

        }

        private void ResidualCostCodesCustomDataGrid_RemovingRow(object entity)
        {
            // The id comes from the grid's SelectedItem, not from the entity argument, so a row
            // must be selected when removal starts. Deletion shares the add completion handler, so
            // a zero result also triggers a reload.
            domainContext.FinanceBasicDeleteSetting(WebContext.Current.User.UserID, compId, ((ArpEqCost)ResidualCostCodesCustomDataGrid.SelectedItem).ArpEqCostId).Completed += FinanceBasicAddSetting_Completed;
        }

        private void ResidualCostCodesCustomDataGrid_AddingNewRow()
        {
            // The child window gets this same domain context, so anything it loads or changes
            // lives in the set this page shows.
            CreateNewResidualChildWindow CreateNewChildWindow = new CreateNewResidualChildWindow(domainContext);
            CreateNewChildWindow.SelectAccount += CreateNewChildWindow_SelectAccount;
            CreateNewChildWindow.Show();

        }

        protected override void OnLoadData(bool isReload)
        {
            // Clearing first stops rows deleted on the server from staying in the grid after the
            // reload.
            domainContext.ArpEqCosts.Clear();

            BatchLoader batch = new BatchLoader(domainContext);
            // Cost accounts are loaded alongside so CostAccountComboBox_Loaded can bind the
            // autocomplete column to domainContext.CostAccounts.
            batch.Add(domainContext.GetCostAccountByCompIdQuery(compId));
            batch.Add(domainContext.GetArpEqCostByCompIdQuery(compId));
            batch.Execute(OnLoadDataCompleted);
        }

        private void OnLoadDataCompleted(object sender, EventArgs e)
        {
            this.ResidualCostCodesCustomDataGrid.Focus();

            // With an empty set the flag is not reset, so a later load would still try to select
            // the newest row.
            if (isSelectAccount && this.domainContext.ArpEqCosts.Count > 0)
            {
                isSelectAccount = false;
                // The highest id is taken as the new row: with ids 3, 7 and 12, the row with id 12
                // is selected.
                int? newArpEqCostId = this.domainContext.ArpEqCosts.Max(c => c.ArpEqCostId);
                if (newArpEqCostId.HasValue)
                    this.ResidualCostCodesCustomDataGrid.SelectedItem = this.domainContext.ArpEqCosts.Where(c => c.ArpEqCostId == newArpEqCostId.Value).FirstOrDefault();
            }
        }

        private void CreateNewButton_Click(object sender, RoutedEventArgs e)
        {
            this.ResidualCostCodesCustomDataGrid.AddNewRow();
        }

        void CreateNewChildWindow_SelectAccount(int selectedAccount)
        {
            this.isSelectAccount = true;
            domainContext.FinanceBasicAddSetting(WebContext.Current.User.UserID, compId, selectedAccount).Completed += FinanceBasicAddSetting_Completed;
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            this.ResidualCostCodesCustomDataGrid.RemoveCurrentRow();
        }

        private void ResidualCostCodesCustomDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first pushes the edited cell value into the entity, so HasChanges in
            // UpdateDomainService sees it.
            ResidualCostCodesCustomDataGrid.CommitEdit();

            UpdateDomainService();
        }

        private void CostAccountComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteColumn comboBox = sender as WBAutoCompleteColumn;
            if (comboBox != null)
                comboBox.ItemsSource = domainContext.CostAccounts;
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void FinanceBasicAddSetting_Completed(object sender, EventArgs e)
        {
            // The invoke returns an int status, and 0 counts as success. For example, a result of
            // 2 reloads nothing and shows the text EnumMessageBasicSettingHelper maps for 2.
            var result = ((InvokeOperation<int>)sender).Value;
            if (result == 0)
            {
                LoadData();
            }
            else
            {
                var message = EnumMessageBasicSettingHelper.GetMessage(result);
                var childWindow = new WorkBookMessageInputBox("Workbook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                childWindow.Show();
            }
        }

        private void UpdateDomainService()
        {
            // Submission is skipped while loading or submitting; those changes stay pending until
            // a later cell edit calls this again.
            if (domainContext.HasChanges && !IsBusy)
            {
                // Invalid entities are never submitted; the changes remain in the context until
                // corrected.
                if (!RIAHelper.HasValidationError(domainContext))
                {
                    RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                }
            }
        }

        public void DisableResidualCostCode(bool value)
        {
            // Unlike the IsReadOnly setter, this blocks grid editing as well and raises no
            // property notification.
            this.ResidualCostCodesCustomDataGrid.IsReadOnly = value;
            if (value)
                this.ToolBarBorder.Visibility = Visibility.Collapsed;
            else
                this.ToolBarBorder.Visibility = Visibility.Visible;
        }
    }
}
