/*
 * Shows expense entry import history records in an editable grid inside a child window, with one
 * batch load that fills both the history records and the acts. Each finished cell edit is
 * committed and then submitted straight away, but only when the context is idle, has pending
 * changes and passes validation. Comboboxes inside the grid list the acts and write the chosen
 * act's AID back into their row's record. OK and Cancel only set DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    public partial class HistoryDataForm : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {

        private PersonalExpenseEntryImportDomainContext domainContext = new PersonalExpenseEntryImportDomainContext();

        public HistoryDataForm()
        {
            InitializeComponent();
            // The grid is bound to the live collection before loading, so rows appear as the batch
            // load fills it.
            this.ExpenseHistoryGrid.ItemsSource = domainContext.ExpenseEntryImportHistoryAIDs;

            // use "BatchLoader" to retrieve multiple types of data at once
            BatchLoader batchLoader = new BatchLoader(domainContext);
            // Both collections are emptied before the queries are queued, so the grid and
            // comboboxes show only what this batch returns.
            domainContext.ExpenseEntryImportHistoryAIDs.Clear();
            domainContext.Acts.Clear();
            batchLoader.Add(domainContext.GetActQuery());
            batchLoader.Add(domainContext.GetExpenseEntryImportHistoryAIDQuery());
            batchLoader.Execute(null).Completed += OnLoadDataCompleted;
        }

        private void OnLoadDataCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ExpenseHistoryGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as WorkBook.Client.Controls.CustomDataGrid).CommitEdit();
            // Any one of these conditions blocks the submit: a load or submit in progress, no
            // pending changes, or a validation error on an entity.
            if (!(domainContext.IsLoading || domainContext.IsSubmitting || !domainContext.HasChanges || RIAHelper.HasValidationError(domainContext)))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void OnComboboxLoad(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox combobox = sender as WBAutoCompleteComboBox;

            combobox.ItemsSource = domainContext.Acts;
            // With SelectedValuePath set to "AID", the selected value is the act's AID, not the
            // act object.
            combobox.SelectedValuePath = "AID";

            System.Windows.Data.Binding binding = new System.Windows.Data.Binding("AID");
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            // Two-way binding to the row's AID makes the box show the act matching the row's
            // current AID, and choosing an act writes that act's AID into the row.
            combobox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);

            // The row shown by this combobox is taken from the grid row that contains it.
            DataGridRow row = DataGridRow.GetRowContainingElement(combobox);
            // If the combobox is not inside a grid row, it keeps its inherited DataContext.
            if (row != null) combobox.DataContext = row.DataContext;
        }

        private void OnTextLoad(object sender, RoutedEventArgs e)
        {
        }
    }
}
