/*
 * A finance report setup page with a main grid of FinAccGrp groups and three sub-grids, of which
 * updateSubGrid shows one according to the selected group's AccGrpType. Type 2 shows account rows
 * from FinAccGrpCalcAccs, and types 3 and 4 show FinAccGrpCalcs rows in a sum or a divide grid.
 * Adds, removals and edits all go into the shared context dc, and dc_PropertyChanged submits them
 * as soon as HasChanges turns true while nothing is loading or submitting, so the page has no save
 * step. Selecting a group, or ending an auto-complete edit in the main grid, clears the sub-grid
 * collection and loads that group's rows. New sub-grid rows take their AccGrpId from the group
 * selected in the main grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.FinanceReports;
using WorkBook.UI;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.FinanceReports
{
    [UriMapping("Setup/FinanceSetting/ReportConfigurationAccountSetup")]
    public partial class ReportConfigurationAccountSetup : global::Infrastructure.View.BasePageView
    {
        public ReportConfigurationAccountSetup()
        {
            InitializeComponent();

            // This handler drives both the busy flag and the automatic submit.
            dc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(dc_PropertyChanged);
            mainDataGrid.ItemsSource = dc.FinAccGrps;
            mainDataGrid.AddingNewRow += new Controls.WBDataGrid.AddingRowDelegate(mainDataGrid_AddingNewRow);
            mainDataGrid.RemovingRow += new Controls.WBDataGrid.RemovingeRowDelegate(mainDataGrid_RemovingRow);

            accountSumDataGrid.ItemsSource = dc.FinAccGrpCalcAccs;
            accountSumDataGrid.AddingNewRow += new Controls.WBDataGrid.AddingRowDelegate(accountSumDataGrid_AddingNewRow);
            accountSumDataGrid.RemovingRow += new Controls.WBDataGrid.RemovingeRowDelegate(accountSumDataGrid_RemovingRow);

            groupSumDataGrid.ItemsSource = dc.FinAccGrpCalcs;
            groupSumDataGrid.AddingNewRow += new Controls.WBDataGrid.AddingRowDelegate(groupSumDataGrid_AddingNewRow);
            groupSumDataGrid.RemovingRow += new Controls.WBDataGrid.RemovingeRowDelegate(groupSumDataGrid_RemovingRow);

            // The sum and divide grids share FinAccGrpCalcs; only visibility decides which one the
            // user sees, and clearing the collection empties both.
            groupDivideDataGrid.ItemsSource = dc.FinAccGrpCalcs;
            groupDivideDataGrid.AddingNewRow += new Controls.WBDataGrid.AddingRowDelegate(groupDivideDataGrid_AddingNewRow);
            groupDivideDataGrid.RemovingRow += new Controls.WBDataGrid.RemovingeRowDelegate(groupDivideDataGrid_RemovingRow);
        }

        private void dc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsSubmitting || dc.IsLoading;
            //尚未處理所有資料交付時發生例外
            if (e.PropertyName == "HasChanges" && !this.IsBusy && dc.HasChanges)
            {
                // Runs only on the HasChanges notification while idle and with pending changes, so
                // each add, remove or edit is sent right away.
                dc.SubmitChangesAndHandleErrors();

            }
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so dc already exists when the
        /// constructor subscribes to it.
        /// </summary>
        private ReportConfigurationAccountSetupDomainContext dc = new ReportConfigurationAccountSetupDomainContext(); 
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Any other load reason leaves the data as it is.
            if (e == LoadDataOperationArgs.Initialize || e == LoadDataOperationArgs.CompanyChanged || e == LoadDataOperationArgs.Save)
            {
                // RefreshCurrent replaces cached values with server values, and false keeps a
                // failed load from throwing so CheckError can handle it; after a successful load
                // the sub-grid is rebuilt for the current selection.
                dc.Load(dc.GetFinAccGrpQuery(), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, false).Completed += 
                    new EventHandler(delegate(object ss, EventArgs ee)
                {
                    global::System.ServiceModel.DomainServices.Client.LoadOperation op = ss as global::System.ServiceModel.DomainServices.Client.LoadOperation;
                    if (!op.CheckError())
                    {
                        this.mainDataGrid_SelectionChanged(null, null);
                    }
                });

                // Accounts of the current company, which feed the account auto-complete column in
                // the account grid.
                dc.Load(dc.GetFinAccountsQuery(MainPage.Instance.CurrentCompany.CompID), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, false).Completed += 
                    new EventHandler(delegate(object ss, EventArgs ee)
                {
                    System.ServiceModel.DomainServices.Client.LoadOperation op = ss as global::System.ServiceModel.DomainServices.Client.LoadOperation;
                    op.CheckError();
                });
            }
        }

        //Event Rutine --> Main Grid
        #region Region Event Rutine --> Main Grid

        private void mainGridAddRow_Button(object sender, RoutedEventArgs e)
        {
            mainDataGrid.AddNewRow();
        }

        private void mainGridRemoveRow_Button(object sender, RoutedEventArgs e)
        {
            if (mainDataGrid.SelectedItem != null)
            {
                // The removal sets HasChanges, which triggers the automatic submit.
                dc.FinAccGrps.Remove(mainDataGrid.SelectedItem as FinAccGrp);
            }
        }

        private void mainDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            updateSubGrid();
        }

        private void updateSubGrid()
        {
            if (mainDataGrid.SelectedItem != null)
            {
                FinAccGrp item = mainDataGrid.SelectedItem as FinAccGrp;

                gridSplitter.Visibility = Visibility.Visible;
                subGridToolbar.Visibility = Visibility.Visible;

                // Example: selecting a group with AccGrpType 3 shows groupSumDataGrid, clears
                // FinAccGrpCalcs and loads that group's rows with the group-sum query.
                switch (item.AccGrpType)
                {
                    case 2:
                        accountSumDataGrid.Visibility = Visibility.Visible;
                        groupSumDataGrid.Visibility = Visibility.Collapsed;
                        groupDivideDataGrid.Visibility = Visibility.Collapsed;

                        if (dc.FinAccGrpCalcAccs.Count > 0)
                        {
                            // Any edit in progress is cancelled before its rows are cleared from
                            // the collection the grid shows.
                            accountSumDataGrid.CancelEdit();
                            dc.FinAccGrpCalcAccs.Clear();
                        }
                        dc.Load(dc.GetFinAccGrpCalcAccForSubGridAccountSumQuery(item.AccGrpId, MainPage.Instance.CurrentCompany.CompID));
                        break;
                    case 3:
                        accountSumDataGrid.Visibility = Visibility.Collapsed;
                        groupSumDataGrid.Visibility = Visibility.Visible;
                        groupDivideDataGrid.Visibility = Visibility.Collapsed;

                        if (dc.FinAccGrpCalcs.Count > 0)
                        {
                            // Both group grids are cancelled because they are bound to the same
                            // collection that is about to be cleared.
                            groupDivideDataGrid.CancelEdit();
                            groupSumDataGrid.CancelEdit();
                            dc.FinAccGrpCalcs.Clear();
                        }
                        dc.Load(dc.GetFinAccGrpCalcForGroupSumQuery(item.AccGrpId));
                        break;
                    case 4:
                        accountSumDataGrid.Visibility = Visibility.Collapsed;
                        groupSumDataGrid.Visibility = Visibility.Collapsed;
                        groupDivideDataGrid.Visibility = Visibility.Visible;

                        if (dc.FinAccGrpCalcs.Count > 0)
                        {
                            groupDivideDataGrid.CancelEdit();
                            groupSumDataGrid.CancelEdit();
                            dc.FinAccGrpCalcs.Clear();
                        }
                        dc.Load(dc.GetFinAccGrpCalcForGroupDivideQuery(item.AccGrpId));
                        break;
                    default:
                        // A group type outside 2 to 4 throws here, so a new type value needs its
                        // own case.
                        throw new ArgumentOutOfRangeException("AccGrpType", "The AccGrpType was not 2,3 or 4 as excepted");
                }
            }
            else
            {
                // With no selection only the splitter and toolbar are hidden; the sub-grids keep
                // their visibility and rows.
                gridSplitter.Visibility = Visibility.Collapsed;
                subGridToolbar.Visibility = Visibility.Collapsed;
            }
        }

        private void mainDataGrid_AddingNewRow()
        {
            FinAccGrp newItem = new FinAccGrp();
            // Example: existing GrpIndex values 1, 4 and 2 give the new group 5; with no groups it
            // gets 1.
            newItem.GrpIndex = (dc.FinAccGrps.Count == 0) ? 1 : dc.FinAccGrps.Max(x => x.GrpIndex) + 1;
            newItem.AccGrpTitle = "New Group";
            // New groups start as type 2, so updateSubGrid will show the account grid for them.
            newItem.AccGrpType = 2;//2:計算賬戶

            dc.FinAccGrps.Add(newItem);

            // Places the new row in edit at column index 1.
            mainDataGrid.FocusOnNewRow(1, newItem, true);
        }

        private void mainDataGrid_RemovingRow(object entity)
        {
            dc.FinAccGrps.Remove(entity as FinAccGrp);
        }

        #endregion

        //Event Routine --> subgrids
        #region Region Event Routine --> subgrids

        private void subGridAddRow_Button(object sender, RoutedEventArgs e)
        {
            // Adds to whichever sub-grid is visible; with none visible nothing happens.
            if (accountSumDataGrid.Visibility == Visibility.Visible)
            {
                accountSumDataGrid.AddNewRow();
            }
            else if (groupSumDataGrid.Visibility == Visibility.Visible)
            {
                groupSumDataGrid.AddNewRow();
            }
            else if (groupDivideDataGrid.Visibility == Visibility.Visible)
            {
                groupDivideDataGrid.AddNewRow();
            }
        }

        private void subGridRemoveRow_Button(object sender, RoutedEventArgs e)
        {
            // Each branch also needs a selected row, so with nothing selected in the visible grid
            // nothing is removed.
            if (accountSumDataGrid.Visibility == Visibility.Visible && accountSumDataGrid.SelectedItem != null)
            {
                dc.FinAccGrpCalcAccs.Remove(accountSumDataGrid.SelectedItem as System.ServiceModel.DomainServices.Client.Entity);
            }
            else if (groupSumDataGrid.Visibility == Visibility.Visible && groupSumDataGrid.SelectedItem != null)
            {
                dc.FinAccGrpCalcs.Remove(groupSumDataGrid.SelectedItem as System.ServiceModel.DomainServices.Client.Entity);
            }
            else if (groupDivideDataGrid.Visibility == Visibility.Visible && groupDivideDataGrid.SelectedItem != null)
            {
                dc.FinAccGrpCalcs.Remove(groupDivideDataGrid.SelectedItem as System.ServiceModel.DomainServices.Client.Entity);
            }
        }

        private void accountSumACB_Loading(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteColumn)sender).ItemsSource = dc.FinAccounts;
        }

        private void accountSumDataGrid_RemovingRow(object entity)
        {
            dc.FinAccGrpCalcAccs.Remove(entity as System.ServiceModel.DomainServices.Client.Entity);
        }

        private void accountSumDataGrid_AddingNewRow()
        {
            FinAccGrpCalcAcc newItem = new FinAccGrpCalcAcc();
            // Needs a group selected in the main grid, since the new row takes that group's id.
            newItem.AccGrpId = (mainDataGrid.SelectedItem as FinAccGrp).AccGrpId;
            newItem.CompId = MainPage.Instance.CurrentCompany.CompID;

            dc.FinAccGrpCalcAccs.Add(newItem);

            accountSumDataGrid.FocusOnNewRow(0, newItem, true);
        }

        private void finAccGrpACB_Loading(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteColumn)sender).ItemsSource = dc.FinAccGrps.Where(x => x.AccGrpType < 4).OrderBy(x => x.GrpIndex);
        }

        private void groupSumDataGrid_RemovingRow(object entity)
        {
            dc.FinAccGrpCalcs.Remove(entity as System.ServiceModel.DomainServices.Client.Entity);
        }

        private void groupSumDataGrid_AddingNewRow()
        {
            FinAccGrpCalc newItem = new FinAccGrpCalc();
            newItem.AccGrpId = (mainDataGrid.SelectedItem as FinAccGrp).AccGrpId;
            // New calculation rows start with the "+" operator.
            newItem.CalcType = "+";

            dc.FinAccGrpCalcs.Add(newItem);

            groupSumDataGrid.FocusOnNewRow(0, newItem, true);
        }

        private void groupDivideDataGrid_RemovingRow(object entity)
        {
            dc.FinAccGrpCalcs.Remove(entity as System.ServiceModel.DomainServices.Client.Entity);
        }

        private void groupDivideDataGrid_AddingNewRow()
        {
            // Built the same way as a sum row; the grid shown is the only difference.
            FinAccGrpCalc newItem = new FinAccGrpCalc();
            newItem.AccGrpId = (mainDataGrid.SelectedItem as FinAccGrp).AccGrpId;
            newItem.CalcType = "+";

            dc.FinAccGrpCalcs.Add(newItem);

            groupDivideDataGrid.FocusOnNewRow(0, newItem, true);
        }

        #endregion

        private void mainDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Only auto-complete column edits rebuild the sub-grid, which then follows the row's
            // current values.
            if (e.Column is WBAutoCompleteColumn)
            {
                updateSubGrid();
            }
        }

    }
}
