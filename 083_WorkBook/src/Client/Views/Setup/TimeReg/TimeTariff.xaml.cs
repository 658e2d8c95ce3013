/*
 * Edits time tariffs in a grid bound to one TimeAndExpense domain context, and saves every change
 * as soon as it is made. Loading refreshes the tariff query. Ending a cell edit submits pending
 * changes, and adding a row saves a placeholder tariff at once and then focuses it. Removing rows
 * discards other pending edits, deletes the rows, submits, and reloads. The page's busy flag
 * follows the context's loading and submitting state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Client.Controls;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.TimeReg
{
    [UriMapping("Setup/Timereg/Tariff")]
    public partial class TimeTariff : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// One context serves the page for its whole life; the grid shows its TimeTariffs
        /// collection directly.
        /// </summary>
        private TimeAndExpenseDomainContext dc = new TimeAndExpenseDomainContext();

        public TimeTariff()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            DataGridTariff.ItemsSource = dc.TimeTariffs;
            dc.PropertyChanged += dc_PropertyChanged;
            DataGridTariff.RemovingSelectedRows += DataGridTariff_RemovingSelectedRows;
            DataGridTariff.AddingNewRow += DataGridTariff_AddingNewRow;
        }

        void dc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so busy clears once both loading and
            // submitting have ended.
            IsBusy = (dc.IsLoading || dc.IsSubmitting);
        }

        #region incremental data

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            dc.Refresh<WorkBook.Server.Services.JobBook.Status.TimeTariff>(dc.GetTimeTariffQuery());
        }

        #endregion

        private void DataGridTariff_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Cancelled edits and edits made while a load or submit is running are not saved here.
            if (e.EditAction == DataGridEditAction.Cancel)
                return;
            if (dc.IsLoading || dc.IsSubmitting)
                return;
            if (dc.HasChanges)
            {
                // The grid edit is committed before SubmitChanges so that the submit includes the
                // edited value.
                DataGridTariff.CommitEdit();
                dc.SubmitChanges();
            }
        }


        private void New_Click(object sender, RoutedEventArgs e)
        {
            DataGridTariff.AddNewRow();
        }

        private void Del_Click(object sender, RoutedEventArgs e)
        {
            DataGridTariff.RemoveSelectedRows();
        }

        private void DataGridTariff_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Unsaved edits are discarded first, so the submit below carries only the deletions.
            dc.RejectChanges();
            DataGridTariff.CancelEdit();
            // ToArray takes a copy of the selected entities before any of them is removed from the
            // collection.
            foreach (WorkBook.Server.Services.JobBook.Status.TimeTariff t in entities.Cast<object>().ToArray())
            {
                dc.TimeTariffs.Remove(t);
            }
            dc.SubmitChanges().Completed += (s2, e2) =>
            {
                // Reloads after the submit completes, so the grid reflects the server's state.
                OnLoadData(LoadDataOperationArgs.Reload);
            };
        }

        private void DataGridTariff_AddingNewRow()
        {
            // Adding is ignored while the context is busy, so the row click does nothing.
            if (dc.IsLoading || dc.IsSubmitting)
                return;
            // Saved right away with the name "<New>" and marked active; focus moves to the row
            // only after the submit completes.
            var newTariff = new WorkBook.Server.Services.JobBook.Status.TimeTariff() { TariffName = "<New>", IsActive = true };
            dc.TimeTariffs.Add(newTariff);
            dc.SubmitChanges().Completed += (s2, e2) =>
            {
                DataGridTariff.FocusOnNewRow(0, newTariff, true);
            };
        }
    }
}
