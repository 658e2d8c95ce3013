using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services.Plan;

/// <summary>
/// The plan lookup and the zoom adjustment the virtualization's Get uses.
/// </summary>
public partial class JobPlanVirtualizationService
{
    /// <summary>
    /// The plans of the jobs the user may see (JobService's job SQL expression, as its job plan read), each pair naming a
    /// job id (Id1) and the plans' active flag (Bool2). Id is the plan's job, PlanId the plan, EndDate its finish date.
    /// </summary>
    private async Task<List<JobPlanVirtualization>> Get(List<WBMultiValues> jobPlans)
    {
        if (jobPlans.Count == 0)
        {
            return new List<JobPlanVirtualization>();
        }

        var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);

        var activeJobIds   = jobPlans.Where(x => x.Bool2 == true).Select(x => x.Id1.GetValueOrDefault()).ToList();
        var inactiveJobIds = jobPlans.Where(x => x.Bool2 != true).Select(x => x.Id1.GetValueOrDefault()).ToList();
        q.Where<JobPlan>(jp => (jp.Active && Sql.In(jp.JobId, activeJobIds)) || (!jp.Active && Sql.In(jp.JobId, inactiveJobIds)));

        q.Select<JobPlan>(jp => new
                                {
                                    Id        = jp.JobId,
                                    PlanId    = jp.Id,
                                    jp.Title,
                                    jp.Active,
                                    jp.StartDate,
                                    EndDate   = jp.FinishDate
                                });
        return await Db.SelectAsync<JobPlanVirtualization, Job>(q);
    }

    /// <summary>
    /// The unit that shows the tasks' span from the first start to the last end: days up to two weeks, weeks up to twelve
    /// weeks, months up to two years, else years. A span that ends before it starts keeps the plan's zoom level.
    /// </summary>
    private static StrideTimeTypeEnum? UpdatePlanDates(StrideTimeTypeEnum? zoomLevel, DateTime startDate, DateTime endDate)
    {
        if (endDate < startDate)
        {
            return zoomLevel;
        }

        var days = (endDate.Date - startDate.Date).TotalDays + 1;
        if (days <= 14)
        {
            return StrideTimeTypeEnum.Day;
        }

        if (days <= 12 * 7)
        {
            return StrideTimeTypeEnum.Week;
        }

        return days <= 731 ? StrideTimeTypeEnum.Month : StrideTimeTypeEnum.Year;
    }
}
