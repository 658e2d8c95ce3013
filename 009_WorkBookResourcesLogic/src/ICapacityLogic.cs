using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.Logic;

/// <summary>
/// Reads capacity per resource and fills missing days so every date has an entry.
/// </summary>
public interface ICapacityLogic
{
    /// <summary>
    /// Fills empty capacities on each date between the given dates for each of the given resource ids
    /// </summary>
    /// <param name="res"></param>
    /// <param name="from"></param>
    /// <param name="to"></param>
    /// <param name="resourceIds"></param>
    /// <returns></returns>
    IReadOnlyCollection<Capacity> FillEmptyCapacities(IReadOnlyCollection<Capacity> res,
        DateTime from,
        DateTime to,
        IReadOnlyCollection<int> resourceIds
    );
    /// <summary>
    /// The date range is inclusive of both ends.
    /// </summary>
    Task<IEnumerable<Capacity>> GetCapacity(IEnumerable<int> resourceIds, DateTime startDate, DateTime endDate);
}
