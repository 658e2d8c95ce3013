// using WorkBook.Settings.BusinessModel.PriceLists; (namespace held by no part)

namespace WorkBook.Settings.DataAccess.PriceLists;

public interface IPriceListDataDbContext
{
    /// <summary>
    /// Maps each job id to a list of activity and start-date pairs, so one job can have several
    /// entries.
    /// </summary>
    Task<Dictionary<int, List<(int ActivityId, DateTime StartDate)>>> LoadJobToPricelistActivityData(IEnumerable<int> jobIds);
}
