/*
 * A view that edits one employee's hourly price and billable-target rows in a grid bound to
 * EmpHrsPrices of a domain context from its XAML resources. Setting a non-zero EmpId loads the
 * rows. Add and delete call server operations and then reload, and each successful reload focuses
 * the grid and selects the last row. Cell edits are submitted at once unless the context has
 * validation errors or is busy, and a failed submit rejects all changes. Binding errors are
 * recorded in isValue so that the data source's loading event can cancel and reject a bad pending
 * edit.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using WorkBook.Client.Views;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Excel; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.UI.Infrastructure.Services.Message; (namespace held by no part)
using System;
using WorkBook.Server.Services;

using System.Windows.Browser;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.CustomExcel; (namespace held by no part)


namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class RateAndBillableTargets : BaseUserControlView
    {
        /// <summary>
        /// Taken from resources in the constructor; every load, add, delete and submit goes through
        /// it.
        /// </summary>
        EmployeeSettingsDomainContext gridQuery;
        private int empId;
        public int EmpId
        {
            get
            {
                return empId;
            }
            set
            {
                empId = value;
                NotifyPropertyChanged("EmpId");
                // Zero runs no query, and the grid keeps whatever it already holds.
                if (EmpId != 0)
                {
                    gridQuery.Refresh(gridQuery.GetEmpHrsPriceByEmpIdQuery(value)).Completed += RateAndBillableTargets_Completed;
                }
            }
        }
        /// <summary>
        /// Starts true and turns false when the grid adds a binding validation error; only
        /// GetEmpHrsPrice_LoadingData sets it back to true.
        /// </summary>
        bool isValue=true;

        public RateAndBillableTargets() : base()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            gridQuery = Resources["domainContext"] as EmployeeSettingsDomainContext;
            gridQuery.PropertyChanged += (ss, ee) => { this.IsBusy = gridQuery.IsBusy(); };
            // Registers for binding validation errors raised from the grid and its cells, which
            // feed isValue.
            Validation.AddErrorHandler(HourPriceGrid, new EventHandler<ValidationErrorEventArgs>(HourPriceGrid_BindingValidationError));
            HourPriceGrid.ItemsSource = gridQuery.EmpHrsPrices;
        }
        void HourPriceGrid_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            // Only added errors that carry content count; a removed error does not restore the
            // flag before the next loading event.
            if (e.Action == ValidationErrorEventAction.Added)
            {
                if (e.Error != null && e.Error.ErrorContent != null)
                {
                    isValue = false;
                }
            }
        }

        /// <summary>
        /// Add new row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            EmpHrsPrice EmpHrsPriceItem = HourPriceGrid.SelectedItem as EmpHrsPrice;
            // The server creates the row; the grid receives it only through the reload in
            // AddRateAndBillableTargets_Completed.
            gridQuery.AddEmpHrsPrice(MainPage.Instance.CurrentAccount.UserID, empId).Completed += AddRateAndBillableTargets_Completed;
        }

        private void AddRateAndBillableTargets_Completed(object sender, EventArgs e)
        {

            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
               // Clearing before the refresh drops local rows, so the list matches the server
               // after the insert; the completion handler then selects the last row.
               gridQuery.EmpHrsPrices.Clear();
               gridQuery.Refresh(gridQuery.GetEmpHrsPriceByEmpIdQuery(EmpId)).Completed+=RateAndBillableTargets_Completed;
            }
        }


        /// <summary>
        /// Delete current row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            EmpHrsPrice EmpHrsPriceItem = HourPriceGrid.SelectedItem as EmpHrsPrice;
            if (EmpHrsPriceItem == null)
                return;
            // Deletion goes through a server operation by RecId rather than by removing the entity
            // locally; the row leaves the grid only on the following reload.
            int recId = EmpHrsPriceItem.RecId;
            gridQuery.DeleteEmpHrsPrice(MainPage.Instance.CurrentAccount.UserID, recId).Completed += DeleteRateAndBillableTargets_Completed;
        }

        private void DeleteRateAndBillableTargets_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Unlike the add path, this path does not clear the list first.
                gridQuery.Refresh(gridQuery.GetEmpHrsPriceByEmpIdQuery(EmpId)).Completed += RateAndBillableTargets_Completed;

            }
        }

        private void RateAndBillableTargets_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                HourPriceGrid.ItemsSource = gridQuery.EmpHrsPrices;
                HourPriceGrid.Focus();
                // With 5 rows this selects index 4; with an empty list it is -1, which leaves no
                // row selected.
                int selIndex = gridQuery.EmpHrsPrices.Count -1;
                HourPriceGrid.SelectedIndex = selIndex;
                HourPriceGrid.UpdateLayout();
            }
        }

        /// <summary>
        /// call method with "commitEdit" method for "DataGrid" after edit cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HourPriceGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // While any entity has a validation error or a load or submit is running, the edit is
            // left uncommitted and nothing is submitted.
            if (gridQuery.HasValidationError() || gridQuery.IsBusy())
            {
                return;
            }
            DataGrid modifiedDataGrid = (DataGrid)sender;

            // Committing pushes the cell value into the entity so that HasChanges can see it.
            modifiedDataGrid.CommitEdit();

            if (gridQuery.HasChanges)
            {
                gridQuery.SubmitChanges().Completed += delegate(object ss, EventArgs ee)
                {
                    if ((ss as OperationBase).HasError)
                    {
                        // Rejecting discards every pending change in the context, not just this
                        // cell.
                        gridQuery.RejectChanges();
                    }
                };
            }

        }
        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
        }

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
           
        }

        private void GetEmpHrsPrice_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // A binding error occurred since the last reset: the grid edit is cancelled and the
            // changes are rejected before data loads, then the flag is cleared.
            if (!isValue)
            {
                HourPriceGrid.CancelEdit();
                gridQuery.RejectChanges();
                isValue = true;
            }
            // The same reset runs when the data source's view cannot add or cannot remove items.
            if (!(sender as WBDomainDataSource).DataView.CanRemove || !(sender as WBDomainDataSource).DataView.CanAdd)
            {
                HourPriceGrid.CancelEdit();
                gridQuery.RejectChanges();
                isValue = true;
            }
        }
    }
}
