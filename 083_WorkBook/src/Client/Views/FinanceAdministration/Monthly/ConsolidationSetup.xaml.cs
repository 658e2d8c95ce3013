/*
 * Code-behind for a consolidation setup page. For the current company it shows the operating
 * companies being consolidated and a grid that maps account companies to consolidation finance
 * accounts. One CompanySettingsDomainContext feeds both grids and the autocomplete column, and its
 * load and submit flags drive the page's busy state. OnLoadData takes the current company from
 * MainPage, then clears and reloads each entity set for that company id. Account edits are
 * submitted as each cell edit ends, and rows without an account are painted red. Removing an
 * operating company first runs a server check, which may lead to a second confirmation before the
 * row is removed and submitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infrastructure.View;
// using WorkBook.Client.Common.Navigator; (namespace held by no part)
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Resources.Converters; (namespace held by no part)
// using WorkBook.Client.Resources.Styles; (namespace held by no part)
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.CompanySettings;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    [UriMapping("Setup/CompanySettings/ConsolidationSetup") ]
    public partial class ConsolidationSetup : BasePageView
    {
        /// <summary>
        /// All loads, submits and invoke operations on this page go through this context. The grids
        /// are bound directly to its entity sets in the constructor, so clearing a set empties the
        /// matching grid.
        /// </summary>
        CompanySettingsDomainContext domainService;
        /// <summary>
        /// Id of MainPage's current company, captured in OnLoadData. Every query and the add
        /// operation use it, so a call made before the first load uses the default 0.
        /// </summary>
        int compId;

        public ConsolidationSetup()
        {
            InitializeComponent();
            domainService = new CompanySettingsDomainContext();
            OperationCompanyDataGrid.ItemsSource = domainService.ConsolidationCompanies;
            AccountCompanyDataGrid.ItemsSource = domainService.ConsolidationAccountCompanies;
            domainService.PropertyChanged += OnDomainServicePropertyChanged;
            (AccountCompanyDataGrid["WBAConsolidation"] as WBAutoCompleteColumn).ItemsSource = domainService.ConsolidationFinAccounts;
        }

        protected override void OnLoadData(bool isReload)
        {
            // compId must be set before the three loads below, because each query is built from
            // it.
            compId = MainPage.Instance.CurrentCompany.CompID;
            CompanyName.Text = MainPage.Instance.CurrentCompany.CompName;
            GetConsolidatonFinAccount();
            GetConsolidationOperaitonCompanies();
            GetConsolidationAccountCompanies();
        }

        private void GetConsolidationOperaitonCompanies()
        {
            domainService.ConsolidationCompanies.Clear();
            domainService.Load(domainService.GetConsolidationOperationCompaniesQuery(compId));
        }

        private void GetConsolidationAccountCompanies()
        {
            // Commits any open cell edit in the account grid before its items are cleared and
            // reloaded.
            AccountCompanyDataGrid.CommitEdit();
            domainService.ConsolidationAccountCompanies.Clear();
            domainService.Load(domainService.GetConsolidationAccountQuery(compId));            
        }

        /// <summary>
        /// Loads the full company list into Comps, unlike the other loaders, which are filtered by
        /// compId.
        /// </summary>
        private void GetConsolidationCompanies()
        {
            domainService.Comps.Clear();
            domainService.Load(domainService.GetConsolidationCompaniesQuery());
        }

        private void GetConsolidatonFinAccount()
        {
            domainService.ConsolidationFinAccounts.Clear();
            domainService.Load(domainService.GetConsolidationFinAccountsQuery(compId));
        }

        private void OnDomainServicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while either a load or a submit is running. SubmitChangeDomainService reads
            // this flag and does not submit while it is set.
            IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        /// <summary>
        /// Each finished cell edit submits pending changes at once and then recolours the selected
        /// row from its AccId, so a row that now has an account loses its red marking.
        /// </summary>
        private void OnAccountCompanyDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var dataGrid = sender as WBDataGrid;
            if (dataGrid == null)
            {
                return;
            }
            SubmitChangeDomainService();
            SetBackGroundForDataGridRow(dataGrid, dataGrid.GetSelectedRow());
        }
       
        private void OnAccountCompanyDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void OnConsolidationAccountSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void OnAccountCompanyDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            var dataGrid = sender as WBDataGrid;
            SetBackGroundForDataGridRow(dataGrid, e.Row);
        }

        private void SubmitChangeDomainService()
        {
            // Submits only when the context has pending changes and nothing is loading or
            // submitting. A call made while busy is dropped, not queued, so those changes wait for
            // the next trigger.
            if (this.domainService.HasChanges && !IsBusy)
            {
                AccountCompanyDataGrid.CommitEdit();
                this.domainService.SubmitChanges().Completed += SubmitChangesCompleted;
            }
        }

        private void SubmitChangesCompleted(object sender, EventArgs e)
        {
            // The code treats a true result from RIAHelper.CheckError as a failed operation. On
            // success it returns; on failure RejectChanges rolls back all unsaved entity changes.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            this.domainService.RejectChanges();
        }

        private void OnAddCompanyButtonClick(object sender, RoutedEventArgs e)
        {
            var addConsolidationWindow = new AddConsolidationCompanyChildWindow();
            addConsolidationWindow.Show();
            addConsolidationWindow.Closed += OnConsolidationChildWindowClosed;
        }

        private void OnConsolidationChildWindowClosed(object sender, EventArgs e)
        {
            var consolidationWindow = sender as AddConsolidationCompanyChildWindow;
            // Adds the chosen operating company only when the child window closed with
            // DialogResult true; a cancelled or null result does nothing.
            if (consolidationWindow.DialogResult != null && consolidationWindow.DialogResult.Value)
            {
                this.domainService.AddConsolidationCompany(this.compId, consolidationWindow.OperatingCompanyId)
                    .Completed += AddConsolidationCompanyCompleted;
            }
        }

        private void AddConsolidationCompanyCompleted(object sender, EventArgs e)
        {
            // After a successful add, the operating company list is cleared and reloaded so the
            // new row appears.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                GetConsolidationOperaitonCompanies();
            }
        }

        private void OnDeleteCompanyButtonClick(object sender, RoutedEventArgs e)
        {
            if (OperationCompanyDataGrid.SelectedItem == null)
            {
                
                WorkBookMessageInputBox.Show("Please chose an item to delete", "WorkBook", MessageBoxButtons.OK);                
                return;
            }
            var messageBox = new WorkBookMessageInputBox("WorkBook",
                 "Delete this row",
                 MessageBoxButtons.OKCancel, MessageBoxType.Question);
            messageBox.Closed += OnDeleteMessageClosed;
            messageBox.Show();
        }

        private void OnDeleteMessageClosed(object sender, EventArgs e)
        {
            var messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                // On OK, the server check runs with the current employee's RessID and the selected
                // row's CompId and OperatingCompId. ConsolidationSetup_Completed uses its result
                // to decide whether to warn again or delete.
                var deleteRecord = OperationCompanyDataGrid.SelectedItem as ConsolidationCompany;
                domainService.ConsolidationRemoveOperatingCompCheck(MainPage.Instance.CurrentEmployee.RessID, deleteRecord.CompId, deleteRecord.OperatingCompId).Completed += ConsolidationSetup_Completed;
                
            }
        }

        /// <summary>
        /// Handles the second, warning message box; only OK goes on to delete.
        /// </summary>
        private void OnDeleteMessageClosed2(object sender, EventArgs e)
        {
            var messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                DeleteRecord();
            }
        }

        /// <summary>
        /// Removes the selected operating company from the entity set and submits at once. The
        /// removal is only sent if SubmitChangeDomainService finds the page not busy.
        /// </summary>
        private void DeleteRecord()
        {
            var deleteRecord = OperationCompanyDataGrid.SelectedItem as ConsolidationCompany;
            this.domainService.ConsolidationCompanies.Remove(deleteRecord);
            SubmitChangeDomainService();
        }

        void ConsolidationSetup_Completed(object sender, EventArgs e)
        {
            // Assumes the operation returns an int; errors are checked before Value is read.
            var iop = sender as InvokeOperation<int>;
            if (RIAHelper.CheckError(iop, false))
            {
                return;
            }
            // A result of 0 deletes with no further prompt. Any other value, for example 1, shows
            // the consolidation operating company warning and waits for the user's OK before
            // deleting.
            if (iop.Value != 0)
            {
                var messageBox = new WorkBookMessageInputBox("WorkBook",
                    EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.ConsolidationOperatingCompanyWarning),
                    MessageBoxButtons.OKCancel, MessageBoxType.Question);
                messageBox.Closed += OnDeleteMessageClosed2;
                messageBox.Show();
                return;
            }
            DeleteRecord();
        }
        #region methods

        /// <summary>
        /// Colours rows bound to a ConsolidationAccountCompany: red when AccId is null, transparent
        /// otherwise. Null rows and rows with another data context are left unchanged. Called both
        /// when a row loads and after a cell edit.
        /// </summary>
        private void SetBackGroundForDataGridRow(WBDataGrid dataGrid, DataGridRow row)
        {
            if (row != null)
            {
                var converter = row.DataContext as ConsolidationAccountCompany;
                if (converter != null)
                {
                    if (converter.AccId == null)
                    {
                        SetBackGroundColorForCell(dataGrid, row, Colors.Red);
                    }
                    else
                    {
                        SetBackGroundColorForCell(dataGrid, row, Colors.Transparent);
                    }
                }
            }
        }

        /// <summary>
        /// Paints every cell except the one at display index 0, so the first displayed column keeps
        /// its own background. Cells that GUI.GetDataGridCell does not find are skipped, and each
        /// painted cell gets its own new brush.
        /// </summary>
        private void SetBackGroundColorForCell(WBDataGrid dataGrid, DataGridRow row, Color color)
        {
            DataGridCell cell;
            foreach (var col in dataGrid.Columns)
            {
                cell = WorkBook.Client.Common.Utilities.GUI.GetDataGridCell(dataGrid, row, col.DisplayIndex);
                if (col.DisplayIndex > 0 && cell != null)
                {
                    cell.Background = new SolidColorBrush(color);
                }
            }
        }
        #endregion

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }

        private void AccountCompanyDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            
        }

    }
}
