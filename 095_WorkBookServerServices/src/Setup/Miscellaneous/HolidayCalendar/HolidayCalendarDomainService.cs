/*
 * Serves holiday calendar data to authenticated users in the Employee role. The queries return
 * IQueryable, so the client can filter and page them further before they run. A job's days off and
 * weekend type are resolved through the job's company (Job.SelID to Comp.CompID). Insert, update
 * and delete of single days only queue changes on the data context, and those are written when the
 * change set is submitted. The invoke methods instead call stored procedures at once, pass the
 * current user's id, and turn a non-zero return into an exception through
 * ThrowExceptionFromErrorID.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The holiday calendars (the client's HolidayCalendarDomainContext: the calendar setup and the scheduling views that
    /// mark days off): the calendars and their days, a job's calendar and weekend type (its company's), the days' edits,
    /// the calendar procedures, and the capacity recalculation of the companies that use a calendar.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class HolidayCalendarDomainService : WorkBookDomainService<HolidayCalendarDataClassesDataContext>
    {
        public IQueryable<HolidayCalendarHeader> GetHolidayCalendarList()
        {
            // All calendar headers, sorted by name for the picker.
            return this.DataContext.HolidayCalendarHeaders.OrderBy(h => h.CalendarName);
        }

        public IQueryable<HolidayCalendar> GetHolidayCalendar(int holidayCalendarId)
        {
            // The days of one calendar in date order; an unknown id gives an empty result, not an
            // error.
            return this.DataContext.HolidayCalendars.Where(h => h.HolidayCalendarId == holidayCalendarId).OrderBy(h => h.DayOff);
        }

        public IQueryable<HolidayCalendar> GetHolidayCalendarByJobId(int jobid)
        {
            // Job to company to that company's calendar days. A job with a null SelID, or a
            // company with no calendar, matches nothing in the joins, so the result is empty.
            return from j in this.DataContext.HolidayCalendarJobs
                   where j.JobID == jobid
                   join c in this.DataContext.HolidayCalendarCompanies on j.SelID equals c.CompID
                   join h in this.DataContext.HolidayCalendars on c.HolidayCalendarId equals h.HolidayCalendarId
                   orderby h.DayOff
                   select h;
        }

        [Invoke]
        public int GetWeekendTypeByJobId(int jobId)
        {
            // FirstOrDefault yields 0 when the job or its company is not found, so a caller can't
            // tell that case from a stored weekend type of 0.
            return (from j in this.DataContext.HolidayCalendarJobs
                    where j.JobID == jobId
                    join c in this.DataContext.HolidayCalendarCompanies on j.SelID equals c.CompID
                    select c.WeekendType).FirstOrDefault();
        }

        public void InsertHolidayCalendar(HolidayCalendar holidayCalendar)
        {
            // Only queues the insert; the row is written when the change set is submitted.
            this.DataContext.HolidayCalendars.InsertOnSubmit(holidayCalendar);
        }

        public void UpdateHolidayCalendar(HolidayCalendar currentHolidayCalendar)
        {
            // The client sends a detached entity. Attaching it with the original from the change
            // set lets LINQ to SQL work out which columns changed and update those.
            this.DataContext.HolidayCalendars.Attach(currentHolidayCalendar, this.ChangeSet.GetOriginal(currentHolidayCalendar));
        }

        public void DeleteHolidayCalendar(HolidayCalendar holidayCalendar)
        {
            // The entity arrives detached, so it must be attached before DeleteOnSubmit will
            // accept it.
            this.DataContext.HolidayCalendars.Attach(holidayCalendar);
            this.DataContext.HolidayCalendars.DeleteOnSubmit(holidayCalendar);
        }

        [Invoke]
        public int HolidayCalendarCreateNew(string calendarName, int? copyCalendarId)
        {
            // Starts null so the procedure's output parameter can fill it.
            int? holidayCalendarId = null;
            int errorId = this.DataContext.HolidayCalendarCreateNew(CurrentUser.UserID, calendarName, copyCalendarId, ref holidayCalendarId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // The new calendar's id, or 0 if the procedure left its output null.
            return holidayCalendarId ?? 0;
        }

        [Invoke]
        public void HolidayCalendarRename(int calendarId, string calendarName)
        {
            // The error id comes back as the return value; 0 means the rename went through.
            int errorId = this.DataContext.HolidayCalendarRename(CurrentUser.UserID, calendarId, calendarName);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void HolidayCalendarDelete(int calendarId)
        {
            // Deletes the calendar through the procedure; a non-zero result becomes an exception.
            int errorId = this.DataContext.HolidayCalendarDelete(CurrentUser.UserID, calendarId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void RecalculateCapacity(int? calendarId, DateTime? startCal, DateTime? endCal)
        {
            // The capacity of every employee of each company whose calendar this is, as the company holiday setup
            // recalculates one company.
            var compIds = this.DataContext.HolidayCalendarCompanies.Where(c => c.HolidayCalendarId == calendarId).Select(c => c.CompID).ToList();
            // If no company uses this calendar the list is empty and nothing is recalculated.
            foreach (var compId in compIds)
            {
                // AllEmployees is always true here. A non-zero result throws and ends the loop, so
                // companies after the failing one in the list are not recalculated.
                int errorId = this.DataContext.EmpMakeCapLookupMulti(CurrentUser.UserID, compId, startCal, endCal, true);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }
    }
}
