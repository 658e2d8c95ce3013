/*
 * Shows one employee's absence data for a chosen holiday period: absence requests, absence
 * registrations and a day-by-day flex overview, all bound to collections of one
 * AbsenceDomainContext. Setting EmpId syncs CompId with the menu, setting CompId picks a period
 * through setHoliPeriods, and a changed period reloads the three lists through getAbsenceFlex. The
 * holiday-period list itself is loaded only on a Both or GetPagedList load, whose completion calls
 * setHoliPeriods again. Deletes and the create dialog start these reloads again after their server
 * operations complete.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;
// using WorkBook.Client.Views.TimeAndExpense.TimeRegistration; (namespace held by no part)
using WorkBook.SharedResources.Language;
// using WorkBook.Server.Services.CenterOverview; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.TimeAndExpense.PersonalInfo
{
    [UriMappingAttribute("TimeAndMaterial/PersonaInformation/AbsenceList")]
    public partial class AbsenceList : BasePageView
    {
        /// <summary>
        /// Used by every query and delete on this page; the grids are bound to its collections, so
        /// loaded results appear without rebinding.
        /// </summary>
        private AbsenceDomainContext domainContext;

        public int EmpId 
        {
            get { return _empId; }
            // The id is also pushed to the vacation status control. If the menu's company differs,
            // assigning CompId reselects the period, which reloads only when the chosen period id
            // changes; otherwise the lists are reloaded directly with GetList.
            set
            {
                if (VacationStatusCtrl != null)
                    VacationStatusCtrl.EmpId = value;

                _empId = value;

                if (CompId != MainPage.Instance.Menu.TimeMaterialSubMenu.CompId)
                    CompId = MainPage.Instance.Menu.TimeMaterialSubMenu.CompId;
                else                
                    OnLoadData(LoadDataOperationArgs.GetList);
            }
        }
        private int _empId;

        public int CompHoliPeriodId 
        { 
            get { return _compHoliPeriodId; }
            // The period goes to the vacation status control only when it differs there. The lists
            // reload only on a real change, but the change notification is raised on every
            // assignment.
            set
            {
                if (VacationStatusCtrl != null)
                    if(VacationStatusCtrl.CompHoliPeriodId != value)
                        VacationStatusCtrl.CompHoliPeriodId = value;

                if(_compHoliPeriodId != value)
                {
                    _compHoliPeriodId = value;
                    OnLoadData(LoadDataOperationArgs.GetList);
                }
                NotifyPropertyChanged("CompHoliPeriodId");
            }
        }
        int _compHoliPeriodId;


        public int CompId 
        {
            get { return compId; }
            // Every assignment re-filters the period box and reselects a period for the new
            // company.
            set { compId = value;  setHoliPeriods(); }
        }
        int compId;
        /// <summary>
        /// Today's row of the flex overview, captured when that query completes and used once to
        /// focus the grid.
        /// </summary>
        GetAbsenceListFlexOverviewResult item;
        /// <summary>
        /// Cleared after the first focus so later focus events on the tab control don't move the
        /// selection again.
        /// </summary>
        bool setfocus = true;
        public AbsenceList()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // domainContext must exist before EmpId is assigned on the next line, because the
            // EmpId setter starts queries on it.
            domainContext = new AbsenceDomainContext();
            EmpId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;

            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged +=
                TimeMaterialSubMenu_OnResourceSelectorSelectionChanged;
            
            absenceRequestGrid.ItemsSource = domainContext.AbsenceRequests;
            FlexGrid.ItemsSource = domainContext.GetAbsenceListFlexOverviewResults;
            absenceRegistrationsGrid.ItemsSource = domainContext.GetAbsenceListRegistrationsResults;

            // The flex-day tab shows only when the ShowFlexdayCalc basic setting is exactly "1";
            // any other value collapses it.
            flexDayOverviewTabItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(MessageBasicSetting.ShowFlexdayCalc) == "1" ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Both and GetPagedList reload holiday periods and requests; any other argument, such
            // as GetList, reloads the period-dependent lists through getAbsenceFlex.
            if (e == LoadDataOperationArgs.Both || e == LoadDataOperationArgs.GetPagedList)
            {
                // The period box can be filled only after the periods arrive, so setHoliPeriods
                // runs again on completion.
                domainContext.Refresh(domainContext.GetHoliperiodsQuery()).Completed += new EventHandler(GetHoliperiod_Completed);
                domainContext.Refresh(domainContext.GetAbsenceRequestsQuery(EmpId)); 
            }
            else
            {
                getAbsenceFlex();
            }
        }

        void GetHoliperiod_Completed(object sender, EventArgs e)
        {
            setHoliPeriods();
        }

        void setHoliPeriods()
        {
            // Only the current company's periods are listed, oldest start first, so the previous
            // and next buttons step through them in date order.
            VacationYearBox.ItemsSource = domainContext.CompHoliPeriods.Where(x => x.CompId == CompId).OrderBy(x => x.HoliStartDate);

            // A period is picked when today falls between its start and end dates, both inclusive.
            // If no period of the company encloses today, the first one in collection order is
            // used, and 0 if the company has none.
            var period = domainContext.CompHoliPeriods.FirstOrDefault(x =>
            {
                if (x.CompId == CompId)
                    if (DateTime.Now.Date <= x.HoliEndDate)
                        return DateTime.Now.Date >= x.HoliStartDate;
                return false;
            });
            if (period == null)
            {
                var p = domainContext.CompHoliPeriods.FirstOrDefault(x => x.CompId == CompId);
                if (p != null)
                    CompHoliPeriodId = p.CompHoliPeriodId;
                else
                    CompHoliPeriodId = 0;
            }
            else CompHoliPeriodId = period.CompHoliPeriodId;
        }

        void getAbsenceFlex()
        {
            // All three queries use the current EmpId and CompHoliPeriodId, so both must be set
            // before this runs.
            domainContext.Refresh(domainContext.GetAbsenceListRegistrationsQuery(
                    EmpId
                    , CompHoliPeriodId
                    ));
            domainContext.Refresh(domainContext.GetAbsenceRequestsQuery(EmpId));
            domainContext.Refresh(domainContext.GetAbsenceListFlexOverviewQuery(EmpId, CompHoliPeriodId))
                    .Completed += (s, e) =>
                    {
                        // item stays null if the overview has no row for today, and the tab focus
                        // handler then does nothing.
                        item = domainContext.GetAbsenceListFlexOverviewResults.Where(x => x.DayDate.Equals(DateTime.Today)).FirstOrDefault();
                    };
        }

        void TimeMaterialSubMenu_OnResourceSelectorSelectionChanged()
        {
            EmpId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
            // The caption is rebuilt from the localized title and the employee name now selected
            // in the menu.
            Caption.Text = Strings.IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TEXTBLOCK_ABSENCELIST + ": " + MainPage.Instance.Menu.TimeMaterialSubMenu.EmpName;
        }

        private void PrevYearButton_Click(object sender, RoutedEventArgs e)
        {
            VacationYearBox.PreviousItem();
        }

        private void NextYearButton_Click(object sender, RoutedEventArgs e)
        {
            VacationYearBox.NextItem();
        }

        private void btnCreateAbsenceRequest_Click(object sender, RoutedEventArgs e)
        {
            RecordAbsence RecordAbsenceCtrl = new RecordAbsence(EmpId);
            RecordAbsenceCtrl.LockWbAcbResource = true;
            RecordAbsenceCtrl.Show();
            // The lists are reloaded only when the dialog closes with a true result.
            RecordAbsenceCtrl.Closed +=
                delegate(object s2, EventArgs e2)
                {
                    if (((RecordAbsence)s2).DialogResult.Value)
                    {
                        getAbsenceFlex();
                        // GetPagedList also reloads holiday periods and requests, on top of the
                        // flex reload just above.
                        LoadData(LoadDataOperationArgs.GetPagedList);
                    }
                };
        }

        private void btnDeleteAbsenceregistrations_Click(object sender, RoutedEventArgs e)
        {
            // Only the single selected registration is deleted; with nothing selected the click
            // does nothing.
            GetAbsenceListRegistrationsResult item = absenceRegistrationsGrid.SelectedItem as GetAbsenceListRegistrationsResult;
            if (item == null)
                return;

            List<int> i = new List<int>();
            i.Add(item.RecId);

            domainContext.AbsenceRegistrationsDelete(i).Completed +=
                delegate(object s2, EventArgs e2)
                {
                    // After the delete finishes, GetList reloads registrations, requests and the
                    // flex overview for the current period.
                    LoadData(LoadDataOperationArgs.GetList);
                };
        }

        private void btnDeleteAbsenceRequest_Click(object sender, RoutedEventArgs e)
        {
            if (absenceRequestGrid.SelectedItems.Count <= 0)
            {
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            int i = 0;
            // The ids of every selected request are collected and sent in one delete call.
            int[] values = new int[absenceRequestGrid.SelectedItems.Count];
            foreach (AbsenceRequest absenceRequest in absenceRequestGrid.SelectedItems)
            {
                values[i] = absenceRequest.AbsenceRequestId;
                i++;
            }
            domainContext.AbsenceRequestDelete(values).Completed += new System.EventHandler(Delete_Completed);

        }

        private void Delete_Completed(object sender, EventArgs e)
        {
            // No reload is started while IsBusy is set.
            if (IsBusy) return;

            // RefreshCurrent updates requests already loaded but does not remove those the server
            // no longer returns. They are detached in the callback so deleted requests leave the
            // grid.
            domainContext.Load(domainContext.GetAbsenceRequestsQuery(EmpId),
                LoadBehavior.RefreshCurrent, loadOperation =>
                {
                    domainContext.AbsenceRequests.Where(entity => !loadOperation.Entities.Contains(entity))
                                 .ToList()
                                 .ForEach(entity => domainContext.AbsenceRequests.Detach(entity));
                }, null);
        }

        private void AbsenceTabCtrl_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focuses today's flex row the first time the tab control gets focus after that row is
            // known.
            if (item != null)
                if (setfocus)
                {
                    setfocus = false;
                    FlexGrid.FocusOnNewRow(1, item, false);
                }
        }
    }

}
