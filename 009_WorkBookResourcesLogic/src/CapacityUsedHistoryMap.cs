/*
 * Indexes capacity-used history records by task-resource id, resource id and calendar day, so that
 * a CapacityUsed entry can be matched to its history record in a single lookup.
 */
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Resources.Logic
{
    public class CapacityUsedHistoryMap
    {
        internal sealed record MapKey(int TaskResourceId, int ResourceId, DateTime Date);

        private readonly Dictionary<MapKey, CapacityUsedHistory> _map;

        public CapacityUsedHistoryMap(IEnumerable<CapacityUsedHistory> bookings)
        {
            // Time of day is dropped from the key, and ToDictionary throws if two records share a
            // key.
            _map = bookings.ToDictionary(x => new MapKey(x.TaskResourceId, x.ResourceId, x.Date.Date), x => x);
        }
        public CapacityUsedHistory FindMatchingCapacityUsedHistory(Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed item)
        {
            // ReferenceId fills the task-resource slot, and null is returned when there is no
            // match.
            _map.TryGetValue(new(item.ReferenceId, item.ResourceId, item.DayDate.Date), out var loggedItem);
            return loggedItem;
        }
    }
}
