/*
 * Loads daily capacity rows for a set of resources over a date range and returns them sorted by
 * resource, then by day. It can also pad such rows so that each requested resource has one entry
 * for every day in an inclusive range, with blank entries made by the factory. The injected
 * context does the loading, the message provider supplies the text for date errors, and one
 * factory instance serves all padding calls.
 */
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Exceptions;
using MessageEnum = WorkBook.Shared.Constants.MessageEnum;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.Resources.Logic
{
    public class CapacityLogic(
        ICapacityDbContext dbContext,
        IMessageProvider messageProvider
    ) : ICapacityLogic
    {
        private readonly ICapacityDbContext _dbContext = dbContext;
        private readonly IMessageProvider _messageProvider = messageProvider;
        private readonly CapacityFactory _capacityFactory = new();

        public async Task<IEnumerable<Capacity>> GetCapacity(IEnumerable<int> resourceIds, DateTime startDate, DateTime endDate)
        {
            if (resourceIds == null)
            {
                throw new ArgumentNullException("getSegments");
            }
            if (!resourceIds.Any())
            {
                // An empty id set returns at once, so the dates are not validated in that case.
                return new List<Capacity>();
            }
            SqlParametersValidator.ValidateDateTime((startDate, nameof(startDate)), (endDate, nameof(endDate)));

            if (endDate < startDate)
            {
                var message = _messageProvider.GetMessage(MessageEnum.InputDateEndBeforeStartDate);
                throw new WorkBookMessageException(message, MessageEnum.InputDateEndBeforeStartDate);
            }

            // Both bounds are cut to midnight, so the time of day has no effect on which days are
            // loaded.
            var capacities = await _dbContext.LoadCapacity(resourceIds, startDate.Date, endDate.Date);

            return capacities.OrderBy(x => x.ResourceId).ThenBy(x => x.DayDate);
        }

        /// <summary>
        /// Groups the given rows by resource and picks between building all-blank data and filling
        /// gaps in the existing rows.
        /// </summary>
        public IReadOnlyCollection<Capacity> FillEmptyCapacities(IReadOnlyCollection<Capacity> capacities, DateTime from, DateTime to, IReadOnlyCollection<int> resourceIds)
        {
            var resourceCapacities = capacities.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList());

            if (resourceCapacities.Count == 0 && resourceIds.Count == 0)
            {
                return new List<Capacity>(0);
            }

            if (resourceCapacities.Count == 0 && resourceIds.Count != 0)
            {
                return GetEmptyCapacitiesForResources(from, to, resourceIds);
            }

            if (resourceCapacities.Count > 0)
            {
                // Resources that appear in the rows but not in resourceIds are still returned,
                // because gap filling walks the grouped dictionary.
                return FillCapacityGaps(from, to, resourceCapacities, resourceIds);
            }

            return capacities;
        }

        private IReadOnlyCollection<Capacity> GetEmptyCapacitiesForResources(DateTime from, DateTime to, IReadOnlyCollection<int> resourceIds)
        {
            var daysBetween = DaysBetween(from, to);
            // The list is pre-sized for one entry per resource per day.
            var empyCapacities = new List<Capacity>(resourceIds.Count * daysBetween);
            foreach (var resourceId in resourceIds)
            {
                empyCapacities.AddRange(_capacityFactory.CreateEmptyCapacitiesForTimeRange(from, daysBetween, resourceId));
            }

            return empyCapacities;
        }

        private IReadOnlyCollection<Capacity> FillCapacityGaps(DateTime from, DateTime to, Dictionary<int, List<Capacity>> resourceCapacities, IReadOnlyCollection<int> resourceIds)
        {
            var daysBetween = DaysBetween(from, to);
            var capacities = new List<Capacity>(resourceIds.Count * daysBetween);
            foreach (var resourceId in resourceIds)
            {
                if (!resourceCapacities.ContainsKey(resourceId))
                {
                    // A requested resource with no rows gets an empty list, so the next loop pads
                    // it for the whole range.
                    resourceCapacities.Add(resourceId, new List<Capacity>(0));
                }
            }
            foreach (var (id, capacity) in resourceCapacities.Select(x => (x.Key, x.Value)))
            {
                // Only the row count decides here: a resource that already has at least one row
                // per day is copied unchanged.
                if (daysBetween > capacity.Count)
                {
                    // Union yields the existing rows first and then only those generated blanks
                    // that the comparer does not treat as equal to a row already yielded.
                    capacities.AddRange(capacity.Union(_capacityFactory.CreateEmptyCapacitiesForTimeRange(from, daysBetween, id), new CapacityComparer()));
                }
                else
                {
                    capacities.AddRange(capacity);
                }
            }
            return capacities;
        }

        private static int DaysBetween(DateTime date1, DateTime date2)
        {
            // The count is inclusive and does not depend on argument order. For example, 10:00 on
            // one day to 08:00 two days later truncates to a two-day difference, so the method
            // returns 3.
            return Math.Abs((date1.Date - date2.Date).Days) + 1;
        }
    }
}
