using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    /// <summary>
    /// Written for the build: names CapacityUsedService.12 calls that no piece declares.
    /// </summary>
    public partial class CapacityUsedService
    {
        /// <summary>
        /// Deletes the bookings of each request: the rows of its reference (task resource) and resource on its day (date
        /// part), in one statement.
        /// </summary>
        private async Task DeleteBookingsInternal(List<CapacityUsedDeleteBookingRequest> requests)
        {
            if (requests is null || requests.Count == 0)
                return;

            var expression = Db.From<CapacityUsed>();
            expression.WBMultiIn<CapacityUsed, WBMultiValues>(x => x.ReferenceId, x => x.ResourceId, x => x.DayDate,
                requests.Select(x => new WBMultiValues { Id1 = x.ReferenceId, Id2 = x.ResourceId, Date3 = x.DayDate.Date }).ToList(),
                new WBMultiOptions { CastAsDate3 = true });
            await Db.ParameterizeDeleteAsync(expression);
        }

        /// <summary>
        /// The working day of the profile on the weekday of time: its office hours' start and end (time of day); a day
        /// with no office hours runs from midnight to midnight.
        /// </summary>
        private static void GetWeekStart(DateTime time, CapacityProfile capacityProfile, out TimeSpan workingStart, out TimeSpan workingEnd)
        {
            var (start, end) = time.DayOfWeek switch
            {
                DayOfWeek.Monday => (capacityProfile.OfficeHoursMondayStart, capacityProfile.OfficeHoursMondayEnd),
                DayOfWeek.Tuesday => (capacityProfile.OfficeHoursTuesdayStart, capacityProfile.OfficeHoursTuesdayEnd),
                DayOfWeek.Wednesday => (capacityProfile.OfficeHoursWednesdayStart, capacityProfile.OfficeHoursWednesdayEnd),
                DayOfWeek.Thursday => (capacityProfile.OfficeHoursThursdayStart, capacityProfile.OfficeHoursThursdayEnd),
                DayOfWeek.Friday => (capacityProfile.OfficeHoursFridayStart, capacityProfile.OfficeHoursFridayEnd),
                DayOfWeek.Saturday => (capacityProfile.OfficeHoursSaturdayStart, capacityProfile.OfficeHoursSaturdayEnd),
                _ => (capacityProfile.OfficeHoursSundayStart, capacityProfile.OfficeHoursSundayEnd),
            };
            workingStart = start?.TimeOfDay ?? TimeSpan.Zero;
            workingEnd = end?.TimeOfDay ?? TimeSpan.FromDays(1);
        }
    }
}
