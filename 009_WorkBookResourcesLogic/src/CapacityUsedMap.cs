/*
 * Indexes CapacityUsed entries by reference id, resource id and calendar day, so that a history
 * record can be matched back to its current entry in a single lookup.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Resources.Logic
{
    public class CapacityUsedMap
    {
        private sealed record MapKey(int TaskResourceId, int ResourceId, DateTime Date);

        private readonly Dictionary<MapKey, CapacityUsed> _map;

        public CapacityUsedMap(IEnumerable<CapacityUsed> bookings)
        {
            // Keys use only the date, and duplicate keys make ToDictionary throw.
            _map = bookings.ToDictionary(x => new MapKey(x.ReferenceId, x.ResourceId, x.DayDate.Date), x => x);
        }

        public CapacityUsed FindMatchingCapacityUsed(CapacityUsedHistory item)
        {
            // The history record's TaskResourceId is matched against ReferenceId, and null is
            // returned when nothing matches.
            _map.TryGetValue(new(item.TaskResourceId, item.ResourceId, item.Date.Date), out var loggedItem);
            return loggedItem;
        }
    }
}
