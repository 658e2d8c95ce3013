using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Settings.DataAccess.PriceLists
{
  public class PriceListDataDbContext : IPriceListDataDbContext
  {
    private readonly IDbConnector _dbConnector;

    public PriceListDataDbContext(IDbConnector dbConnector)
    {
      _dbConnector = dbConnector;
    }

    /// <summary>
    /// Groups the price list data rows of each job's price lists by job, keeping only active rows
    /// that name an activity.
    /// </summary>
    public async Task<Dictionary<int, List<(int ActivityId, DateTime StartDate)>>> LoadJobToPricelistActivityData(IEnumerable<int> jobIds)
    {
      // The job's price lists come from dbo.GetJobPricelists (as the job module reads them); their
      // PricelistData rows give the activity and the date it applies from.
      var dailyDataByJobId = (await _dbConnector.Db.SelectAsync<PriceListDataActivityVisualization>(
        @"SELECT ids.IDValue AS JobId, pd.ActivityID AS ActivityId, pd.FromDate AS FromDate
FROM @JobIds ids
CROSS APPLY dbo.GetJobPricelists(ids.IDValue) pl
JOIN PricelistData pd ON pd.PricelistId = pl.PriceListId
WHERE pd.ActivityID IS NOT NULL AND pd.IsActive = 1
ORDER BY pd.ActivityID",
        new { JobIds = WBIds.CreateUniqueIdsSqlParameter("JobIds", jobIds) }))
        .GroupBy(x => x.JobId)
      .ToDictionary(x => x.Key, d => d.Select(x => (ActivityId: x.ActivityId ?? 0, StartDate: x.FromDate)).ToList());

      return dailyDataByJobId;
    }
  }
}
