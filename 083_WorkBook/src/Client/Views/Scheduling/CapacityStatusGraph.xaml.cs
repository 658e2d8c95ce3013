/*
 * Shows capacity and booking figures as a bar chart for a scope chosen from a filter tree, a
 * summary type, a booking level and a start date. A change of summary type or booking level, a
 * tree selection or the include-external click calls OnLoadData, which queries both the chart data
 * and the filter tree. Once OnLoadData has run once, date changes reload too. When the chart query
 * completes, each result row is split into seven series, one per bound collection property, and
 * the context's result set is emptied. Filter values are kept as nullable fields whose getters
 * supply defaults, so the query never receives null for scope, reference, type, level or date.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Ria = System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.UI.Infrastructure.View;
using WorkBook.SharedResources.Constants;
// using WorkBook.Client.Views.Adapter.ResourcePlanning; (namespace held by no part)

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/CapacityStatusGraph")]    
    public partial class CapacityStatusGraph
    {
        /// <summary>
        /// Null until a tree item is chosen; Scope reads it as 0 then.
        /// </summary>
        private int? scope;
        /// <summary>
        /// Null until set; ScopeRefId reads it as 1 then.
        /// </summary>
        private int? scopeRefId;
        /// <summary>
        /// Stored after ToUtcKind; while null, FromDate yields today's date instead.
        /// </summary>
        private DateTime? fromDate;

        public CapacityStatusGraph()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            wbAcbShowType.ItemsSource = GetEnum527CustomData();
            wbAcbCapBookingLevel.ItemsSource = GetEnum375CustomData();
            // Assigns the field rather than BookingLevel, so no query is sent while the page is
            // still being built.
            bookingLevel = 2;
            wbViewStandard.Headline = EnumMessageBasicSettingHelper.GetMessage(64822);
            // Restores the last include-external choice; the setter writes the same value back to
            // the setting and does not query.
            IncludeExternal = SettingHelper.GetAppSetting<bool>("LogRememberIncludeExternal");
        }

        /// <summary>
        /// Like the six other series below, this raises a change notice only when a different
        /// collection instance is set, which the completed handler does on every load.
        /// </summary>
        public ObservableCollection<CapacityStatus> AbsenceBooking
        {
            get { return _absenceBooking; }
            set
            {
                if (_absenceBooking != value)
                {
                    _absenceBooking = value;
                    NotifyPropertyChanged("AbsenceBooking");
                }
            }
        }

        public ObservableCollection<CapacityStatus> Capacity
        {
            get { return _capacitys; }
            set
            {
                if (_capacitys != value)
                {
                    _capacitys = value;
                    NotifyPropertyChanged("Capacity");
                }
            }
        }

        public ObservableCollection<CapacityStatus> FixedBooking
        {
            get { return _fixedBookings; }
            set
            {
                if (_fixedBookings != value)
                {
                    _fixedBookings = value;
                    NotifyPropertyChanged("FixedBooking");
                }
            }
        }

        public ObservableCollection<CapacityStatus> FixedBookingNonBillable
        {
            get { return _fixedBookingNonBillable; }
            set
            {
                if (_fixedBookingNonBillable != value)
                {
                    _fixedBookingNonBillable = value;
                    NotifyPropertyChanged("FixedBookingNonBillable");
                }
            }
        }

        public ObservableCollection<CapacityStatus> OnHoldBooking
        {
            get { return _onHoldBooking; }
            set
            {
                if (_onHoldBooking != value)
                {
                    _onHoldBooking = value;
                    NotifyPropertyChanged("OnHoldBooking");
                }
            }
        }

        public ObservableCollection<CapacityStatus> TentativeBooking
        {
            get { return _tentativeBookings; }
            set
            {
                if (_tentativeBookings != value)
                {
                    _tentativeBookings = value;
                    NotifyPropertyChanged("TentativeBooking");
                }
            }
        }

        public ObservableCollection<CapacityStatus> Overbooked
        {
            get { return _overbooked; }
            set
            {
                if (_overbooked != value)
                {
                    _overbooked = value;
                    NotifyPropertyChanged("Overbooked");
                }
            }
        }

        /// <summary>
        /// Set by the first OnLoadData; until then FromDate changes only store the date.
        /// </summary>
        private bool IsFirstTimeLoaded;

        /// <summary>
        /// Reads as 0 while unset. The setter does not reload, so callers set Scope and ScopeRefId
        /// and then call OnLoadData themselves.
        /// </summary>
        public int? Scope
        {
            get { return scope ?? 0; }
            set
            {
                scope = value;
                NotifyPropertyChanged("Scope");
            }
        }

        public int? ScopeRefId
        {
            get { return scopeRefId ?? 1; }
            set
            {
                scopeRefId = value;
                NotifyPropertyChanged("ScopeRefId");
            }
        }

        private ObservableCollection<CapacityStatus> _capacitys;
        private ObservableCollection<CapacityStatus> _fixedBookings;
        private ObservableCollection<CapacityStatus> _fixedBookingNonBillable;
        private ObservableCollection<CapacityStatus> _tentativeBookings;
        private ObservableCollection<CapacityStatus> _onHoldBooking;
        private ObservableCollection<CapacityStatus> _overbooked;
        private ObservableCollection<CapacityStatus> _absenceBooking;

        /// <summary>
        /// One context serves both queries; its chart result set is emptied after each chart load
        /// is read.
        /// </summary>
        private SchedulingBookDomainContext domainContext = new SchedulingBookDomainContext();

        /// <summary>
        /// Reads as 5 while unset. Every set, even to the same value, sends a fresh query.
        /// </summary>
        public int? SummaryType
        {
            get { return summaryType ?? 5; }
            set
            {
                summaryType = value;
                NotifyPropertyChanged("SummaryType");
                OnLoadData(LoadDataOperationArgs.OpenPage);
            }
        }

        /// <summary>
        /// Reads as 2 while unset; like SummaryType, each set reloads.
        /// </summary>
        public int? BookingLevel
        {
            get { return bookingLevel??2; }
            set
            {
                bookingLevel = value;
                NotifyPropertyChanged("BookingLevel");
                OnLoadData(LoadDataOperationArgs.OpenPage);
            }
        }
              
        /// <summary>
        /// Persisted to the app setting on every set, but changing it does not query;
        /// wbIncludeExternal_Click does the reload.
        /// </summary>
        public bool? IncludeExternal
        {
            get { return includeExternal; }
            set
            {
                includeExternal = value;
                NotifyPropertyChanged("IncludeExternal");
                SettingHelper.UpdateAppSetting("LogRememberIncludeExternal", value);
            }
        }

        public DateTime? FromDate
        {
            get { return fromDate ?? (DateTime.Now.Date).ToUtcKind(); }
            set
            {
                fromDate = value.ToUtcKind();
                NotifyPropertyChanged("FromDate");
                // Before the first load, setting the date only stores it, so presetting a date
                // does not query by itself.
                if (IsFirstTimeLoaded)
                    OnLoadData(LoadDataOperationArgs.OpenPage);
            }
        }

        // value of last menu button clicked
        private int? summaryType;
        // value of first menu button clicked
        private int? bookingLevel;

        // Include external tasks?
        private bool? includeExternal;

        // Daten für Balkendiagramm holen
        public class CapacityStatus
        {
            /// <summary>
            /// One bar: the row's title and one of its seven figures, with null figures already
            /// replaced by 0.
            /// </summary>
            public string ItemTitle { get; set; }

            public decimal Value { get; set; }

        }

        #region Context

        /// <summary>
        /// Offers only entries 4, 5 and 6 of enum list 527, in ascending order.
        /// </summary>
        private IEnumerable GetEnum527CustomData()
        {
            var val = EnumMessageBasicSettingHelper.GetEnumDescr(527).Where(x => x.EnumVal == 4 || x.EnumVal == 5 || x.EnumVal == 6);
            return val.OrderBy(x => x.EnumVal);
        }

        private IEnumerable GetEnum375CustomData()
        {
            // Offers every entry of enum list 375 except 7 and 8, in ascending order.
            return EnumMessageBasicSettingHelper.GetEnumDescr(375).Where(x => x.EnumVal != 7 && x.EnumVal != 8).OrderBy(x => x.EnumVal);
        }

        // Change Diagram acourding to ShowType Change
        private void SchedulingMenu_CapacityStatusEnumChanged(int? Enumval)
        {
            // Setting SummaryType triggers the reload itself.
            SummaryType = Enumval;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Both loads run asynchronously; their handlers fill the chart series and the tree as
            // each completes. Scope, ScopeRefId, SummaryType, FromDate and BookingLevel go through
            // their defaulting getters, and the fifth argument is always null.
            domainContext.Load(domainContext.CapacityStatusGraphDataQuery(Scope, ScopeRefId, SummaryType, FromDate, null, IncludeExternal, BookingLevel)).Completed += new EventHandler(GetCapacityStatusChartData_Completed);
            // The filter tree is queried again on every load, not just the first.
            domainContext.Load(domainContext.GetScheduleWeekListFilterTreeQuery()).Completed += new EventHandler(GetScheduleWeekListFilterTree_Completed);
            // Set before either load completes, so later FromDate changes reload.
            IsFirstTimeLoaded = true;
        }

        void GetScheduleWeekListFilterTree_Completed(object sender, EventArgs e)
        {
            //treeview
            wbLbxJCapacityStatusTreeView.TreeViewItemsSource = domainContext.ScheduleWeekListFilterTreeViews;
        }

        void GetCapacityStatusChartData_Completed(object sender, EventArgs e)
        {
            // Series are rebuilt only when CheckError returns false; otherwise the previous chart
            // stays as it was.
            if (!RIAHelper.CheckError(sender as OperationBase, useDefaultMessage: false))
            {
                //clearing Observablecellection
                if (domainContext.CapacityStatusGraphDataResults != null)
                {
                    // New instances rather than cleared ones, so each property setter sees a
                    // different reference and notifies the chart.
                    Capacity = new ObservableCollection<CapacityStatus>();                    
                    FixedBooking = new ObservableCollection<CapacityStatus>();
                    FixedBookingNonBillable = new ObservableCollection<CapacityStatus>();
                    TentativeBooking = new ObservableCollection<CapacityStatus>();
                    OnHoldBooking = new ObservableCollection<CapacityStatus>();
                    Overbooked = new ObservableCollection<CapacityStatus>();
                    AbsenceBooking = new ObservableCollection<CapacityStatus>();

                    // Each row adds one point with the same title to all seven series, so the
                    // series stay aligned by index. Example: a row titled A with Capacity 37.5 and
                    // FixedBooking null adds 37.5 to Capacity and 0 to FixedBooking. After the
                    // loop the result set is emptied so these rows are not read again when the
                    // next load's handler runs.
                    foreach (var result in domainContext.CapacityStatusGraphDataResults)
                    {
                        Capacity.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.Capacity == null ? 0 : (decimal)result.Capacity });
                        FixedBooking.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.FixedBooking == null ? 0 : (decimal)result.FixedBooking });
                        FixedBookingNonBillable.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.FixedBookingNonBillable == null ? 0 : (decimal)result.FixedBookingNonBillable });
                        TentativeBooking.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.TentativeBooking == null ? 0 : (decimal)result.TentativeBooking });
                        OnHoldBooking.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.OnHoldBooking == null ? 0 : (decimal)result.OnHoldBooking });
                        Overbooked.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.Overbooked == null ? 0 : (decimal)result.Overbooked });
                        AbsenceBooking.Add(new CapacityStatus() { ItemTitle = result.ItemTitle, Value = result.AbsenceBooking == null ? 0 : (decimal)result.AbsenceBooking });

                    }

                    //Clear collection after consuming
                    domainContext.CapacityStatusGraphDataResults.Clear();
                }
            }
        }
        #endregion

        private void Columnbtn_Click(object sender, RoutedEventArgs e)
        {
            // Only shows the column chart; nothing here hides it again.
            CapacityStatusChartColumn.Visibility = Visibility.Visible;
        }

        private void SchedulingMenu_CapacityStatusItemChange(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Expects the new selection to be a CustomTreeViewItem wrapping a
            // ScheduleWeekListFilterTreeView. Because the Scope and ScopeRefId setters don't
            // query, the explicit OnLoadData call follows.
            Scope = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).Scope;
            ScopeRefId = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).ScopeRefId;
            OnLoadData(LoadDataOperationArgs.OpenPage);
        }

        private void SchedulingMenu_SchedulingDateChange(DateTime? date)
        {
            // Reloads only after the first load, see FromDate.
            FromDate = date;
        }

        private void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed from the context each time one of its properties changes.
            IsBusy = domainContext.IsBusy();
        }

        private void wbLbxJCapacityStatusTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Same steps as SchedulingMenu_CapacityStatusItemChange, for the page's own tree.
            Scope = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).Scope;
            ScopeRefId = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).ScopeRefId;
            OnLoadData(LoadDataOperationArgs.OpenPage);
        }

        private void wbIncludeExternal_Click(object sender, RoutedEventArgs e)
        {
            // The IncludeExternal setter does not query, so the reload is done here.
            OnLoadData(LoadDataOperationArgs.OpenPage);
        }
    }
}
