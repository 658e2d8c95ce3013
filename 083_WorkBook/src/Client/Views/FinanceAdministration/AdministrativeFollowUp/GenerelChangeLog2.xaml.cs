/*
 * Shows the change log between two dates, filtered by log type and optionally by resource, on a
 * page reached through its URI mapping. The filters are restored from app settings in the
 * constructor, and each filter setter writes its value straight back to settings. A query runs
 * only through OnLoadData, and only once construction has finished and both dates and a log type
 * are set. The search button forces that load. The page's busy flag mirrors the domain context.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Resources.Language.ClientMessageBasicSetting; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Common;
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using LoadDataOperationArgs = WorkBook.UI.Infrastructure.View.LoadDataOperationArgs;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp {
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/GenerelChangeLogView")]
    public partial class GenerelChangeLog2 : global::Infrastructure.View.BasePageView {

        /// <summary>
        /// The grid is bound to this context's TableChangeLogViews, and its PropertyChanged events
        /// keep IsBusy in step with the context.
        /// </summary>
        private FinAccountCreationApprovalDomainContext domainContext = new FinAccountCreationApprovalDomainContext();

        public GenerelChangeLog2() {
            this.NewLoadDataMethod = true;
            this.InitializeComponent();
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.domainContext_PropertyChanged);
            this.MainGrid.ItemsSource = this.domainContext.TableChangeLogViews;

            var fromDate = SettingHelper.GetAppSetting<DateTime?>("GenerelChangeLogFromDate");
            // Without stored dates, the range is the 14 days before today up to today, both at
            // midnight.
            this.FromDate = (fromDate == null) ? DateTime.Now.Date.AddDays(-14) : (DateTime) fromDate;
            var toDate = SettingHelper.GetAppSetting<DateTime?>("GenerelChangeLogToDate");
            this.ToDate = (toDate == null) ? DateTime.Now.Date : (DateTime)toDate;

            // These assignments go through the setters, which save each value again, so the
            // default dates are stored on first open.
            this.ResourceId = SettingHelper.GetAppSetting<int?>("GenerelChangeLogResourceId");
            this.LogTypeId = SettingHelper.GetAppSetting<int?>("GenerelChangeLogLogTypeId");
            this.GenerelChangeLog.Headline = EnumMessageBasicSettingHelper.GetMessage((int)EnumClientMessageBasicSetting.General_change_log_VIEW_HEADER);
            
            // canLoad is set last, so any OnLoadData call made during construction does nothing.
            canLoad = true;
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.IsBusy = this.domainContext.IsBusy();
        }

        private bool canLoad = false;

        private bool allowSearch = false;
        public bool AllowSearch {
            get {
                return allowSearch;
            }
            set {
                allowSearch = value;
                this.NotifyPropertyChanged("AllowSearch");
                // Setting false while FromDate, ToDate and LogTypeId all have values sets the
                // property back to true, which raises the notification twice. With any of the
                // three null, false stands.
                if(FromDate != null && ToDate != null && LogTypeId != null && !value)
                    this.AllowSearch = true;
            }
        }

        private int? logTypeId;
        
        public int? LogTypeId {
            get {
                return logTypeId;
            }
            set {
                logTypeId = value;
                this.NotifyPropertyChanged("LogTypeId");
                // AllowSearch reflects only the property just set, so setting LogTypeId to a value
                // makes it true even while a date is null.
                this.AllowSearch = value == null ? false : true;
                SettingHelper.UpdateAppSetting<int>("GenerelChangeLogLogTypeId", value);
            }
        }

        private int? resourceId;

        public int? ResourceId {
            get {
                return resourceId;
            }
            set {
                resourceId = value;
                this.NotifyPropertyChanged("ResourceId");
                // ResourceId is an optional filter. It leaves AllowSearch alone, and a null value
                // is passed to the query as is.
                SettingHelper.UpdateAppSetting<int>("GenerelChangeLogResourceId", value);
            }
        }

        private DateTime? toDate;

        public DateTime? ToDate {
            get {
                return toDate;
            }
            set {
                toDate = value;
                this.NotifyPropertyChanged("ToDate");
                this.AllowSearch = value == null ? false : true;
                SettingHelper.UpdateAppSetting<DateTime>("GenerelChangeLogToDate", value);
            }
        }

        private DateTime? fromDate;

        public DateTime? FromDate {
            get {
                return fromDate;
            }
            set {
                fromDate = value;
                this.NotifyPropertyChanged("FromDate");
                this.AllowSearch = value == null ? false : true;
                SettingHelper.UpdateAppSetting<DateTime>("GenerelChangeLogFromDate", value);
            }
        }
        protected override void OnLoadData(LoadDataOperationArgs e) {
            // Loading needs both dates, a log type, finished construction, and a request other
            // than NONE; when any of these is missing the grid keeps its current rows.
            if(FromDate != null && ToDate != null && LogTypeId != null && this.canLoad && e != LoadDataOperationArgs.NONE)             
                this.domainContext.Refresh(this.domainContext.GetChangelogDataQuery(FromDate, ToDate, ResourceId, LogTypeId));   
        }

        private void btnSearch_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The search button passes ALL, which clears the NONE check but still needs the dates
            // and the log type.
            this.OnLoadData(LoadDataOperationArgs.ALL);
        }
    }
}
