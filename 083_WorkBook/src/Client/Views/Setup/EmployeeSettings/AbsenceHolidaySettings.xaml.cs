/*
 * Shows and edits one employee's absence and holiday data in three grids: absence registrations,
 * holiday period details, and a toggled grid of company holidays for the selected period. Setting
 * EmpId either reloads at once while the view is active or only sets IsDirty. OnLoadData clears
 * the holiday collections and starts three separate asynchronous queries. Ending a cell edit
 * commits it and submits through the context that owns that grid. A confirmed vacation dialog or
 * delete also reloads the data.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class AbsenceHolidaySettings : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Owns the holiday period details and company holidays; its PropertyChanged alone drives
        /// IsBusy, so absence queries and submits do not show as busy.
        /// </summary>
        WorkBook.Server.Services.Setup.EmployeeSettings.AbsenceHolidayDomainContext domainContext = null;
        /// <summary>
        /// Created as a field initializer, so its result collection already exists when the
        /// constructor binds dgOverview to it.
        /// </summary>
        WorkBook.Server.Services.TimeAndExpense.AbsenceDomainContext absenceContext = new WorkBook.Server.Services.TimeAndExpense.AbsenceDomainContext();
        /// <summary>
        /// Stays null until EmpId is set; every loader skips its query while it is null.
        /// </summary>
        int? empId = null;
        /// <summary>
        /// Filled once from numbered messages by GetConfirmMessages in the constructor.
        /// </summary>
        string deleteConfirmMessage;
        string errMessageWithoutWarning;
        string errMessageWithWarning;
        #region Public property
        public AbsenceHolidaySettings()
        {
            InitializeComponent();
            domainContext = new WorkBook.Server.Services.Setup.EmployeeSettings.AbsenceHolidayDomainContext();
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            this.GetConfirmMessages();

            // Grids are bound to the live entity collections, so later Clear and Load calls update
            // them without rebinding.
            holidaysFromCompanyGrid.ItemsSource = domainContext.HolidayCalendarViews;
            ((WBAutoCompleteColumn)holidaysFromCompanyGrid["enum339"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(339);
            dgYear.ItemsSource = domainContext.EmpHoliPeriodDtlViews;
            this.dgOverview.ItemsSource = this.absenceContext.GetAbsenceListRegistrationsResults;

            // The company holiday grid and its splitter start hidden; Button_Click shows or hides
            // both together.
            this.splitterCtrl.Visibility = Visibility.Collapsed;
            this.holidaysFromCompanyGrid.Visibility = Visibility.Collapsed; 
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change so the busy state covers both loads and
            // submits.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        public int? EmpId
        {
            get
            {
                return empId;
            }
            set
            {
                // Assigning the same value again does nothing, so no queries are repeated.
                if (this.empId != value)
                {
                    this.empId = value;
                    this.NotifyPropertyChanged("EmpId");

                    // An inactive view does not query; it only sets IsDirty.
                    if (this.IsActive)
                    {
                        OnLoadData(true);
                    }
                    else
                    {
                        IsDirty = true;
                    }
                }
            }
        }
        #endregion

        #region Basic methods
        protected override void OnLoadData(bool isReload)
        {
            // Clearing first keeps the previous employee's rows from showing while the new queries
            // run.
            domainContext.EmpHoliPeriodDtlViews.Clear();
            domainContext.HolidayCalendarViews.Clear();

            GetRessFerie();
            GetEmpHoliPeriod();
            GetEmpWorkDayAverageSetting();
            
        }

        void GetRessFerie()
        {
            if (this.EmpId != null)
                this.absenceContext.Refresh<WorkBook.Server.Services.TimeAndExpense.GetAbsenceListRegistrationsResult>(this.absenceContext.GetAbsenceListRegistrationsQuery(EmpId, null));
        }

        void GetEmpHoliPeriod()
        {
            if (EmpId != null)
            {
                // Completion selects the first period row, which fires dgYear_SelectionChanged and
                // loads that period's company holidays.
                this.domainContext.Refresh<WorkBook.Server.Services.Setup.EmployeeSettings.EmpHoliPeriodDtlView>(this.domainContext.GetEmpHoliPeriodDtlViewByEmpIdQuery(EmpId.Value))
                   .Completed += new EventHandler(OnGetEmpHoliPeriodCompleted);
            }
        }

        void OnGetEmpHoliPeriodCompleted(object sender, EventArgs e)
        {
            // The first row is selected only when CheckError reports no error.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                dgYear.SelectedIndex = 0;
            }
        }      

        void GetEmpWorkDayAverageSetting()
        {
            if (EmpId != null)
            {
                domainContext.GetEmpWorkDayAverageSetting(EmpId.Value).Completed += (s, e) =>
                    {
                        var invoke = s as System.ServiceModel.DomainServices.Client.InvokeOperation;
                        if (invoke != null && !invoke.HasError)
                        {
                            int? count = invoke.Value as int?;
                            // The column is shown only when the returned count is exactly 0; a
                            // count of 3, or a value that is not an int, hides it.
                            dgYear["colWorkDayAvgHrs"].Visibility = count == 0 && count != null ? Visibility.Visible : Visibility.Collapsed;
                        }
                    };
            }
        }

        private void dgOverview_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first puts the edited value into the entity, so HasChanges sees it in
            // UpdateFerie.
            this.dgOverview.CommitEdit();
            UpdateFerie();
        }

        void UpdateFerie()
        {

            // While a submit is running this is skipped; edits made meanwhile stay pending until a
            // later edit ends.
            if (this.absenceContext.HasChanges && !this.absenceContext.IsSubmitting)
            {
                this.absenceContext.SubmitChanges()
                    .Completed += new EventHandler(OnUpdateFerieCompleted);
            }

        }
        void OnUpdateFerieCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase);
        }

        void UpdateEmpHoliPeriod()
        {
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting)
            {
                // On success the periods are reloaded and the first row is reselected; on failure
                // every pending change in this context is rejected, which undoes the edit in
                // dgYear.
                this.domainContext.SubmitChanges()
                    .Completed += (s, e2) =>
                        {
                            OperationBase submitOperation = s as OperationBase;
                            if (submitOperation != null && !submitOperation.HasError)
                            {
                                GetEmpHoliPeriod();
                            }
                            else
                            {
                                this.domainContext.RejectChanges();
                            }
                        };
            }
        }

        #endregion
        #region Event handles

        private void dgYear_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Uses the same commit-then-submit order as dgOverview, but against the holiday
            // context.
            this.dgYear.CommitEdit();
            UpdateEmpHoliPeriod();
        }

        private void btnCreateVacation_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is opened for this employee with LockWbAcbResource set; the Closed
            // handler is attached right after Show.
            var recordAbsence = new WorkBook.Client.Views.TimeAndExpense.PersonalEntry.RecordAbsence(EmpId.Value);
            recordAbsence.LockWbAcbResource = true;
            recordAbsence.Show();
            recordAbsence.Closed += new EventHandler(recordAbsence_Closed);
        }

        private void recordAbsence_Closed(object sender, EventArgs e)
        {
            var recordAbsence = sender as TimeAndExpense.PersonalEntry.RecordAbsence;
            // Only a dialog closed with a true DialogResult reloads absences and periods. Company
            // holidays follow through the reselection in OnGetEmpHoliPeriodCompleted.
            if (recordAbsence.DialogResult == true)
            {
                GetRessFerie();

                domainContext.EmpHoliPeriodDtlViews.Clear();
                GetEmpHoliPeriod();
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteAbsence();
        }

        private void DeleteAbsence()
        {
            // The message text comes from deleteConfirmMessage.
            var confirmBox = new WorkBookMessageInputBox("WorkBook"
           , deleteConfirmMessage
           , MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmBox.Show();
            confirmBox.Closed += new EventHandler(confirmBox_Closed);
        }
        void confirmBox_Closed(object sender, EventArgs e)
        {
            var confirmBox = sender as WorkBookMessageInputBox;

            if (confirmBox.MessageBoxResult == MessageBoxResult.OK)
            {
                // Only the single selected registration is deleted; with no selection nothing
                // happens.
                WorkBook.Server.Services.TimeAndExpense.GetAbsenceListRegistrationsResult currentAbsence = this.dgOverview.SelectedItem as WorkBook.Server.Services.TimeAndExpense.GetAbsenceListRegistrationsResult;
               if(currentAbsence == null)
                   return;

               List<int> recIdList = new List<int>();
               recIdList.Add(currentAbsence.RecId);

               // The delete takes a list of record ids, here with one entry. Its completion calls
               // LoadData(true) without checking for an error.
               this.absenceContext.AbsenceRegistrationsDelete(recIdList).Completed += (s2, e2) =>
                {
                    this.LoadData(true);
                };

            }
        }

        private void GetConfirmMessages()
        {
            // Each message is fetched by its number.
            this.deleteConfirmMessage = EnumMessageBasicSettingHelper.GetMessage(61587);
            this.errMessageWithoutWarning = EnumMessageBasicSettingHelper.GetMessage(61262);
            this.errMessageWithWarning = EnumMessageBasicSettingHelper.GetMessage(61263);
        }
        #endregion

        private void dgYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WorkBook.Server.Services.Setup.EmployeeSettings.EmpHoliPeriodDtlView currentEmpHoliPeriod = this.dgYear.SelectedItem as WorkBook.Server.Services.Setup.EmployeeSettings.EmpHoliPeriodDtlView;
            if (currentEmpHoliPeriod == null)
                return;

            // Clearing before the load keeps holidays from the previously selected period out of
            // the new results.
            domainContext.HolidayCalendarViews.Clear();
            domainContext.Load(domainContext.GetHolidaysFromCompanyQuery(currentEmpHoliPeriod.CompHoliPeriodId, currentEmpHoliPeriod.EmpId));
           
        }

        private void dgOverview_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Editing is refused when no row is selected or the row's RecId is negative, for
            // example -1.
            var absenceRegister = (WorkBook.Server.Services.TimeAndExpense.GetAbsenceListRegistrationsResult)this.dgOverview.SelectedItem;
            if (absenceRegister == null)
            {
                e.Cancel = true;
                return;
            }
            if (absenceRegister.RecId < 0)
                e.Cancel = true;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The grid's visibility decides the toggle, and the splitter always follows it, so
            // both are shown or hidden together.
            if (this.holidaysFromCompanyGrid.Visibility == Visibility.Collapsed)
            {
                this.splitterCtrl.Visibility =Visibility.Visible;
                this.holidaysFromCompanyGrid.Visibility = Visibility.Visible; 
            }
            else
            {
                this.splitterCtrl.Visibility = Visibility.Collapsed;
                this.holidaysFromCompanyGrid.Visibility = Visibility.Collapsed; 
            }
        }

    }
}
