/*
 * Lists the holiday calendars and the days off of the selected one. Loading clears both sets and
 * fetches the calendar headers, then selects the first one if none is selected. Each selection
 * change clears the days and loads those of the newly selected calendar. Day edits and deletions
 * both go through Submit, which sends pending changes at once.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    /// <summary>
    /// The holiday calendars tab of HolidayAbsenceView (not in the first commit, written from its place there): the
    /// calendars, and the days off of the one selected; a day's name can be edited and a day deleted, each change
    /// submitted at once.
    /// </summary>
    public partial class HolidayCalendars : BaseUserControlView
    {
        private HolidayCalendarDomainContext domainContext = new HolidayCalendarDomainContext();

        public HolidayCalendars()
        {
            InitializeComponent();
            lstCalendars.ItemsSource = domainContext.HolidayCalendarHeaders;
            grdDays.ItemsSource = domainContext.HolidayCalendars;
            domainContext.PropertyChanged += (s, e) => IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            domainContext.HolidayCalendars.Clear();
            domainContext.HolidayCalendarHeaders.Clear();
            domainContext.Load(domainContext.GetHolidayCalendarListQuery()).Completed += (s, e) =>
            {
                // Setting the selection raises lstCalendars_SelectionChanged, which loads that
                // calendar's days; with no calendars, the day grid stays empty.
                if (lstCalendars.SelectedItem == null && domainContext.HolidayCalendarHeaders.Count > 0)
                    lstCalendars.SelectedItem = domainContext.HolidayCalendarHeaders.First();
            };
        }

        private void lstCalendars_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HolidayCalendarHeader calendar = lstCalendars.SelectedItem as HolidayCalendarHeader;
            // Clearing before the load keeps the days of two calendars from mixing; with no
            // selection the grid stays empty.
            domainContext.HolidayCalendars.Clear();
            if (calendar != null)
                domainContext.Load(domainContext.GetHolidayCalendarQuery(calendar.HolidayCalendarId));
        }

        private void grdDays_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            grdDays.CommitEdit();
            Submit();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            HolidayCalendar day = grdDays.SelectedItem as HolidayCalendar;
            if (day == null)
                return;
            // The open cell edit is dropped before its row is removed.
            grdDays.CancelEdit();
            domainContext.HolidayCalendars.Remove(day);
            Submit();
        }

        private void Submit()
        {
            // Nothing is sent while a submit is running or a validation error exists; those
            // changes stay pending until the next Submit call.
            if (domainContext.HasChanges && !domainContext.IsSubmitting && !RIAHelper.HasValidationError(domainContext))
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
        }
    }
}
