using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// The existing bookings of the requests' (resource, task) pairs, one entry per booked day, with the AddBooking
        /// flag of the request that named the pair. The booking table has no day work definition or time period, so
        /// those stay null and 0.
        /// </summary>
        private async Task<List<(int ResourceId, DateTime DayDate, int TaskId, int? DayWorkDefinitionId, int TimePeriod,
            decimal HoursUsed, bool AddBooking)>> GetCurrentBookings(CapacityUsedMultiDayRequest[] requests)
        {
            var result = new List<(int ResourceId, DateTime DayDate, int TaskId, int? DayWorkDefinitionId, int TimePeriod, decimal HoursUsed, bool AddBooking)>();

            var pairs = requests.Select(x => new WBMultiIds { Id1 = x.ResourceId, Id2 = x.TaskId }).ToList();
            var taskResources = await Db.WBSelectAsync(Db.From<TaskResDTO>().WBMultiIn(x => x.ResId, x => x.TaskId, pairs));
            if (taskResources.Count == 0)
            {
                return result;
            }

            var taskResourceById = taskResources.ToDictionary(x => x.Id, x => x);
            var bookings = await Db.WBSelectAsync(Db.From<CapacityUsed>().WBIn(x => x.ReferenceId, taskResourceById.Keys));
            foreach (var booking in bookings)
            {
                var taskId = taskResourceById[booking.ReferenceId].TaskId;
                var addBooking = requests.Any(x => x.ResourceId == booking.ResourceId && x.TaskId == taskId && x.AddBooking == true);
                result.Add((booking.ResourceId, booking.DayDate, taskId, null, 0, booking.HoursUsed, addBooking));
            }

            return result;
        }
    }
}
