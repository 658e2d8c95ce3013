/*
 * Shows one employee's absence status for one holiday period and reloads it whenever either key
 * changes. Setting EmpId or CompHoliPeriodId restarts a 250 ms DispatcherTimer, so a burst of
 * changes produces a single load after the last change. The timer's tick calls OnLoadData, which
 * queries the absence domain context and publishes the first returned row through StatusResult for
 * bindings. The constructor decides once, from basic settings, which summary rows are visible, and
 * IsBusy follows the domain context's loading and submitting flags.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalInfo
{
    public partial class VacationStatusControl : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Holds the row the view shows; it is null between the start of a load and its completion,
        /// and also when the load returned no rows.
        /// </summary>
        private GetAbsenceListStatusResult _statusResult;
        public GetAbsenceListStatusResult StatusResult
        {
            get
            {
                return _statusResult;
            }
            set
            {
                _statusResult = value;
                // Raised on every set, even when the value is unchanged, so bindings refresh after
                // each load, including the reset to null.
                this.NotifyPropertyChanged("StatusResult");
            }
        }

        private int _empId;
        public int EmpId
        {
            get
            {
                return _empId;
            }
            set
            {
                // An equal value returns without touching the timer, so rebinding the same id
                // triggers no reload.
                if (value != _empId)
                {
                    _empId = value;

                    // Stop then Start restarts the 250 ms countdown: setting EmpId and then
                    // CompHoliPeriodId within 250 ms yields one load with both new values instead
                    // of one load per change.
                    loadTimer.Stop();
                    loadTimer.Start();
                    this.NotifyPropertyChanged("EmpId");
                }
            }
        }

        private int _compHoliPeriodId;
        public int CompHoliPeriodId
        {
            get
            {
                return _compHoliPeriodId;
            }
            set
            {
                if (value != _compHoliPeriodId)
                {
                    _compHoliPeriodId = value;

                    // This is the same debounce as EmpId, and both setters share the one timer.
                    loadTimer.Stop();
                    loadTimer.Start();
                    this.NotifyPropertyChanged("CompHoliPeriodId");
                }
            }
        }
        /// <summary>
        /// One-shot debounce timer shared by both key setters; its tick stops it before loading, so
        /// it fires once per restart.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer loadTimer;
        /// <summary>
        /// Domain context owned by this control; its entity set is cleared before each load, and
        /// its loading state drives IsBusy.
        /// </summary>
        AbsenceDomainContext domainService = new AbsenceDomainContext();

        public VacationStatusControl()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();

            // Each of these rows is shown only when ENABLE_EARNED_HOLIDAY_INFO reads exactly "0",
            // and any other value collapses it. The setting is read only here, so a later change
            // takes effect only in a newly created control.
            Separator2.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            EarnedTotalTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            EarnedTotalVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            EarnedHoliUsedTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            EarnedHoliUsedVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            EarnedDaysRemainingTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            EarnedDaysRemainingVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            Separator3.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            HolidayLeaveTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            HolidayLeaveVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            PaidHoliUsedTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            PaidHoliUsedVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            PaidDaysRemainingTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            PaidDaysRemainingVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            Separator4.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            SickDaysTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            SickDaysVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            SickDaysUsedTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            SickDaysUsedVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            SickDaysRemainingTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;
            SickDaysRemainingVal.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;

            Separator5.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.ENABLE_EARNED_HOLIDAY_INFO) == "0" ? Visibility.Visible : Visibility.Collapsed;

            // The flex account pair uses the opposite rule: it is visible only when FLEX_ACCOUNT
            // reads exactly "1".
            flexAccountTxt.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.FLEX_ACCOUNT) == "1" ? Visibility.Visible : Visibility.Collapsed;
            flexAccountValue.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSettingList.FLEX_ACCOUNT) == "1" ? Visibility.Visible : Visibility.Collapsed;

            // Subscribed before any load can start, so IsBusy is in step from the first query.
            domainService.PropertyChanged += domainService_PropertyChanged;

            loadTimer = new System.Windows.Threading.DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds, milliseconds), i.e. 250 ms.
            loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            loadTimer.Tick += new EventHandler(loadTimer_Tick);
        }


        void loadTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot; without this the load would repeat every
            // 250 ms.
            loadTimer.Stop();
            OnLoadData(LoadDataOperationArgs.System);
        }



        void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so IsBusy is true while either a
            // load or a submit is in flight.
            this.IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            // If either key is still 0, no query is sent and the previous StatusResult stays as it
            // is.
            if (EmpId == 0 || CompHoliPeriodId == 0)
            {
                return;
            }

            // Clearing first drops the previous row; the completion reads only its own load's rows
            // and ignores a load whose keys are outdated.
            domainService.GetAbsenceListStatusResults.Clear();
            this.StatusResult = null;

            // Both keys are captured so the completion handler can compare them with the
            // properties' values at completion time.
            int loadEmpId = EmpId;
            int loadPeriodId = CompHoliPeriodId;
            // RefreshCurrent overwrites cached entities with the server's values instead of
            // keeping the local copies.
            var loadOp = domainService.Load(domainService.GetAbsenceListStatusQuery(loadEmpId, loadPeriodId), LoadBehavior.RefreshCurrent, true);
            loadOp.Completed += (s, e) =>
                {
                    // Example: a load starts for EmpId 5, then the user switches to 7 and a second
                    // load starts. When the first load completes, 5 != 7, so its row is discarded
                    // and only the second load sets StatusResult.
                    if (loadEmpId != EmpId || loadPeriodId != CompHoliPeriodId)
                    {
                        return;
                    }
                    // FirstOrDefault yields null when the query returns no rows, so the view shows
                    // no status instead of failing.
                    this.StatusResult = loadOp.Entities.FirstOrDefault();
                };

        }
    }
}
