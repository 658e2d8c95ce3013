/*
 * Reads the profit forecast tables through OrmLite and maps the rows into visualization DTOs.
 * SummeryDemand builds one query over dimension rows joined to their forecast data and adds each
 * filter that was supplied. GetResponsiblesForecast loads job responsibles for a set of jobs.
 * PostTreatResponsiblesAndViewers groups the employee access rows of each forecast data entry into
 * a list of responsibles and a list of viewers.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.DataStructures;
using WorkBook.FinanceAdministration.Logic.PaymentHandlers.BillerPortal;
using WorkBook.FinanceAdministration.Logic.Services.GrossProfitForecast;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.profitForecastDataResponsibleEmployee;
using WorkBook.Shared.DataAccess.profitForecastDataStakeholder;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// Every argument except forecast is optional. A null value, or an empty list, skips its filter
    /// instead of matching nothing. The forecast id filter at the end is always applied, so
    /// forecast must not be null.
    /// </summary>
    public async Task<List<ProfitForecastDataDimensionVisualization>?> SummeryDemand(int? ReferenceTypeId, int? ReferenceId, int? jobId,int? jobPeriod, List<int>? myPFDIds, Dictionary<int, List<int>>? dimensionFilter , List<int>? DimensionNumbers, ProfitForecast forecast, int? ExcludeReferenceTypeId = null)
    {
        var q = Db.From<ProfitForecastDataDimension>();

        // An empty id list leaves the query unrestricted rather than returning no rows.
        if(myPFDIds is not null && myPFDIds.Count > 0)
            q.WBIn(x => x.ProfitForecastDataId, myPFDIds);        
        q
           .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id);

        DimensionFilterQuery(q, dimensionFilter);

        // When the reference type equals the excluded type, this block and the exclusion below are
        // both skipped. For example, with ReferenceTypeId 2 and ExcludeReferenceTypeId 2, no
        // reference type condition is added at all.
        if (ReferenceTypeId != null && ReferenceTypeId != ExcludeReferenceTypeId)
        {
            q.Where<ProfitForecastData>(x => x.ReferenceTypeId == ReferenceTypeId);
            switch (ReferenceTypeId)
            {
                // Live and archived job forecasts share the same joins. Here ReferenceId is
                // matched against the resource of the job's customer project.
                case ((int)ProfitForecast.ForecastType.JobId):
                case ((int)ProfitForecast.ForecastType.ArchivedJobs):
                    {
                        q.Join<ProfitForecastData, Job>((x, y) => x.JobId == y.Id);
                        q.Join<Job, CustomerProject>((y, x) => x.Id == y.ProjectId);
                        if(ReferenceId is not null)
                            q.Where<CustomerProject>(x => x.ResourceId == ReferenceId.Value);
                        if (jobId is not null)
                            q.Where<Job>(x => x.Id == jobId.Value);
                        if (jobPeriod is not null)
                        {
                            // The lambdas capture this list, so it must be filled before the query
                            // runs.
                            List<int> statusIds = new();
                            // Only the Future and Closed periods add a status filter. Any other
                            // period value keeps jobs of every status.
                            switch (jobPeriod)
                            {
                                case (int)Job.JobPeriod.Future:
                                    statusIds.AddRange([(int)Job.JobStatus.Open, (int)Job.JobStatus.WaitingForQuote, (int)Job.JobStatus.WaitingForAcceptedQuote, (int)Job.JobStatus.InProgress]);
                                    q.Where<Job>(x => statusIds.Contains(x.StatusId));
                                        break;
                                case (int)Job.JobPeriod.Closed:
                                    statusIds.AddRange([(int)Job.JobStatus.CompletedJob,(int) Job.JobStatus.MissedOut]);
                                    q.Where<Job>(x => statusIds.Contains(x.StatusId));
                                    break;
                            }
                        }

                        break;
                    }
                // For this type, the data row's ReferenceId holds a pipeline id.
                case ((int)ProfitForecast.ForecastType.ResourceId):
                    {
                        q.Join<ProfitForecastData, Pipeline>((x, y) => x.ReferenceId == y.Id);
                        if (ReferenceId is not null)
                            q.Where<Pipeline>(x => x.ResourceId == ReferenceId.Value);
                        else
                            q.Join<Pipeline, Resource>((x, y) => x.ResourceId == y.Id);
                        break;
                    }
            }
        }

        // This also applies when ReferenceTypeId is null, which drops every row of the excluded
        // type from an otherwise untyped query.
        if (ExcludeReferenceTypeId is not null && ReferenceTypeId != ExcludeReferenceTypeId)
            q.Where<ProfitForecastData>(x => x.ReferenceTypeId != ExcludeReferenceTypeId);

        if(DimensionNumbers is not null && DimensionNumbers.Count > 0)
        {
            q.WBIn(x=>x.DimensionNumber, DimensionNumbers);
            // With dimension 15 requested and no reference type, DimensionDetailId is restricted
            // for every requested dimension, not only for 15. The restriction uses customer and
            // department resource ids, or ReferenceId when one is given.
            if(DimensionNumbers.Contains(15) && ReferenceTypeId == null)
            {
                if(ReferenceId == null)
                {
                    // Resolves the resource list through a separate service request rather than a
                    // join in this query.
                    List<int> row = (await ResolveAsync<IEnumerable<Resource>>(
                        new ResourcesRequest
                        {
                            ResourceType = new List<int> { (int)Resource.ResourceTypes.Customer, (int)Resource.ResourceTypes.Department }
                        })).Select(x => x.Id).ToList();

                    q.WBIn(x => x.DimensionDetailId, row);
                } else
                    q.Where(x=>x.DimensionDetailId == ReferenceId);
            }
        }

        q
            .Where<ProfitForecastData>(x => x.ProfitForecastId == forecast.Id);
        return await Db.WBSelectAsync<ProfitForecastDataDimension, ProfitForecastDataDimensionVisualization>(q);
    }

    public async Task<List<JobResponsibleVisualization>> GetResponsiblesForecast(HashSet<int> jobIds)
    {
        // The join to Job lets the id filter be applied to the job table.
        var q = Db.From<JobResponsible>();

        q
            .Join<JobResponsible, Job>((x, y) => x.JobId == y.Id)
            .WBIn<Job>(x => x.Id, jobIds);

        return await Db.WBSelectAsync<JobResponsible, JobResponsibleVisualization>(q);
    }

    /// <summary>
    /// The result holds an entry only for the data ids that have access rows. An employee with both
    /// flags appears in both lists.
    /// </summary>
    private async Task<Dictionary<int, NRFResourceIds>> PostTreatResponsiblesAndViewers(IEnumerable<int> PFDIds)
    {
        var result = new Dictionary<int, NRFResourceIds>();

        var q = Db.From<ProfitForecastDataResponsibleEmployee>();
        q.WBIn(x => x.ProfitForecastDataId, PFDIds);

        var allResources = await Db.WBSelectAsync<ProfitForecastDataResponsibleEmployee>(q);

        foreach (var row in allResources)
        {
            // The entry and its two lists are created the first time a data id is seen, so the Add
            // calls never see null lists.
            var item = result.GetOrAdd(row.ProfitForecastDataId, key => new NRFResourceIds() { NRFResponsibles = new(), NRFViewers = new() });
            if (row.ReviewAccess)
            {
                item.NRFResponsibles.Add(row.EmployeeId);
            }

            if (row.PublishViewAccess)
            {
                item.NRFViewers.Add(row.EmployeeId);
            }
        }

        return result;
    }
}
