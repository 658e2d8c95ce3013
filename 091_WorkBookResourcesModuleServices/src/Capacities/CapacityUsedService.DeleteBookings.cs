using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    /// <summary>
    /// Names CapacityUsedService.12 (and .4: ObtainBookingNotifications) calls that no built piece declares: DeleteBookingsInternal (and DeleteBookingInternal with the
    /// flags of the Delete handlers moved into .12 from the left-out .4), written for the build, and GetWeekStart, moved here from the
    /// left-out CapacityUsedService.10; and the handler of 008's CapacityVisualizationTaskMultiRequest, written for it.
    /// </summary>
    public partial class CapacityUsedService
    {
        /// <summary>
        /// Written for .4's CreateNewBookings: before a batch of new bookings is stored, the bookings they will merge
        /// into (each request's task resource's booking of its resource on its day, date part), paired as
        /// CreateNewBookings pairs its results (true: an update; no profile).
        /// </summary>
        private async Task<List<(CapacityUsed, bool, CapacityUsedNewBookingRequest, CapacityProfile)>> ObtainBookingNotifications(List<CapacityUsedNewBookingRequest> requests)
        {
            var result = new List<(CapacityUsed, bool, CapacityUsedNewBookingRequest, CapacityProfile)>();
            foreach (var request in requests)
            {
                var dayStart = request.DayDate.Date;
                var dayEnd = dayStart.AddDays(1);
                var query = Db.From<CapacityUsed>()
                    .Join<CapacityUsed, TaskResDTO>((c, t) => c.ReferenceId == t.Id)
                    .Where<CapacityUsed, TaskResDTO>((c, t) => t.ResId == request.ResourceId && t.TaskId == request.TaskId
                        && c.ResourceId == request.ResourceId && c.DayDate >= dayStart && c.DayDate < dayEnd);
                foreach (var booking in await Db.SelectAsync(query))
                    result.Add((booking, true, request, null));
            }
            return result;
        }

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

        private async Task<bool> DeleteBookingInternal(CapacityUsedDeleteBookingRequest request, bool allowPastDeletions, bool preventRecalculation,
            bool preventNotifications, bool ignoreAccess, bool skipGSR)
        {
            return await DeleteBookingsInternal([request], allowPastDeletions, preventRecalculation, preventNotifications, ignoreAccess, skipGSR);
        }

        /// <summary>
        /// Deletes the bookings of the requests as the Delete handlers ask: a booking before today only with allowPastDeletions, a
        /// basic user's delete of another resource's booking only with ignoreAccess (the rule the booking patch holds); then, each
        /// unless its flag says not to, the task resources' booked hours are recalculated, the group scheduling resources of the
        /// deleted days updated and the channel told.
        /// </summary>
        private async Task<bool> DeleteBookingsInternal(List<CapacityUsedDeleteBookingRequest> requests, bool allowPastDeletions, bool preventRecalculation,
            bool preventNotifications, bool ignoreAccess, bool skipGSR)
        {
            if (!allowPastDeletions && requests.Any(x => x.DayDate.Date < DateTime.Now.Date))
                throw new WorkBookMessageException(GetMessage(MessageEnum.Err_BookingInPastNotAllowed), MessageEnum.Err_BookingInPastNotAllowed);

            if (!ignoreAccess && UserSession.UserAccountType == (int)UserAccountType.User && requests.Any(x => x.ResourceId != UserSession.UserId))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_NoAccessToNotAssignedBookings), MessageEnum.CapacityUsed_NoAccessToNotAssignedBookings);

            await DeleteBookingsInternal(requests);

            if (!preventRecalculation)
                await UpdateBookingHours(requests.Select(x => x.ReferenceId).Distinct().ToList(), skipGSR: skipGSR);

            if (!skipGSR)
                await RunInProcessAsync(async () => await ResolveAsync<bool>(new CapacityPlanUpdateSchedulingEmployeesInternalRequest
                {
                    RelevantPeriods = requests.Select(x => (x.ResourceId, (DateTime?)x.DayDate.Date, (DateTime?)x.DayDate.Date)).ToList()
                }));

            if (!preventNotifications)
                SendToChannel("CapacityUsedMultipleUpdated", requests.Select(x => (object)new
                {
                    x.TaskId,
                    x.ResourceId,
                    x.ReferenceId,
                    x.DayDate,
                    ClientType = "Delete",
                }).ToList());

            return true;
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

        /// <summary>
        /// Written for 008's CapacityVisualizationTaskMultiRequest (the left-out .10 and .18 read TaskResId / ResId /
        /// IncludeEmptyCapacity, members of other versions of it): every task resource of the tasks, as a resource and
        /// task pair over the request's period (open ends: the task's own), through the built visualization of .17.
        /// </summary>
        public async Task<List<CapacityVisualization>> Post(CapacityVisualizationTaskMultiRequest request)
        {
            if (request.TaskIds == null || request.TaskIds.Count == 0)
            {
                return new List<CapacityVisualization>();
            }

            var query = Db.From<TaskResDTO>();
            query.WBIn(x => x.TaskId, request.TaskIds);
            query.Where(x => x.ResId != null);
            query.Select(x => new { x.TaskId, x.ResId });
            var references = (await Db.WBSelectAsync(query))
                .Select(x => new TaskAndResource { TaskId = x.TaskId, ResourceId = x.ResId.Value, StartDate = request.StartDate, EndDate = request.EndDate })
                .ToList();

            return await Get(references, false, request.IgnorePast, request.PeriodType, request.IncludeAbsence, request.IncludeTotalApproval,
                request.IncludeIdealAndFlex, request.IncludeAvailableCapacity, request.IncludeCurrentHours, request.SummarizeVisualization,
                request.CapacityUseFlexWhenUnlimited, null);
        }
    }
}
