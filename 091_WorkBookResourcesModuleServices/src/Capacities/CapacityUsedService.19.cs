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
    /// Names CapacityUsedService.12 calls that no built piece declares: DeleteBookingsInternal, written for the build, and
    /// GetWeekStart, moved here from the left-out CapacityUsedService.10.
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
        /// With no profile, the whole day from 00:00 to 23:59 counts as working time. Otherwise the
        /// profile must have both the start and the end set for that weekday, or reading Value
        /// throws.
        /// </summary>
        private void GetWeekStart(DateTime dateStart, CapacityProfile profile, out TimeSpan workStart, out TimeSpan workEnd)
        {
            if (profile == null)
            {
                workStart = new TimeSpan(0, 0, 0);
                workEnd = new TimeSpan(23, 59, 0);
                return;
            }

            switch (dateStart.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    workStart = profile.OfficeHoursMondayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursMondayEnd.Value.TimeOfDay;
                    return;

                case DayOfWeek.Tuesday:
                    workStart = profile.OfficeHoursTuesdayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursTuesdayEnd.Value.TimeOfDay;
                    return;

                case DayOfWeek.Wednesday:
                    workStart = profile.OfficeHoursWednesdayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursWednesdayEnd.Value.TimeOfDay;
                    return;

                case DayOfWeek.Thursday:
                    workStart = profile.OfficeHoursThursdayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursThursdayEnd.Value.TimeOfDay;
                    return;

                case DayOfWeek.Friday:
                    workStart = profile.OfficeHoursFridayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursFridayEnd.Value.TimeOfDay;
                    return;

                case DayOfWeek.Saturday:
                    workStart = profile.OfficeHoursSaturdayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursSaturdayEnd.Value.TimeOfDay;
                    return;

                case DayOfWeek.Sunday:
                    workStart = profile.OfficeHoursSundayStart.Value.TimeOfDay;
                    workEnd = profile.OfficeHoursSundayEnd.Value.TimeOfDay;
                    return;

                default:
                    throw new ArgumentException("Type of day");
            }
        }
    }
}
