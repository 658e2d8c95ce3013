/*
 * Supports a calendar-import synchronization service in four ways. It removes activity external
 * links whose activity falls inside a date window or can no longer be found. It offers sorted-list
 * lookups and small text and time helpers. It converts event spans into hours using per-day
 * capacities and office-hour profiles. It writes and purges import log rows. Link pruning depends
 * on binarySearch, which is correct only when the searched list is already ordered by the same
 * comparison. getTimeDuringWorkperiod finds each day's capacity and then calls getOfficeHours,
 * which picks a profile and hands it to a per-weekday overload.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Mail.Module.Services
{
    [Authenticate]
    partial class CalendarImportSynchronizationService : WorkBookService
    {
        private static string POST_TASK_BODY_TEXT = "\nOpen time sheet to input hours: ";
        private static int MAX_DAYS = 720;
        /// <summary>
        /// Returns how many link ids were queued for deletion. Each link is first matched by
        /// ResourceActivityId against activityCalendarSyncs, which must be sorted by Id ascending.
        /// Matched activities are deleted when their span touches the filter window. Unmatched
        /// links get a second chance: a single database query fetches their activities, and any
        /// that are still missing are deleted outright. A null ActivityStartDate on a matched
        /// activity throws when .Value is read.
        /// </summary>
        private async Task<int> deleteInvalidActivityLinks(List<ResourceActivityExternalLink> links, List<ResourceActivityCalendarSync> activityCalendarSyncs, DateTime filterStart, DateTime filterEnd)
        {
            // looking for linkks to delete
            List<int> linksToDelete = new List<int>(); // linkid
            List<ResourceActivityExternalLink> unknownLinks = new List<ResourceActivityExternalLink>();
            List<int> btd = new List<int>();
            foreach (ResourceActivityExternalLink link in links)
            {
                // The probe object carries only the Id, which is all the comparison looks at.
                var arc = binarySearch(new ResourceActivityCalendarSync { Id = link.ResourceActivityId }, activityCalendarSyncs, (x, y) => { return x.Id.CompareTo(y.Id); });
                if (arc != null)
                {
                    // found it, now locate for conrol options
                    DateTime endTime = arc.ActivityEndDate != null ? arc.ActivityEndDate.Value : arc.ActivityStartDate.Value;
                    // A missing end date makes the activity a single day. Example: an activity on
                    // the 3rd to 5th with a window of the 5th to 10th qualifies through its end
                    // date.
                    if (timeInInterval(arc.ActivityStartDate.Value, endTime, filterStart, filterEnd))
                    {
                        linksToDelete.Add(link.Id);
                    }
                }
                else
                {
                    // did not find it, so should be delete
                    unknownLinks.Add(link);
                    btd.Add(link.ResourceActivityId);
                }
            }
            // The extra query runs only when some link had no match in the supplied list, so the
            // common case costs no database round trip.
            if (btd.Count > 0)
            {
                // do aggregate lookup for those that are not in the original selection (should no happen...)
                var query = Db.From<ResourceActivityCalendarSync>()
                    .WBIn(x => x.Id, btd)
                    ;
                // The binarySearch below treats linksInDb as ordered by Id ascending, as it needs
                // for a correct result.
                var linksInDb = await Db.WBSelectAsync(query);
                foreach (ResourceActivityExternalLink link in unknownLinks)
                {
                    var arc = binarySearch(new ResourceActivityCalendarSync { Id = link.ResourceActivityId }, linksInDb, (x, y) => { return x.Id.CompareTo(y.Id); });
                    if (arc != null)
                    {
                        // found it, now locate for conrol options
                        DateTime endTime = arc.ActivityEndDate != null ? arc.ActivityEndDate.Value : arc.ActivityStartDate.Value;
                        if (timeInInterval(arc.ActivityStartDate.Value, endTime, filterStart, filterEnd))
                        {
                            linksToDelete.Add(link.Id);
                        }
                    }
                    else
                    {
                        // did not find it, so mark as to delete
                        linksToDelete.Add(link.Id);
                    }
                }
            }

            // delete those that is marked as to delete
            await deleteActivityLinks(linksToDelete);

            // return number of deleted
            return linksToDelete.Count;
        }
        /// <summary>
        /// Deletes one row per id, awaiting each before the next. An empty list issues no calls.
        /// </summary>
        private async Task deleteActivityLinks(List<int> links)
        {
            foreach (var x in links)
                await Db.DeleteByIdAsync<ResourceActivityExternalLink>(x);
        }
        /// <summary>
        /// Returns the element that compares equal to testElement, or default(T) (null for classes)
        /// when there is none. The list must be sorted by the same comparison, or List.BinarySearch
        /// gives undefined results. When several elements are equal, which one comes back is
        /// unspecified.
        /// </summary>
        private T binarySearch<T>(T testElement, List<T> listToSearch, Comparison<T> comparison)
        {
            //need to sort order!!!!
            var comparer = System.Collections.Generic.Comparer<T>.Create(comparison);
            var index = listToSearch.BinarySearch(testElement, comparer);
            if (index >= 0)
            {
                return listToSearch[index];
            }
            else
            {
                // A negative index is the bitwise complement of the insertion point, and here it
                // only means "not found".
                return default(T);
            }
        }
        /// <summary>
        /// Returns the whole run of elements equal to testElement. BinarySearch can land anywhere
        /// inside a run of equal elements, so the code scans backward and forward from the hit.
        /// Example: with keys [1,2,2,2,5] and a search for 2 that hits index 2, the backward scan
        /// stops at index 1 and the forward scan at index 3, so indices 1 to 3 are returned. The
        /// list must be sorted by the comparison.
        /// </summary>
        private List<T> binarySearchRange<T>(T testElement, List<T> listToSearch, Comparison<T> comparison)
        {
            //need to sort order!!!!
            var resList = new List<T>();
            var comparer = System.Collections.Generic.Comparer<T>.Create(comparison);
            var start = listToSearch.BinarySearch(testElement, comparer);

            // Not found yields an empty list, never null.
            if (start < 0)
            {
                return resList;
            }
            else
            {
                int first = start;
                for (var i = start; i >= 0; --i)
                {
                    if (comparer.Compare(testElement, listToSearch[i]) != 0)
                    {
                        break;
                    }
                    else
                    {
                        first = i;
                    }
                }
                int last = start;
                for (var i = start; i < listToSearch.Count; ++i)
                {
                    if (comparer.Compare(testElement, listToSearch[i]) != 0)
                    {
                        break;
                    }
                    else
                    {
                        last = i;
                    }
                }
                for (var i = first; i <= last; ++i)
                {
                    resList.Add(listToSearch[i]);
                }
            }
            return resList;
        }
        /// <summary>
        /// Compares two strings for ordinal, case-sensitive equality after removing every character
        /// that appears in Environment.NewLine. Each character is removed on its own, so on Windows
        /// "a\r\nb", "a\nb" and "ab" are all equal, while elsewhere only '\n' is removed. A null
        /// argument throws when Replace is called on it.
        /// </summary>
        private bool textComparison(string first, string second)
        {
            var firstIn = first;
            var secondIn = second;
            foreach (char ch in Environment.NewLine.ToCharArray())
            {
                firstIn = firstIn.Replace(ch.ToString(), "");
                secondIn = secondIn.Replace(ch.ToString(), "");
            }
            return firstIn.Equals(secondIn);
        }
        /// <summary>
        /// The result length, including the "..." suffix, never exceeds allowedLength. Example:
        /// "abcdefghij" with a limit of 8 gives "abcde...". If allowedLength is under 3 and the
        /// string is longer than that, Substring gets a negative length and throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string limitString(string toLimit, int allowedLength)
        {
            var res = toLimit;
            if (toLimit.Length > allowedLength)
                res = toLimit.Substring(0, allowedLength - 3) + "...";
            return res;
        }
        /// <summary>
        /// Tests overlap by calendar date only, ignoring time of day, with both window ends
        /// inclusive. It is true when the start day is in the window, the end day is in the window,
        /// or the span covers the whole window. Example: an event from 23:00 on the 4th to 01:00 on
        /// the 5th overlaps a window of just the 5th through its end.
        /// </summary>
        private bool timeInInterval(DateTime startTime, DateTime endTime, DateTime minimumTime, DateTime maximumTime)
        {
            if ((startTime.Date >= minimumTime.Date && startTime.Date <= maximumTime.Date)
                || (endTime.Date >= minimumTime.Date && endTime.Date <= maximumTime.Date)
                || (startTime.Date <= minimumTime.Date && endTime.Date >= maximumTime.Date))
                return true;
            return false;
        }
        private decimal getTimeDifference(DateTime startTime, DateTime endTime)
        {
            var diff = endTime - startTime;
            // Truncates to whole minutes before dividing by 60. Example: 1h 29m 50s becomes 89
            // minutes, which is about 1.4833 hours. The int cast truncates toward zero, so a
            // reversed span gives a negative value.
            var res = Decimal.Parse(((int)diff.TotalMinutes).ToString()) / 60;
            return res;
        }
        /// <summary>
        /// Adds up HoursMax for every calendar day from the start date to the end date inclusive,
        /// using the first Capacity row whose DayDate falls on that day. Days without a row add
        /// nothing. Example: Monday to Wednesday with capacities of 7.5, 7.5 and no row gives 15.
        /// </summary>
        private decimal getMultiAllDayHours(DateTime startTime, DateTime endTime, List<Capacity> capacities)
        {
            DateTime counter = startTime.Date, highLimit = endTime.Date;
            decimal totalResHours = 0;
            for (DateTime day = counter; day <= highLimit; day = day.AddDays(1))
            {
                Capacity currCap = null;
                foreach (var cap in capacities)
                {
                    if (cap.DayDate.Date == day)
                    {
                        currCap = cap;
                        break;
                    }
                }
                if (currCap != null)
                    totalResHours += currCap.HoursMax;
            }
            return totalResHours;
        }
        /// <summary>
        /// For each calendar day with a nonzero capacity, takes the part of the event on that day
        /// and clips it to that day's office hours. It then rounds to the nearest minute, converts
        /// to hours and caps the value at HoursMax. Example: an event from Monday 07:00 to Tuesday
        /// 12:00 with office hours 08:00 to 16:00 and capacity 7.5 gives 8h capped to 7.5 on Monday
        /// plus 4h on Tuesday, 11.5 in total.
        /// </summary>
        private decimal getTimeDuringWorkperiod(DateTime start, DateTime end, List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<Capacity> capacities)
        {
            TimeSpan startTimeOfDay = start.TimeOfDay;
            TimeSpan endTimeOfDay = end.TimeOfDay;
            DateTime counter = start.Date, highLimit = end.Date;
            decimal totalResHours = 0;
            while (counter <= highLimit)
            {
                Capacity currCap = null;
                foreach (var cap in capacities)
                {
                    var date = cap.DayDate;
                    if (date.Date == counter)
                    {
                        currCap = cap;
                        break;
                    }
                }
                if (currCap != null && currCap.HoursMax != 0)
                {
                    TimeSpan startTime = counter == start.Date ? start.TimeOfDay : counter.TimeOfDay; // Start 
                    // Days after the first start at midnight, and days before the last end at
                    // 23:59:59, so a middle day counts as the full office period.
                    TimeSpan endTime = counter == end.Date ? end.TimeOfDay : counter.AddDays(1).AddSeconds(-1).TimeOfDay;   // End
                    TimeSpan officeStart, officeEnd;
                    getOfficeHours(profiles, defaultProfile, counter, out officeStart, out officeEnd);
                    if (startTime < officeStart) //start < office start
                        startTime = officeStart;
                    if (endTime > officeEnd) //end > office end
                        endTime = officeEnd;
                    // Adding 0.5 before the int cast rounds to the nearest minute. When the event
                    // lies entirely outside office hours the difference is negative or zero, and
                    // the check below skips it.
                    var tmpTimeDiff = Decimal.Parse(((int)((endTime - startTime).TotalMinutes + 0.5)).ToString()) / 60;
                    if (tmpTimeDiff > 0)
                        totalResHours += tmpTimeDiff > currCap.HoursMax ? currCap.HoursMax : tmpTimeDiff;
                    // The counter advances on both branches so the loop always reaches highLimit.
                    counter = counter.AddDays(1);
                }
                else
                {
                    counter = counter.AddDays(1);
                }
            }
            return totalResHours;
        }
        /// <summary>
        /// Chooses the profile with the latest ValidFrom date strictly before currentDay, so a
        /// profile starting on that very day is not yet used. On equal dates the earlier item in
        /// the list wins. If none qualifies, the default profile's office hours are used.
        /// </summary>
        private void getOfficeHours(List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, DateTime currentDay, out TimeSpan start, out TimeSpan end)
        {
            CapacityProfile profile = null;
            foreach (var item in profiles)
            {
                if (item.ValidFrom.Date < currentDay)
                {
                    if (profile != null)
                    {
                        if (item.ValidFrom.Date > profile.ValidFrom.Date)
                            profile = item;
                    }
                    else
                        profile = item;
                }
            }
            if (profile == null)
            {
                getOfficeHours(defaultProfile, currentDay, out start, out end);
                return;
            }
            getOfficeHours(profile, currentDay, out start, out end);
        }
        /// <summary>
        /// Maps the weekday to that day's office-hour pair and keeps only the time of day. A null
        /// value for the matching weekday throws InvalidOperationException. The default branch is
        /// reached only for values outside the defined DayOfWeek range.
        /// </summary>
        private void getOfficeHours(CapacityProfile profile, DateTime currentDay, out TimeSpan start, out TimeSpan end)
        {
            switch (currentDay.DayOfWeek)
            {
                case (DayOfWeek.Monday):
                    start = profile.OfficeHoursMondayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursMondayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Tuesday):
                    start = profile.OfficeHoursTuesdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursTuesdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Wednesday):
                    start = profile.OfficeHoursWednesdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursWednesdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Thursday):
                    start = profile.OfficeHoursThursdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursThursdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Friday):
                    start = profile.OfficeHoursFridayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursFridayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Saturday):
                    start = profile.OfficeHoursSaturdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursSaturdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Sunday):
                    start = profile.OfficeHoursSundayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursSundayEnd.Value.TimeOfDay;
                    break;
                default:
                    start = profile.OfficeHoursMondayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursMondayEnd.Value.TimeOfDay;
                    break;
            }
        }
        /// <summary>
        /// Does the same weekday mapping for the default profile type, with the same null
        /// behaviour.
        /// </summary>
        private void getOfficeHours(CapacityProfileDefault profile, DateTime currentDay, out TimeSpan start, out TimeSpan end)
        {
            switch (currentDay.DayOfWeek)
            {
                case (DayOfWeek.Monday):
                    start = profile.OfficeHoursMondayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursMondayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Tuesday):
                    start = profile.OfficeHoursTuesdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursTuesdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Wednesday):
                    start = profile.OfficeHoursWednesdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursWednesdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Thursday):
                    start = profile.OfficeHoursThursdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursThursdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Friday):
                    start = profile.OfficeHoursFridayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursFridayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Saturday):
                    start = profile.OfficeHoursSaturdayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursSaturdayEnd.Value.TimeOfDay;
                    break;
                case (DayOfWeek.Sunday):
                    start = profile.OfficeHoursSundayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursSundayEnd.Value.TimeOfDay;
                    break;
                default:
                    start = profile.OfficeHoursMondayStart.Value.TimeOfDay;
                    end = profile.OfficeHoursMondayEnd.Value.TimeOfDay;
                    break;
            }
        }
        /// <summary>
        /// Inserts a log row stamped with local time and returns it with Id set to the identity the
        /// insert produced.
        /// </summary>
        private async Task<CalendarImportLog> insertLog(string messageText, int resourceId, string sessionId, string exception = null, string exceptionMessage = null)
        {
            CalendarImportLog logEntry = new CalendarImportLog();
            logEntry.CreationDate = DateTime.Now;
            logEntry.SessionId = sessionId;
            logEntry.ResourceId = resourceId;
            logEntry.MessageText = messageText;
            logEntry.Exception = exception;
            logEntry.ExceptionMessage = exceptionMessage;
            var resId = (int)await Db.InsertAsync(logEntry, selectIdentity: true);
            logEntry.Id = resId;
            return logEntry;
        }
        /// <summary>
        /// Deletes log rows created before local midnight of today minus the given number of days.
        /// Example: with days = 30, rows from the last 30 calendar days and from today remain. Zero
        /// days removes everything older than today.
        /// </summary>
        private async Task removeOldLogs(int days)
        {
            DateTime enddate = DateTime.Today;
            enddate = enddate.AddDays(((-1) * days));
            enddate = enddate.Date;
            await Db.DeleteAsync<Shared.ServiceModel.DTO.MailCalendar.CalendarImportLog>(x => x.CreationDate < enddate);
        }
    }
}
