/*
 * Shows and edits the phases of one invoice in a data grid backed by a single
 * JobInvoiceDomainContext. A converter is also included that turns a bound value into an enabled
 * flag. Phases are loaded by InvoiceID and shown through a PagedCollectionView sorted by PhaseNum.
 * Edits made in cells are checked for duplicate phase numbers and then submitted. Move up, move
 * down, renumber and delete-empty actions call server operations and reload the grid when they
 * finish. The isFocus and selectedJobFakPhase fields carry the moved phase across that reload so
 * it can be selected again, and IsBusy follows the context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls;
using WorkBook.UI.Infrastructure.View.HotKeys;
using Infrastructure.View;
using WorkBook.Client.Views.Invoice;

namespace WorkBook.Client.Views.Invoice
{
    /// <summary>
    /// With the parameter "SubInv", a JobInvoice whose IsSubInv is set gives false and any other
    /// JobInvoice gives true. Without that parameter, a bool is negated, so true becomes false.
    /// Every other input gives true.
    /// </summary>
    public class DisableButtonConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter is checked first, so under "SubInv" a plain bool is not negated and
            // falls through to true.
            if (parameter != null && (string)parameter == "SubInv")
            {
                if (value is WorkBook.Server.Services.JobBook.JobInvoice)
                {
                    return (!((WorkBook.Server.Services.JobBook.JobInvoice)value).IsSubInv); //Disable button if it is an Sub Inv!
                }
            }
            else if (value is bool)
            {
                return !(bool)value;
            }
            return true;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: converting back throws.
            throw new NotSupportedException();
        }
    }

    public partial class PhaseInvoice : BaseUserControlView
    {
        /// <summary>
        /// Holds the loaded phases and their pending changes; every load, submit and server call in
        /// this view goes through it.
        /// </summary>
        JobInvoiceDomainContext jobInvoiceContext = new JobInvoiceDomainContext();
        MainPage mainPage = MainPage.Instance;
        /// <summary>
        /// Sorted view over the context's phase set; the grid binds to it, so adds and removes on
        /// the set appear in PhaseNum order.
        /// </summary>
        PagedCollectionView pcv;

        public PhaseInvoice()
        {
            InitializeComponent();

            PhaseDataGrid.RemovingSelectedRows += PhaseDataGrid_RemovingSelectedRows;

            PressHotKeys += PhaseInvoice_PressHotKeys;

            jobInvoiceContext.PropertyChanged += JobInvoiceContext_PropertyChanged;

            Loaded += new RoutedEventHandler(Ctrol_Loaded);

            pcv = new PagedCollectionView(jobInvoiceContext.JobFakturaPhases);
            PhaseDataGrid.ItemsSource = pcv;

            PhaseDataGrid.AddingNewRow += PhaseDataGrid_AddingNewRow;

            // Ascending PhaseNum keeps the on-screen order matching the numbering that the move
            // buttons rely on.
            pcv.SortDescriptions.Add(new SortDescription("PhaseNum", ListSortDirection.Ascending));
        }

        /// <summary>
        /// Handlers read InvoiceID.Value, so it must be set before they run.
        /// </summary>
        public int? InvoiceID { get; set; }

        /// <summary>
        /// Does nothing while InvoiceID is null.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (InvoiceID != null)
            {
                // Cancelling the edit first keeps a half-edited row from being written into
                // entities that are about to be cleared.
                PhaseDataGrid.CancelEdit();
                // Clearing before loading drops entities the server no longer returns, such as
                // phases removed by delete or renumber.
                jobInvoiceContext.JobFakturaPhases.Clear();
                jobInvoiceContext.Load(jobInvoiceContext.GetJobFakturaPhasesQuery(InvoiceID.Value)).Completed += GetJobFakturaPhasesQuery_Completed;
            }
        }

        private void PhsDupBtn_Click(object sender, RoutedEventArgs e)
        {
            AddPhasesPopup popup = new AddPhasesPopup();
            popup.Closed += AddPhasesPopup_Closed;
            popup.Show();
        }

        /// <summary>
        /// Appends a phase copied from the chosen standard description. For example, with phases 1,
        /// 2 and 5, the new phase gets number 6; with no phases it gets 1.
        /// </summary>
        private void AddPhasesPopup_Closed(object sender, EventArgs e)
        {
            AddPhasesPopup popup = sender as AddPhasesPopup;
            if (popup.DialogResult == true && popup.phaseListBox.SelectedItem != null)
            {
                wbStdDescriptions stdPhase = popup.phaseListBox.SelectedItem as wbStdDescriptions;
                JobFakturaPhase newPhase = new JobFakturaPhase();
                // The count check keeps Max off an empty set, and ?? covers a null result.
                int? firstTime = ( jobInvoiceContext.JobFakturaPhases.Count != 0 ) ? jobInvoiceContext.JobFakturaPhases.Max(c => c.PhaseNum) : (int?)0;
                newPhase.PhaseNum = (firstTime ?? 0) + 1;
                newPhase.FakturaID = InvoiceID.Value;
                newPhase.PhaseName = stdPhase.TxtHeadline;
                newPhase.PhsDescription = stdPhase.TxtDescription;
                // The entity is only added to the context here; it stays a pending addition until
                // a later SubmitChanges, such as the one after a cell edit.
                jobInvoiceContext.JobFakturaPhases.Add(newPhase);
                UpdateDataAndForcusRow();
            }
        }

        /// <summary>
        /// Set by the move buttons and read once the reload finishes, so the moved phase can be
        /// found by ID among the reloaded entities.
        /// </summary>
        bool isFocus;
        JobFakturaPhase selectedJobFakPhase;
        private void PhsNoMoveDownBtn_Click(object sender, RoutedEventArgs e)
        {
            if (PhaseDataGrid.SelectedItem != null)
            { selectedJobFakPhase = PhaseDataGrid.SelectedItem as JobFakturaPhase; }
            JobFakturaPhase selectedItem = PhaseDataGrid.SelectedItem as JobFakturaPhase;
            // nextItem is only an existence test for any phase with a higher number, so the last
            // phase cannot move down.
            JobFakturaPhase nextItem = (selectedItem != null) ? jobInvoiceContext.JobFakturaPhases.Where(x => x.PhaseNum > selectedItem.PhaseNum).FirstOrDefault() : null;
            if (selectedItem != null && nextItem != null)
            {
                isFocus = true;
                // The server renumbers the phases, and RefreshGrid then reloads the grid.
                jobInvoiceContext.JobInvPhaseRenumMoveDown(InvoiceID.Value, selectedItem.PhaseNum).Completed += RefreshGrid;
            }
        }

        private void PhsNoMoveUpBtn_Click(object sender, RoutedEventArgs e)
        {
            if (PhaseDataGrid.SelectedItem != null)
            { selectedJobFakPhase = PhaseDataGrid.SelectedItem as JobFakturaPhase; }
            JobFakturaPhase selectedItem = PhaseDataGrid.SelectedItem as JobFakturaPhase;
            // Here the test looks for any lower number, so the first phase cannot move up.
            JobFakturaPhase nextItem = (selectedItem != null) ? jobInvoiceContext.JobFakturaPhases.Where(x => x.PhaseNum < selectedItem.PhaseNum).FirstOrDefault() : null;
            if (selectedItem != null && nextItem != null)
            {
                isFocus = true;
                jobInvoiceContext.JobInvPhaseRenumMoveUp(InvoiceID.Value, selectedItem.PhaseNum).Completed += RefreshGrid;
            }
        }

        private void PhsRenumBtn_Click(object sender, RoutedEventArgs e)
        {
            if (PhaseDataGrid.ItemsSource != null)
            { jobInvoiceContext.JobInvPhaseRenum(InvoiceID.Value).Completed += RefreshGrid; }
        }

        void RefreshGrid(object sender, EventArgs e)
        {
            // The grid is reloaded only when the operation finished without error.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadData();
            }
        }

        private void ActDelNullLinesBnt_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Confirm", "Delete all phases with no related lines?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1.0, GridUnitType.Star);
            msgBox.Closed += MsgBoxActDelNullLinesBnt_Closed;
            msgBox.Show();
        }

        void MsgBoxActDelNullLinesBnt_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dialog = sender as WorkBookMessageInputBox;
            if(dialog.MessageBoxResult == MessageBoxResult.OK)
            {
                // The server deletes the invoice's phases that have no related lines; a reload
                // follows only on success.
                jobInvoiceContext.JobFakturaPhaseDelete(InvoiceID.Value).Completed += DeleteUsedPhaseInvoice_Completed;
            }
        }

        private void DeleteUsedPhaseInvoice_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError((OperationBase)sender,false))
            {
                LoadData();
            }
        }

        /// <summary>
        /// Runs after each cell edit. It skips cancelled edits and any edit made while a load or
        /// submit is in progress.
        /// </summary>
        private void OnPhaseDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (e.EditAction == DataGridEditAction.Cancel || IsBusy)
                return;
            // Committing first puts the edited value into the entity before the duplicate check
            // reads PhaseNum.
            PhaseDataGrid.CommitEdit();
            var grid = sender as WBDataGrid;
            JobFakturaPhase jobPhase = grid.SelectedItem as JobFakturaPhase;
            if (jobPhase != null)
                if (jobInvoiceContext.JobFakturaPhases.Where(item => item.PhaseNum == jobPhase.PhaseNum).Count() > 1)
                {
                    // RejectChanges reverts every pending change in the context, not only this
                    // cell.
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.ERROR_DUPLICATE_PHASE));
                    jobInvoiceContext.RejectChanges();
                    return;
                }

            if (!IsBusy && jobInvoiceContext.HasChanges)
            {
                // Nothing is submitted while a validation error is present.
                if (RIAHelper.HasValidationError(jobInvoiceContext))
                    return;

                PhaseDataGrid.CommitEdit();

                // If the submit fails, OnJobInvoiceContextSubmitChangesCompleted rejects the
                // changes.
                jobInvoiceContext.SubmitChanges().Completed += OnJobInvoiceContextSubmitChangesCompleted;
            }
        }

        void Ctrol_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        void GetJobFakturaPhasesQuery_Completed(object sender, EventArgs e)
        {
            // After a move, the phase with the remembered ID is selected again. isFocus is cleared
            // only when that phase is found.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
               if(isFocus && selectedJobFakPhase != null && PhaseDataGrid.ItemsSource != null)
                {
                   JobFakturaPhase searchedPhase = jobInvoiceContext.JobFakturaPhases.Where(x => x.ID == selectedJobFakPhase.ID).FirstOrDefault();
                   if (searchedPhase != null)
                   {
                       PhaseDataGrid.SelectedItem = searchedPhase;
                       isFocus = false;
                   }
                }
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {

            PhaseDataGrid_AddingNewRow();
        }

        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            PhaseDataGrid.RemoveSelectedRows();
        }

        /// <summary>
        /// Fills default values into an entity supplied by the caller, numbering it one past the
        /// current highest PhaseNum.
        /// </summary>
        private void PhaseDataGrid_AddNewRow(object entity)
        {
            if (entity is JobFakturaPhase)
            {
                JobFakturaPhase newInvoicePhase = entity as JobFakturaPhase;
                newInvoicePhase.PhaseNum = jobInvoiceContext.JobFakturaPhases.Max(c => c.PhaseNum) + 1;
                newInvoicePhase.FakturaID = InvoiceID.Value;
                newInvoicePhase.PhaseName = string.Empty;
                newInvoicePhase.PhsDescription = string.Empty;
                UpdateDataAndForcusRow();
            }
        }
        private void UpdateDataAndForcusRow()
        {
        }
        private void SubmitChangeCompletedAndFocus(object sender, EventArgs e)
        {
            var op = sender as SubmitOperation;
            if (!RIAHelper.CheckError(op,false) && (this.PhaseDataGrid.ItemsSource as EntitySet<JobFakturaPhase>).Count > 0)
            {
                // The dispatcher call defers focus and selection until the grid has processed the
                // submit. It then selects the last row and makes column 1 current.
                this.PhaseDataGrid.Dispatcher.BeginInvoke(() =>
                {
                    this.PhaseDataGrid.Focus();
                    int index = (this.PhaseDataGrid.ItemsSource as EntitySet<JobFakturaPhase>).Count - 1;
                    this.PhaseDataGrid.SelectedIndex = index;
                    this.PhaseDataGrid.ScrollIntoView(this.PhaseDataGrid.SelectedItem, this.PhaseDataGrid.Columns[1]);
                    this.PhaseDataGrid.CurrentColumn = this.PhaseDataGrid.Columns[1];
                    this.PhaseDataGrid.UpdateLayout();
                });
            }
        }

        private void PhaseDataGrid_RemoveRow(object entity)
        {
            // Submits only when there are changes and no load or submit is already running, so
            // operations do not overlap.
            if (this.jobInvoiceContext.HasChanges && !this.jobInvoiceContext.IsLoading && !this.jobInvoiceContext.IsSubmitting)
            {
                this.jobInvoiceContext.SubmitChanges().Completed += SubmitChangesCompleted;
            }
        }
        private void SubmitChangesCompleted(object sender, EventArgs e)
        {
            // On success, focus goes back to the grid and it re-enters edit mode.
            if (!RIAHelper.CheckError(sender as OperationBase,false))
            {
                this.PhaseDataGrid.Focus();
                this.PhaseDataGrid.BeginEdit();
            }
        }

        private void PhaseInvoice_PressHotKeys(HotKeyEventArgs e)
        {
            // Marks every hotkey as handled inside this view.
            e.Handled = true;
        }

        void JobInvoiceContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Kept in step with the context so that OnPhaseDataGridCellEditEnded can skip edits
            // while work is pending.
            this.IsBusy = jobInvoiceContext.IsLoading || jobInvoiceContext.IsSubmitting;
        }

        void SubmitChangesCompletedAndReload(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadData();
            }
        }

        void OnJobInvoiceContextSubmitChangesCompleted(object sender, EventArgs e)
        {
            // On failure, pending changes are reverted so the grid shows the last loaded values.
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                jobInvoiceContext.RejectChanges();
            }
        }

        private void OnPageBreakComboboxLoad(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteColumn c = sender as WBAutoCompleteColumn;
            // Fills the page-break column's choices from the enum descriptions.
            c.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.PHASE_ON_PAGE_BREAK_STATUS);
        }

        void PhaseDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            var entityList = entities.Cast<JobFakturaPhase>().ToList();

            if (entityList == null)
                return;

            // Cancelling the edit keeps an open row edit from being committed into a phase that is
            // about to be removed.
            PhaseDataGrid.CancelEdit();

            // When the selection covers every phase and more than one phase exists, the lowest
            // selected number is kept. For example, with phases 1, 2 and 3 all selected, phase 1
            // stays and phases 2 and 3 are removed.
            int? keepPhsNo = null;
            if (jobInvoiceContext.JobFakturaPhases.Count() > 1)
                if (entityList.Count() == jobInvoiceContext.JobFakturaPhases.Count())
                    keepPhsNo = entityList.Select(x => x.PhaseNum).Min();

            foreach (JobFakturaPhase phase in entityList.Where(x=>x.PhaseNum != keepPhsNo)) //make sure at least 1 phase is left
            {
                jobInvoiceContext.JobFakturaPhases.Remove(phase);
            }

            // On success, nothing is reloaded. On error, the removals are rejected and the view is
            // refreshed once it is ready, so the rows show again.
            jobInvoiceContext.SubmitChanges().Completed += (s2, e) =>
                {
                    SubmitOperation op = s2 as SubmitOperation;
                    if(op.HasError)
                    {
                        jobInvoiceContext.RejectChanges();
                        pcv.DoWhenReadyReadOnly(() => { pcv.Refresh(); });
                    }
                };
        }

        void PhaseDataGrid_AddingNewRow()
        {
            JobFakturaPhase newFakPhase = new JobFakturaPhase();
            // Numbered one past the highest PhaseNum, or 1 when the set is empty; the sorted view
            // then places the new row last.
            newFakPhase.PhaseNum = (jobInvoiceContext.JobFakturaPhases.Count() != 0) ? jobInvoiceContext.JobFakturaPhases.Max(c => c.PhaseNum) + 1 : 1;
            newFakPhase.FakturaID = InvoiceID.Value;
            newFakPhase.PhaseName = "";
            newFakPhase.PhsDescription = "";
            jobInvoiceContext.JobFakturaPhases.Add(newFakPhase);
            UpdateDataAndForcusRow();
        }
    }
}
