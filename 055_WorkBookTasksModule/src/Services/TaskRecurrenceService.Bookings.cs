using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Tasks.Module.Services
{
    public partial class TaskRecurrenceService
    {
        /// <summary>
        /// The suggested resource bookings of a recurrence's open bookings (one booking when given) and their capacity used,
        /// written from its callers: with <paramref name="generate"/> each open booking gets one suggested booking
        /// (TaskRecurrenceBookingConflict) per resource of the task (its TaskRes rows), made anew and checked against the
        /// resources' capacity and other bookings (CheckForConflicts; AllowOverbooking / AllowOverlap skip those checks);
        /// with <paramref name="execute"/> the suggested bookings become capacity used (the booking's earlier capacity used
        /// replaced), except those over capacity or on a fixed booking (conflict 2 and up) unless the recurrence allows
        /// overbooking, and the bookings are marked done (the recurrence too when all its bookings were run).
        /// </summary>
        private async System.Threading.Tasks.Task GenerateBookings(int taskRecurrenceId, int? taskRecurrenceBookingId, bool generate, bool execute)
        {
            var item = await Db.SingleByIdAsync<TaskRecurrence>(taskRecurrenceId);
            if (item == null)
                throw MessageException(MessageEnum.TaskRecurrenceNotFound);

            var bookingQuery = Db.From<TaskRecurrenceBooking>()
                .Where(x => x.TaskRecurrenceId == taskRecurrenceId && x.Completed == false && x.Dropped == false);
            if (taskRecurrenceBookingId != null)
                bookingQuery.Where(x => x.Id == taskRecurrenceBookingId.Value);

            var bookings = await Db.SelectAsync(bookingQuery);
            if (bookings.Count == 0)
                return;

            var bookingIds = bookings.Select(x => x.Id).ToArray();
            var conflictQuery = Db.From<TaskRecurrenceBookingConflict>()
                .Where(x => Sql.In(x.RecurrenceBookingId, bookingIds) && x.ReferenceType == (int)CapacityReferenceTypeEnum.TaskRecurrenceBooking);

            if (generate)
            {
                var taskResources = (await Db.SelectAsync(Db.From<TaskResDTO>().Where(x => x.TaskId == item.TaskId && x.ResId != null)))
                    .GroupBy(x => x.ResId.Value)
                    .Select(x => x.First())
                    .ToList();

                await Db.DeleteAsync(conflictQuery);

                var rows = bookings.SelectMany(booking => taskResources.Select(taskRes => new TaskRecurrenceBookingConflict
                {
                    ReferenceType = (int)CapacityReferenceTypeEnum.TaskRecurrenceBooking,
                    ReferenceId = taskRes.Id,
                    ResourceId = taskRes.ResId.Value,
                    BookingStart = booking.BookingDate.Date.Add(booking.StartTime),
                    BookingEnd = booking.BookingDate.Date.Add(booking.EndTime),
                    HoursUsed = booking.DurationHours,
                    CreateDate = DateTime.Now,
                    RecurrenceBookingId = booking.Id,
                    Conflict = 0
                })).ToList();

                if (rows.Count > 0)
                {
                    await Db.InsertAllAsync(rows);
                    rows = await Db.SelectAsync(conflictQuery);

                    var resourceIds = rows.Select(x => x.ResourceId).Distinct().ToArray();
                    var fromDate = bookings.Min(x => x.BookingDate).Date;
                    var toDate = bookings.Max(x => x.BookingDate).Date.AddDays(1);

                    var capacities = await Db.SelectAsync(Db.From<Capacity>()
                        .Where(x => Sql.In(x.ResourceId, resourceIds) && x.DayDate >= fromDate && x.DayDate < toDate));
                    var capgrouped = capacities.GroupBy(x => x.ResourceId)
                        .ToDictionary(x => x.Key, x => x.GroupBy(c => c.DayDate.Date).ToDictionary(c => c.Key, c => c.First()));

                    // Other bookings of the resources on those days: this booking's own capacity used is not counted.
                    var capacityUseds = await Db.SelectAsync(Db.From<CapacityUsed>()
                        .Where(x => Sql.In(x.ResourceId, resourceIds) && x.DayDate >= fromDate && x.DayDate < toDate));
                    var capusedgrouped = capacityUseds
                        .Where(x => x.TaskRecurrenceBookingId == null || !bookingIds.Contains(x.TaskRecurrenceBookingId.Value))
                        .GroupBy(x => x.ResourceId)
                        .ToDictionary(x => x.Key, x => x);

                    await CheckForConflicts(rows, capgrouped, capusedgrouped, item.AllowOverbooking, item.AllowOverlap);
                }
            }

            if (execute)
            {
                var suggested = await Db.SelectAsync(conflictQuery);

                await Db.DeleteAsync<CapacityUsed>(x => Sql.In(x.TaskRecurrenceBookingId, bookingIds));

                var capacityUsed = suggested
                    .Where(x => item.AllowOverbooking || x.Conflict < 2)
                    .Select(x => new CapacityUsed
                    {
                        ReferenceId = x.ReferenceId,
                        ResourceId = x.ResourceId,
                        DayDate = x.BookingStart,
                        HoursUsed = x.HoursUsed,
                        CreateDate = DateTime.Now,
                        StartTimeFixed = x.StartTimeIsFixed,
                        TaskRecurrenceBookingId = x.RecurrenceBookingId
                    }).ToList();

                if (capacityUsed.Count > 0)
                    await Db.InsertAllAsync(capacityUsed);

                await Db.UpdateOnlyFieldsAsync(new TaskRecurrenceBooking { BookingDone = true }, x => new { x.BookingDone }, x => Sql.In(x.Id, bookingIds));

                if (taskRecurrenceBookingId == null)
                    await Db.UpdateOnlyFieldsAsync(new TaskRecurrence { BookingDone = true }, x => new { x.BookingDone }, x => x.Id == taskRecurrenceId);
            }
        }
    }
}
