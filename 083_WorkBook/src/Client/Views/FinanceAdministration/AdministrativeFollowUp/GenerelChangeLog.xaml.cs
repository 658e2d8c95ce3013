/*
 * Shows change-log rows in a grid that filters them on the client. The constructor wraps the
 * domain context's TableChangeLogViews in a PagedCollectionView. OnLoadData clears and reloads
 * that set, and FilterData then decides for each row by log type, employee, date range and
 * company. Each filter input (EmpId, LogType and the to-date picker) reassigns the filter and
 * refreshes the view, because FilterData reads those values only when the view re-evaluates.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure; (namespace held by no part)
// using WorkBook.Client.ViewModels; (namespace held by no part)
// using WorkBook.Client.Views.Popups.UserControls.UserControls; (namespace held by no part)
using WorkBook.Server;
// using WorkBook.Server.Services.FinanceAdministrator.Detail; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
// using WorkBook.Server.Services.QuickEmailTeamSupport; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.UI.Controls.CustomControls.Helpers; (namespace held by no part)
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/GenerelChangeLogView")]
    public partial class GenerelChangeLog
    {
        /// <summary>
        /// Setting an employee filters the grid at once; the cast requires MainGrid.ItemsSource to
        /// still be the PagedCollectionView set in the constructor.
        /// </summary>
        public int EmpId
        {
            get { return empId; } set
            {
                empId = value;
                NotifyPropertyChanged("EmpId");
                ((PagedCollectionView)MainGrid.ItemsSource).Filter = FilterData;
                ((PagedCollectionView)MainGrid.ItemsSource).Refresh();
            }
        }
        /// <summary>
        /// Zero means all log types; any other value keeps only rows with that type.
        /// </summary>
        public int LogType
        {
            get { return logType; }
            set
            {
                logType = value;
                NotifyPropertyChanged("LogType");
                ((PagedCollectionView)MainGrid.ItemsSource).Filter = FilterData;
                ((PagedCollectionView)MainGrid.ItemsSource).Refresh();
            }
        }
        public int ArpAccId { get; set; }
        private int empId;
        private int logType;
        private FinAccountCreationApprovalDomainContext domainContext = new FinAccountCreationApprovalDomainContext();

        public GenerelChangeLog()
        {
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            // Wrapping the entity set lets the grid filter on the client without a new query.
            MainGrid.ItemsSource = new PagedCollectionView(domainContext.TableChangeLogViews);
            // The default range is the last week, so a to-date of day 10 gives a from-date of day
            // 3.
            wbFromDate.SelectedDate = DateTime.Now.AddDays(-7);
            wbToDate.SelectedDate = DateTime.Now;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsBusy();
        }

        /// <summary>
        /// Rows are cleared first so earlier results don't linger while the query runs, and the
        /// filter is reapplied for the rows that arrive.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            domainContext.TableChangeLogViews.Clear();
            domainContext.Refresh(domainContext.GetChangelogDataQuery());

            ((PagedCollectionView)MainGrid.ItemsSource).Filter = FilterData;
            ((PagedCollectionView)MainGrid.ItemsSource).Refresh();
        }

        /// <summary>
        /// A row must pass every test below to show, and each failed test hides it at once.
        /// </summary>
        private bool FilterData(object item)
        {
            TableChangeLogView view = (TableChangeLogView)item;

            if (LogType != view.LogType && LogType != 0)
                return false;

            // With EmpId 12, a row with RessourceId 12 shows, while rows with 7 or with no
            // resource are hidden; EmpId 0 skips this test.
            if (EmpId != 0 && ((EmpId != view.RessourceId) || view.RessourceId == null))
                return false;

            // A missing from-date falls back to DateTime.MinValue, so nothing is cut off at the
            // low end. The to-date bound is the start of the next day, so every row logged on the
            // to-date itself still shows.
            if (view.LogDate < wbFromDate.SelectedDate.GetValueOrDefault(DateTime.MinValue) || (wbToDate.SelectedDate.HasValue ? view.LogDate >= wbToDate.SelectedDate.Value.Date.AddDays(1) : view.LogDate > DateTime.MinValue))
                return false;

            // Rows tied to a company other than the current one are hidden, and rows with no
            // CompId pass.
            if (view.CompId != null && ((view.CompId != MainPage.Instance.CurrentCompany.CompID) || view.CompId == null))
                return false;

            return true;
        }

        /// <summary>
        /// FilterData reads the date pickers directly, so the view must re-evaluate when a date
        /// changes.
        /// </summary>
        private void wbToDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            ((PagedCollectionView)MainGrid.ItemsSource).Filter = FilterData;
            ((PagedCollectionView)MainGrid.ItemsSource).Refresh();
        }
    }
}
