/*
 * Fetches off days for a batch of holiday-calendar date ranges and returns them as a list of date
 * sets.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public interface IHolidayReader
    {
        Task<List<HashSet<DateTime>>> GetOffDaysBatched(List<(int HolidayCalendarId, DateTime Start, DateTime End)> periods);
    }
}
