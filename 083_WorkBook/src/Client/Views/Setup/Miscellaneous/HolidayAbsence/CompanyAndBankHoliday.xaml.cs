/*
 * Manages the current company's list of holidays and absence days in an editable grid. OnLoadData
 * stores the company id and loads its rows into the domain context's CompHolis set, which is the
 * grid's item source. New days are collected in a popup, and a deletion must be confirmed first.
 * Both are sent to the server as operations keyed by that company id, and a new day is then shown
 * by reloading the list. Inline cell edits are submitted through the domain context, and IsBusy
 * follows its loading and submitting state.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.ComponentModel;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Input;
using System.Windows;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    public partial class CompanyAndBankHoliday : BaseUserControlView
    {
        #region Fields

        /// <summary>
        /// Owns the CompHolis entity set that the grid shows. The constructor sets it once and it
        /// is used for every load, submit and server operation.
        /// </summary>
        CompanyBankHolidayDomainContext domainContext;
        /// <summary>
        /// Holds 0 until OnLoadData runs and is then reused by add, delete and recalculate. An
        /// action taken before the first load sends company id 0.
        /// </summary>
        int compId = 0;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyAndBankHoliday()
        {
            InitializeComponent();

            domainContext = new CompanyBankHolidayDomainContext();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            this.CompanyBankDataGrid.KeyDown += OnCompanyBankDataGridKeyDown;
            PressHotKeys += OnCompanyBankPressHotKeys;

            // The grid stays bound to the same set for the life of the view, so later loads refill
            // this collection instead of replacing it.
            CompanyBankDataGrid.ItemsSource = domainContext.CompHolis;            
        }
        #endregion

        #region Inherited Actions
        protected override void OnLoadData(bool isReload)
        {
            compId = MainPage.Instance.CurrentCompany.CompID;
            // Clearing first keeps rows of a previously selected company from staying next to the
            // newly loaded ones.
            domainContext.CompHolis.Clear();
            domainContext.Load(domainContext.GetCompanyHolidayQuery(compId));
        }
        #endregion

        #region Events Handle

        void OnCompanyBankDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed before submitting so the grid writes the cell value into the
            // entity first.
            CompanyBankDataGrid.CommitEdit();

            // Every finished cell edit tries an immediate save. SubmitChangesCompanyHoliday skips
            // it while busy or when validation fails.
            SubmitChangesCompanyHoliday();
        }

        void OnCompanyBankDataGridKeyDown(object sender, KeyEventArgs e)
        {
            // The grid turns the key press into an action, and only insert and remove are handled
            // here. Other keys pass through unhandled.
            switch (CompanyBankDataGrid.CheckHotKey(e))
            {
                case Controls.WBDataGrid.ActionType.InsertRecord:
                    AddNewRow();
                    e.Handled = true;
                    break;
                case Controls.WBDataGrid.ActionType.RemoveRecord:
                    RemoveSelectedRow();
                    e.Handled = true;
                    break;
            }
        }

        void OnCompanyBankPressHotKeys(HotKeyEventArgs e)
        {
            // At view level only the insert hot key is handled. Removing a row by hot key works
            // only while the grid has focus.
            switch (e.HotKeys)
            {
                case HotKeyEventArgs.HotKeyTypes.InsertRow:
                    AddNewRow();
                    e.Handled = true;
                    break;
            }
        }

        void OnCreateNewHolidayButtonClick(object sender, RoutedEventArgs e)
        {
            AddNewRow();
        }

        private void AddNewRow()
        {
            int[] listId = {4,5,6,10};
            // The day types offered are the group 339 entries whose EnumVal is 4, 5, 6 or 10,
            // sorted by their description text.
            var lstDayTypeCollection = EnumMessageBasicSettingHelper.GetEnumDescr(339).Where(item=> listId.Contains(item.EnumVal)).OrderBy(item=> item.EnumDescr1).ToList();
            NewHolidayAbsenceForm form = new NewHolidayAbsenceForm(lstDayTypeCollection);
            form.Closed += OnCreateNewPopupClosed;
            form.Show();
        }

        void OnCreateNewPopupClosed(object sender, EventArgs e)
        {
            NewHolidayAbsenceForm form = sender as NewHolidayAbsenceForm;
            // DialogResult is a nullable bool, so a cancelled or dismissed form (false or null)
            // adds nothing.
            if (form.DialogResult == true)
            {
                IsBusy = true;
                // The new day is added by a server operation rather than by adding an entity to
                // the set, so the grid sees it only after OnSubmitCompleted reloads.
                var invoke = domainContext.AbsenceDayAdd(compId, (int)form.DayTypeId, form.DayOffName, form.DateOff);
                invoke.Completed += OnSubmitCompleted;
            }
        }

        void OnSubmitCompleted(object sender, EventArgs e)
        {
            // A reload happens only on success; on error IsBusy is cleared.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadData();
            }
            else
            {
                IsBusy = false;
            }
        }

        void OnRecalculateCapacityButtonClick(object sender, RoutedEventArgs e)
        {
            var recalculateForm = new RecalculateCapacityForm();
            recalculateForm.Closed += OnRecalculateFormClosed;
            recalculateForm.Show();
        }

        void OnRecalculateFormClosed(object sender, EventArgs e)
        {
            var recalculateForm = sender as RecalculateCapacityForm;
            if (recalculateForm.DialogResult == true)
            {
                IsBusy = true;
                // Both dates come straight from the pickers and may be null if the user left them
                // empty.
                var invoke = domainContext.RecalculateCapacity(compId, recalculateForm.StartDatePicker.SelectedDate, recalculateForm.EndDatePicker.SelectedDate);
                invoke.Completed += OnReCalculateCompleted;
            }
        }

        void OnReCalculateCompleted(object sender, EventArgs e)
        {
            // IsBusy is cleared whether or not the recalculation succeeds.
            RIAHelper.CheckError(sender as OperationBase);
            IsBusy = false;
        }

        void OnDeleteHolidayButtonClick(object sender, RoutedEventArgs e)
        {
            RemoveSelectedRow();
        }

        private void RemoveSelectedRow()
        {
            if (CompanyBankDataGrid.SelectedItem != null)
            {
                Controls.WorkBookMessageInputBox messageBox = new Controls.WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62641), Controls.MessageBoxButtons.YesNo, Controls.MessageBoxType.Question);
                // The message box's first layout row is switched to star height so the question
                // text can take up the free space.
                messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageBox.Closed += OnDeleteConfirmClosed;
                messageBox.Show();
            }
        }

        void OnDeleteConfirmClosed(object sender, EventArgs e)
        {
            Controls.WorkBookMessageInputBox confirmForm = sender as Controls.WorkBookMessageInputBox;
            if (confirmForm.MessageBoxResult == MessageBoxResult.Yes)
            {
                // The row deleted is whatever the grid has selected when the user answers, and the
                // server deletes by company id and the row's DayOff date.
                CompHoli holi = CompanyBankDataGrid.SelectedItem as CompHoli;
                IsBusy = true;
                var invoke= domainContext.AbsenceDayDelete(compId, holi.DayOff);
                invoke.Completed += OnDeleteSubmitCompleted;
            }
        }

        void OnDeleteSubmitCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                CompanyBankDataGrid.CommitEdit();
                // The server operation has already removed the day, so the entity is only detached
                // from the local set, which drops it from the grid without recording a pending
                // delete.
                domainContext.CompHolis.Detach(CompanyBankDataGrid.SelectedItem as CompHoli);
            }
            // As with add and recalculate, busy is cleared whether or not the delete failed.
            IsBusy = false;
        }
         
        void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any load or submit on the domain context sets IsBusy, and it is cleared once both
            // finish.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #endregion

        #region Function

        void SubmitChangesCompanyHoliday()
        {
            // Submitting happens only when there are changes, nothing else is in progress and no
            // entity has validation errors, so a rejected edit stays pending until it is
            // corrected.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {                
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        #endregion
    }
}
