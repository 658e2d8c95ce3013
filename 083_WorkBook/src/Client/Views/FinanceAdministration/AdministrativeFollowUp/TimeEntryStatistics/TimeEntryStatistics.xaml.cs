/*
 * Shows a weekly time entry overview for the current company, loaded through a XAML data source.
 * When a load finishes, the first week's start date labels the week columns and sets the date
 * picker. Selecting a week column then sets DetailDate and ShowFullPeriod for the detail view.
 * Every property change of the domain context, and every completed load, schedules Submit. Submit
 * sends pending entity changes, rejects them on a failed submit, and calls itself again until
 * nothing is left. IsBusy guards against overlapping submits.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Views.General; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp.TimeEntryStatistics
{
    [UriMapping("FinanceAdministration/AdministrativeFollowUp/TimeEntryStatistics")]
    public partial class TimeEntryStatistics : BasePageView
    {
        /// <summary>
        /// The default is read once, when the property is registered, so every instance starts from
        /// that moment rather than from its own creation time.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty = DependencyProperty.Register (
            "FromDate", typeof (DateTime), typeof (TimeEntryStatistics), new PropertyMetadata (DateTime.Now));

        public DateTime FromDate
        {
            get { return (DateTime) GetValue (FromDateProperty); }
            set { SetValue(FromDateProperty, value); }
        }

        /// <summary>
        /// Set from the column picked in the main grid; a week column gives that week's start date.
        /// </summary>
        public static readonly DependencyProperty DetailDateProperty = DependencyProperty.Register(
            "DetailDate", typeof(DateTime), typeof(TimeEntryStatistics), new PropertyMetadata(DateTime.MinValue));

        public DateTime DetailDate
        {
            get { return (DateTime)GetValue(DetailDateProperty); }
            set { SetValue(DetailDateProperty, value); }
        }
        /// <summary>
        /// True when the detail view should cover the whole period, false when a single week column
        /// is selected.
        /// </summary>
        public static readonly DependencyProperty ShowFullPeriodProperty = DependencyProperty.Register(
            "ShowFullPeriod", typeof(bool), typeof(TimeEntryStatistics), new PropertyMetadata(true));

        public bool ShowFullPeriod
        {
            get { return (bool)GetValue(ShowFullPeriodProperty); }
            set { SetValue(ShowFullPeriodProperty, value); }
        }

        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        public TimeEntryStatistics()
        {
            InitializeComponent ();

            // The picker starts 60 days before now plus 7, that is 53 days before now, until a
            // load sets it to the first week's start.
            var thisSunday = DateTime.Now - new TimeSpan(60,0,0,0);
            wBDatePicker.SelectedDate = thisSunday.AddDays(7);
            detailGrid.Visibility = Visibility.Collapsed;
            gridSplitter.Visibility = Visibility.Collapsed;

            // Deferred through the dispatcher so Submit runs after the property change has been
            // handled. It fires for any property, so loads and edits alike lead to a submit
            // attempt.
            dts.DomainContext.PropertyChanged += (s, e) =>
                Dispatcher.BeginInvoke(() =>
                    Submit(s as DomainContext));
        }

        protected override void OnLoadData(bool isReload)
        {
            var ds = dts;
            IsBusy = true;

            EventHandler<LoadedDataEventArgs> handler = null;

            // The handler removes itself on first call so it runs for this load only. It then
            // clears IsBusy and sends any changes made while loading.
            handler = (_, __) => { ds.LoadedData -= handler; IsBusy = false; Submit(ds.DomainContext); };
            ds.LoadedData += handler;
            ds.Load();
        }

        private void SetupColumnHeader(DateTime startDate)
        {
            DateTime date = startDate;
            DateTime enddate = date + new TimeSpan(6, 0, 0, 0);
            // Columns from index 2 onward each get one seven-day range. For example, with a start
            // of 1 March the first gets "1 March" to "7 March", the next "8 March" to "14 March",
            // and so on.
            for (int i = 2; i < wBDataGrid.Columns.Count; i++)
            {
                DataGridColumn column = wBDataGrid.Columns[i];
                // The two dates are joined by a newline; wBDataGrid_CurrentCellChanged splits on
                // that to read the start date back.
                column.Header = date.ToShortDateString() + System.Environment.NewLine + enddate.ToShortDateString();
                date = date + new TimeSpan(7, 0, 0, 0);
                enddate = date + new TimeSpan(6, 0, 0, 0);
            }

        }

        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Nothing to submit means either a reload, when asked for, or nothing at all. Such a
            // reload is requested only by a caller passing dataReload, since the calls here leave
            // it false.
            if (ctx.EntityContainer.GetChanges().Where(p => (p.EntityState != EntityState.Unmodified)).FirstOrDefault() == null)
            {
                if (dataReload) OnLoadData(true);
                return;
            }

            // Only one submit runs at a time; a later PropertyChanged or the completion callback
            // retries.
            if (IsBusy) return;

            IsBusy = true;

            // Ends any open edit on modified entities so their current values are included in the
            // changeset.
            foreach (var member in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                var editable = member as System.ComponentModel.IEditableObject;
                if (editable != null)
                    editable.EndEdit();
            }

            ctx.SubmitChanges()
                .Completed += (_, __) =>
                {
                    var so = _ as System.ServiceModel.DomainServices.Client.SubmitOperation;
                    IsBusy = false;
                    // On error all pending changes are dropped, so the next Submit finds none and
                    // the loop stops.
                    if (so.HasError) ctx.RejectChanges();
                    // Runs again after completion to pick up changes made while the submit was in
                    // flight.
                    Dispatcher.BeginInvoke(() => Submit(ctx, dataReload));
                };
        }

        private void dts_LoadedData(object sender, LoadedDataEventArgs e)
        {
            IsBusy = false;

            if (e.Cancelled)
                return;

            // Only the first TimeReg in the result sets the header dates; an empty or cancelled
            // load leaves headers and picker as they were.
            var week = e.Entities.OfType<TimeReg>().FirstOrDefault();

            if (week == null)
                return;

            // A missing FromDate falls back to now.
            DateTime start = week.FromDate ?? DateTime.Now;
            SetupColumnHeader(start);
            wBDatePicker.SelectedDate = start;
        }

        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void WBDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Rows for anything other than Sidebar keep their default style; headline rows are
            // bold.
            var rowDepartmentData = e.Row.DataContext as Sidebar;
            if (rowDepartmentData == null)
                return;

            if (rowDepartmentData.IsHeadLine)
                e.Row.FontWeight = FontWeights.Bold;
        }

        private void OnDetail_Click(object sender, RoutedEventArgs e)
        {
            // Each click toggles the detail grid and its splitter together.
            detailGrid.Visibility = detailGrid.Visibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
            gridSplitter.Visibility = gridSplitter.Visibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
            // Auto width lets the sidebar column resize to its content after the layout change.
            sideBarColumn.Width = new GridLength(1, GridUnitType.Auto);
        }

        private void wBDataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            var grid = sender as WBDataGrid;

            if (grid == null || grid.CurrentColumn == null || grid.CurrentColumn.Header == null)
                return;

            // Splitting a header like "1 March\r\n7 March" on both characters puts the start date
            // in element 0; the empty middle element is ignored.
            var headerContent = grid.CurrentColumn.Header.ToString().Split('\r', '\n');
            DateTime startTime;
            // Parsing uses the current culture, the same one ToShortDateString used to build the
            // header. A header that doesn't start with a date selects the full period from the
            // picker, or from now if the picker is empty.
            if (DateTime.TryParse(headerContent[0], out startTime))
            {
                DetailDate = startTime;
                ShowFullPeriod = false;
            }
            else
            {
                DetailDate = wBDatePicker.SelectedDate ?? DateTime.Now;
                ShowFullPeriod = true;
            }
        }
    }
}
