using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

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
    /// Groups daily data rows by job, keeping only rows whose job has a production group and whose
    /// activity is a work item with an external id.
    /// </summary>
    public async Task<Dictionary<int, List<(int Hour, DateTime Date)>>> LoadJobToPricelistActivityData(IEnumerable<int> jobIds)
    {
      var dailyDataByJobId = (await _dbConnector.Db.SelectAsync<PriceListDataActivityVisualization>(_dbConnector.Db.From<DailyDataModel>()
        .Join<DailyDataModel, ActivityModel>((dd, a) => a.Id == dd.ActivityId)
        .Join<DailyDataModel, JobModel>((dd, j) => j.Id == dd.JobId)
        .Where(new[] { DailyDataModel.StatusReady, DailyDataModel.StatusReadyChanged }, JobModel.JobStatusDoneStatusId, jobIds)
        .And<JobModel>(x => x.ProductionGroupId.HasValue)
        .And<ActivityModel>(x => x.ActivityTypeId == WorkItemConstants.WorkItemActivityType && x.ExternalId.HasValue)
        .Select(x => new PriceListDataActivityVisualization
        {
          ActivityId = x.ExternalId,
          FromDate = x.Date,
          JobId = x.JobId
        })
      .OrderBy(x => x.ActivityId)))
        .GroupBy(x => x.JobId)
      .ToDictionary(x => x.Key, d => d.Select(x => (Hour: x.ActivityId ?? 0, Date: x.FromDate)).ToList());

      return dailyDataByJobId;
    }
  }
}
