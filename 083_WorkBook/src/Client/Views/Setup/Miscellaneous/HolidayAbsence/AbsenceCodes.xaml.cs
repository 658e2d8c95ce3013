/*
 * Lets a user view and maintain one company's absence codes and its job pick list, with all edits,
 * deletions and additions going through one shared domain context. The grid reads through a paged
 * view whose filter can hide blocked codes, and a second paged view supplies the day-type choices.
 * Assigning CompId reloads the data, and the constructor does this last so the first load runs
 * after the views and handlers exist. Cell edits, checkbox changes, confirmed deletions and codes
 * added from the popup all end in UpdateAbsenceCode. That method commits the grid edit, then
 * submits pending changes only when the context is idle and valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
// using Workbook.SharedResources; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.UI.Controls.CustomControls;

// The enum entries of the helper (GetEnumDescr); the settings context has an entity of the same name.
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    public partial class AbsenceCodes
    {
        /// <summary>
        /// The day types of absence codes (enum list 339) that the grid and the new-code form leave out (the code named
        /// them Session.XpfAbsenceCodeDayType; no part declares it). No file shows their ids: values of their own.
        /// </summary>
        private static class Session
        {
            public enum XpfAbsenceCodeDayType
            {
                AbsPart = 9321,
                AbsAll = 9322,
                FixedDay = 9323,
                NonWork = 9324
            }
        }

        private int compId;
        private readonly CompanyBankHolidayDomainContext domainContext;
        private PagedCollectionView pcvAbsenceCodes;
        private PagedCollectionView pcvDayTypes;

        /// <summary>
        /// Replaced when the job query completes; until then it holds an empty list or the previous
        /// load's jobs, and that is what the new-code form receives.
        /// </summary>
        private List<PickList> JobList = new List<PickList>();

        private bool hideBlocked;        

        public int CompId
        {
            get
            {
                return compId;
            }

            // Every assignment raises the notification and reloads, even when the id is the same;
            // the reload itself is skipped while the page is busy.
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
                OnLoadData(true);
            }
        }

        public bool HideBlocked
        {
            get
            {
                return hideBlocked;
            }

            // Refreshing the view re-runs Filter, so blocked codes disappear or return as soon as
            // the flag changes.
            set
            {
                hideBlocked = value;
                pcvAbsenceCodes.DoWhenReadyReadOnly(() => pcvAbsenceCodes.Refresh(), null);
            }
        }

        /// <summary>
        /// Read by DayTypeFilter. It is false from BeginningEdit until CellEditEnded, so the
        /// fixed-day type is left out of the day-type list during an edit and included otherwise.
        /// </summary>
        private bool dayTypeShowFixed = true;

        public AbsenceCodes()
        {
            InitializeComponent();
            
            // Taken from the page's resources, so bindings declared there and this code work on
            // the same context instance.
            this.domainContext = this.Resources["domainContext"] as CompanyBankHolidayDomainContext;
            this.domainContext.PropertyChanged += this.OnDomainContextPropertyChanged;

            this.AbsenceCodesDataGrid.KeyDown += this.OnAbsenceCodesDataGridKeyDown;
            this.PressHotKeys += this.OnAbsenceCodePressHotKeys;

            this.pcvAbsenceCodes = new PagedCollectionView(this.domainContext.AbsenceCodes);
            this.AbsenceCodesDataGrid.ItemsSource = this.pcvAbsenceCodes;
            this.pcvAbsenceCodes.Filter = this.Filter;

            this.CompanyACB.ItemsSource = this.domainContext.CompanyLists;

            // Day-type entries minus the partial, all-day and non-working types. The fixed-day
            // type stays in this source, and DayTypeFilter shows or hides it.
            pcvDayTypes = new PagedCollectionView(EnumMessageBasicSettingHelper.GetEnumDescr(339).Where(x => !new List<int>() { (int)Session.XpfAbsenceCodeDayType.AbsPart, (int)Session.XpfAbsenceCodeDayType.AbsAll, (int)Session.XpfAbsenceCodeDayType.NonWork }.Contains(x.EnumVal)));
            this.pcvDayTypes.Filter = DayTypeFilter;
            (AbsenceCodesDataGrid["colDayType"] as WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.pcvDayTypes;
            

            // Kept last because the setter calls OnLoadData, which relies on the context, the
            // views and the busy handler set up above.
            this.CompId = MainPage.Instance.CurrentCompany.CompID;
        }        

        private void AbsenceCodesDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            dayTypeShowFixed = false;
            this.pcvDayTypes.DoWhenReadyReadOnly(() => this.pcvDayTypes.Refresh(), null);        
        }

        private bool DayTypeFilter(object obj)
        {
            var item = obj as EnumDescr;
            if (item is EnumDescr && item.EnumVal == (int)Session.XpfAbsenceCodeDayType.FixedDay && !dayTypeShowFixed)
                return false;

            return true;
        }
        private bool Filter(object obj)
        {
            var item = obj as AbsenceCode;
            // Keeps a code when it is unblocked or when HideBlocked is off; a blocked code with
            // HideBlocked on is dropped, as is any item that is not an AbsenceCode.
            return item is AbsenceCode && (!item.Blocked || !this.HideBlocked);
        }        

        protected override void OnLoadData(bool isReload)
        {
            // A load or submit already running makes this call do nothing, including one caused by
            // a CompId change.
            if (this.IsBusy)
            {
                return;
            }

            domainContext.Refresh<CompanyList>(this.domainContext.GetCompaniesQuery());

            // Both collections are cleared before their queries so the previous company's entries
            // do not remain in the grid or job lists.
            this.domainContext.AbsenceCodes.Clear();
            this.domainContext.Jobs.Clear();
            this.domainContext.Load<AbsenceCode>(this.domainContext.GetAbsenceCodeQuery(this.CompId));
            this.domainContext.Load<PickList>(this.domainContext.GetJoblistQuery(this.CompId)).Completed += (s2, e2) =>
            {
                var l = s2 as LoadOperation;
                // The completed load operation's entities become the job list handed to the
                // new-code form.
                this.JobList = l.Entities.OfType<PickList>().ToList();
            };
        }

        private void OnAbsenceCodesDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edit is over, so the fixed-day type is allowed back into the day-type list.
            dayTypeShowFixed = true;

            pcvDayTypes.DoWhenReadyReadOnly(() => pcvDayTypes.Refresh(), null);
            
            var currentAbsenceCode = ((DataGridRow)e.Row).DataContext as AbsenceCode;

            // A description that is empty after trimming reverts all pending changes in the
            // context and stops before any submit.
            if(currentAbsenceCode.Descr.Trim().Equals(string.Empty))
            {
                domainContext.RejectChanges();
                WorkBookMessageInputBox.Show("Description is required");
                return;
            }

            // Checks against every loaded code, including blocked ones the filter may be hiding; a
            // match with a different Id reverts the changes.
            var isDescrExisted = this.domainContext.AbsenceCodes.Where(item => item.Descr == currentAbsenceCode.Descr && item.Id != currentAbsenceCode.Id).FirstOrDefault();
            if (isDescrExisted != null)
            {
                domainContext.RejectChanges();
                WorkBookMessageInputBox.Show("Description already existed");
                return;
            }

            this.UpdateAbsenceCode();
        }

        private void OnJobComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var cbxJob = sender as ComboBox;
            if (cbxJob != null)
            {
                cbxJob.ItemsSource = this.domainContext.Jobs;
                cbxJob.SelectedValuePath = "JobID"; 
                cbxJob.SetBinding(ComboBox.SelectedValueProperty, new Binding("JobId") { Mode = BindingMode.TwoWay });
                // Binds to the grid's selected row at load time, so choosing a job writes JobId
                // two-way into that row's code.
                cbxJob.DataContext = this.AbsenceCodesDataGrid.SelectedItem;
            }
        }

        private void OnCheckBoxChangeValue(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            this.UpdateAbsenceCode();
        }

        private void OnAbsenceCodesDataGridKeyDown(object sender, KeyEventArgs e)
        {
             // Insert and remove hot keys in the grid are handled here and marked handled so the
             // grid does not act on them itself.
             switch (this.AbsenceCodesDataGrid.CheckHotKey(e))
             {
                case WBDataGrid.ActionType.InsertRecord:
                    this.AddNewRow();
                    e.Handled = true;
                     break;
                case WBDataGrid.ActionType.RemoveRecord:
                    this.RemoveSelectedRow();
                    e.Handled = true;
                     break;
             }
        }

        private void OnAbsenceCodePressHotKeys(WorkBook.UI.Infrastructure.View.HotKeys.HotKeyEventArgs e)
        {
            switch (e.HotKeys)
            {
                case WorkBook.UI.Infrastructure.View.HotKeys.HotKeyEventArgs.HotKeyTypes.AddNewRecord:
                    this.AddNewRow();
                    e.Handled = true;
                    break;
            }
        }

        private void OnDeleteAbsenceCodeButtonClick(object sender, RoutedEventArgs e)
        {
            this.RemoveSelectedRow();
        }

        private void RemoveSelectedRow()
        {
            // With no codes loaded there is nothing to delete, so no prompt or warning appears.
            if (this.domainContext.AbsenceCodes.Count == 0)
            {
                return;
            }
            if (this.AbsenceCodesDataGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select an item to remove", "Delete item", MessageBoxButtons.OK, MessageBoxType.Warning);
            }
            else
            {
                // Removal waits for the user to confirm; it happens in
                // OnDeleteConfirmMessageBoxClosed.
                var deleteConfirmMessageBox = new WorkBookMessageInputBox("Delete item", "Delete this row ?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                deleteConfirmMessageBox.Closed += this.OnDeleteConfirmMessageBoxClosed;
                deleteConfirmMessageBox.Show();
            }
        }

        private void OnDeleteConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            var deleteConfirmMessageBox = sender as WorkBookMessageInputBox;
            if (deleteConfirmMessageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                // The in-progress cell edit is dropped first, then the row selected at the time
                // the dialog closes is removed and the deletion is submitted.
                this.AbsenceCodesDataGrid.CancelEdit();
                this.domainContext.AbsenceCodes.Remove(this.AbsenceCodesDataGrid.SelectedItem as AbsenceCode);

                this.UpdateAbsenceCode();
            }
        }

        private void OnCreateNewAbsenceCodeButtonClick(object sender, RoutedEventArgs e)
        {
            this.AddNewRow();
        }

        private void AddNewRow()
        {
            // The form gets the day types without all four excluded types (fixed-day included),
            // the current job list, and a list copy of the loaded codes.
            var newRm = new NewAbsenceCodeForm(EnumMessageBasicSettingHelper.GetEnumDescr(339).Where(x => !new List<int>() { (int)Session.XpfAbsenceCodeDayType.AbsPart, (int)Session.XpfAbsenceCodeDayType.AbsAll, (int)Session.XpfAbsenceCodeDayType.FixedDay, (int)Session.XpfAbsenceCodeDayType.NonWork }.Contains(x.EnumVal)).ToList(), this.JobList, this.domainContext.AbsenceCodes.ToList());
            newRm.Closed += this.OnAbsenceCodeClosed;
            newRm.Show();
        }

        private void OnAbsenceCodeClosed(object sender, EventArgs e)
        {
            var currentPopup = sender as NewAbsenceCodeForm;
            // DialogResult is nullable, and null is treated the same as a cancel.
            if (currentPopup.DialogResult ?? false)
            {
                
                var absenceCode = new AbsenceCode();                
                absenceCode.CompId = this.CompId;
                absenceCode.JobId = currentPopup.JobId;
                absenceCode.DayTypeId = currentPopup.DayTypeId;
                absenceCode.Descr = currentPopup.Description;                  
                absenceCode.Blocked = false;

                // The new code goes through a separate context operation rather than the
                // AbsenceCodes set. If it succeeds, any pending changes are submitted and the data
                // reloads so the new code appears; an error stops both steps.
                var addOperation = this.domainContext.AbsenceCodeAdd(absenceCode);
                addOperation.Completed += (s2, e2) =>
                {
                    if (RIAHelper.CheckError(s2 as OperationBase))
                    {
                        return;
                    }
                    
                    this.UpdateAbsenceCode();

                    this.OnLoadData(true);                                        
                };
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void UpdateAbsenceCode()
        {
            // let's end any row that might be being edited.
            this.AbsenceCodesDataGrid.CommitEdit();

            // Submission needs an idle context, pending changes and no validation errors;
            // otherwise the changes stay pending.
            if (!this.IsBusy && this.domainContext.HasChanges && !RIAHelper.HasValidationError(this.domainContext))
            {
                var submitOperation = this.domainContext.SubmitChanges();

                submitOperation.Completed += (s, e) =>
                {
                    // A failed submit reverts every pending change, returning the grid to the
                    // entities' original values.
                    if (((OperationBase)s).HasError)
                    {
                        this.domainContext.RejectChanges();
                    }
                };
            }
        }

        private void JobWBAcb_Loaded(object sender, RoutedEventArgs e)
        {
            ((WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)sender).ItemsSource = this.domainContext.Jobs;
        }
    }
}
