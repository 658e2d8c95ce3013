/*
 * Edits one employee's hourly-price rows in a grid bound to a RIA domain context, and saves each
 * change to the server as soon as it is made. Setting EmpId only stores the id. Rows are fetched
 * when OnLoadData runs with a value present, and the grid is bound to the context's EmpHrsPrices
 * set once that load completes. Cell edits, row removals and row additions each call
 * SubmitChanges, but only when the context has pending changes and is neither loading nor
 * submitting. A new row gets today's date and the current EmpId before it is submitted, and after
 * a successful submit the grid focuses the last row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View.HotKeys;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class HoursPrice : BaseUserControlView
    {
        private int? empId;
        private EmployeeSettingsDomainContext domainContext;
        public HoursPrice()
        {
            InitializeComponent();
            this.domainContext = new EmployeeSettingsDomainContext();
            this.HourPriceGrid.AddedNewRow += new Controls.CustomDataGrid.ItemSourceChangedHandler(HourPriceGrid_AddNewRow);
            this.HourPriceGrid.RemovedRow += new Controls.CustomDataGrid.ItemSourceChangedHandler(HourPriceGrid_RemoveRow);
            PressHotKeys += HourPrice_PressHotKeys;
        }

        public int? EmpId
        {
            get { return empId; }
            set
            {
                // Only a different value raises the notification, so assigning the same id again
                // does nothing.
                if (empId != value)
                {
                    empId = value;
                    NotifyPropertyChanged("EmpId");
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (EmpId.HasValue)
            {
                this.LoadFormData();
            }
        }

        private void LoadFormData()
        {
            // Any pending grid edit is committed before the entity set the grid is bound to gets
            // cleared.
            this.HourPriceGrid.CommitEdit();
            // Clearing first removes the rows of a previously shown employee, so only the
            // requested employee's rows remain after the load.
            this.domainContext.EmpHrsPrices.Clear();
            this.domainContext.Load<Server.Services.Setup.EmployeeSettings.EmpHrsPrice>(this.domainContext.GetEmpHrsPriceByEmpIdQuery(this.EmpId.Value)).Completed += GetEmpHrsPriceByEmpId_Completed;
        }

        private void GetEmpHrsPriceByEmpId_Completed(object sender, EventArgs e)
        {
            // The grid is bound to the whole EmpHrsPrices set, not just this load's results; the
            // clear before loading keeps the two the same.
            this.HourPriceGrid.ItemsSource = this.domainContext.EmpHrsPrices;
        }

        private void HourPriceGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            //Commit this add operation
            this.HourPriceGrid.CommitEdit();

            // These guards stop a second submit from starting while one is running or rows are
            // loading. An edit made during that time stays pending until the next event that
            // triggers a submit.
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting && !this.domainContext.IsLoading)
            {
                this.domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }

        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            var op = sender as OperationBase;
            // Errors from the operation go to RIAHelper.CheckError; nothing else happens on
            // completion.
            RIAHelper.CheckError(op, false);
        }

        private void HourPriceGrid_RemoveRow(object entity)
        {
            // Pending changes are submitted under the same guards as a cell edit.
            if (this.domainContext.HasChanges && !this.domainContext.IsLoading && !this.domainContext.IsSubmitting)
            {
                this.domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }

        private void HourPriceGrid_AddNewRow(object entity)
        {
            if (entity is WorkBook.Server.Services.Setup.EmployeeSettings.EmpHrsPrice)
            {
                var newHoursPrice = entity as WorkBook.Server.Services.Setup.EmployeeSettings.EmpHrsPrice;
                // The valid-from date is today's date with its kind set to Unspecified, so it
                // carries no local or UTC marking.
                newHoursPrice.ValidFrom = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                // EmpId.Value throws InvalidOperationException when EmpId is null.
                newHoursPrice.EmpId = this.EmpId.Value;
                this.UpdateDataAndForcusRow();
            }
        }
        private void UpdateDataAndForcusRow()
        {
            if (this.domainContext.HasChanges && !this.domainContext.IsLoading && !this.domainContext.IsSubmitting)
            {
                this.domainContext.SubmitChanges().Completed += OnSubmitChangeCompletedAndFocus;
            }
        }
        private void OnSubmitChangeCompletedAndFocus(object sender, EventArgs e)
        {
            var op = sender as SubmitOperation;
            // The code continues only when CheckError returns false for the submit operation.
            if (!RIAHelper.CheckError(op, false))
            {
                // Requiring a count above zero keeps the SelectedIndex set below from becoming -1
                // on an empty grid.
                if ((this.HourPriceGrid.ItemsSource as EntitySet<WorkBook.Server.Services.Setup.EmployeeSettings.EmpHrsPrice>).Count > 0)
                {
                    Dispatcher _dispatcher = this.HourPriceGrid.Dispatcher;
                    Action _action = () =>
                    {
                        this.HourPriceGrid.Focus();
                        int count = (this.HourPriceGrid.ItemsSource as EntitySet<WorkBook.Server.Services.Setup.EmployeeSettings.EmpHrsPrice>).Count;
                        // This selects the last row; with 3 rows, that is index 2.
                        this.HourPriceGrid.SelectedIndex = count - 1;
                        // The grid scrolls using the second column and then makes the first column
                        // current, so both lines need at least two columns.
                        this.HourPriceGrid.ScrollIntoView(this.HourPriceGrid.SelectedItem, this.HourPriceGrid.Columns[1]);
                        this.HourPriceGrid.CurrentColumn = this.HourPriceGrid.Columns[0];
                        this.HourPriceGrid.UpdateLayout();
                    };
                    // BeginInvoke queues the action to run later on the grid's dispatcher instead
                    // of running it inside this completion handler.
                    _dispatcher.BeginInvoke(_action);
                }
            }
        }
        private void HourPrice_PressHotKeys(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.CreateNew)
            {
                HourPriceGrid.AddNew();
            }
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.Delete)
            {
                HourPriceGrid.RemoveCurrentRow();
            }
            // Every hot key is marked handled, including ones other than CreateNew and Delete.
            e.Handled = true;
        }
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            this.HourPriceGrid.AddNew();
        }

        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            this.HourPriceGrid.RemoveCurrentRow();
        }

    }
}
