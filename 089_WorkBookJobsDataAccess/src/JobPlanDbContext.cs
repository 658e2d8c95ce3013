/*
 * Reads and writes job plans, along with their tasks, tag references, phases, templates and price
 * activity data, over one OrmLite connection. Most methods run a single query.
 * GetTemplateBasedJobPlan chains several of them: it finds the plan behind a template, then loads
 * that plan's tasks, task links and phases into a CompleteJobPlan. The template queries start from
 * the expression built by the jobs access SQL builder and join job, plan and template rows. GetJob
 * starts from the expression the service resolves.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using Task = System.Threading.Tasks.Task;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using TemplateType = WorkBook.Shared.Constants.TemplateTypeEnum;

namespace WorkBook.Jobs.DataAccess;

public partial class JobPlanDbContext : IJobPlanDbContext
{
    private readonly PelreTiaService _wbService;
    private readonly IDbConnector _dbConnector;
    private readonly IJobsAccessSqlBuilder _jobsAccessSqlBuilder;

    public JobPlanDbContext(PelreTiaService wbService,
        IDbConnector dbConnector, IJobsAccessSqlBuilder jobsAccessSqlBuilder)
    {
        _wbService = wbService;
        _dbConnector = dbConnector;
        _jobsAccessSqlBuilder = jobsAccessSqlBuilder;
    }

    /// <summary>
    /// Every query goes through this property, so each call uses the connector's current Db
    /// connection.
    /// </summary>
    private System.Data.IDbConnection DbConnection => _dbConnector.Db;

    public Task<JobPlan?> GetJobPlan(int planId)
    {
        var jobPlan = DbConnection.SingleByIdAsync<JobPlan>(planId);
        return jobPlan;
    }

    public Task<bool> CheckIfJobPlanExists(int planId)
    {
        return DbConnection.ExistsAsync<JobPlan>(e => e.Id == planId);
    }

    public async Task<Job?> GetJob(int jobId)
    {
        // Starts from the Job expression resolved for a JobSqlExpressionRequest and narrows it to
        // one id. Returns null when nothing matches.
        var q = await _wbService.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

        q.Where(e => e.Id == jobId);

        var result = await DbConnection.SingleAsync(q);

        return result;
    }

    public Task<List<TaskEntity>> GetTasksByIds(IEnumerable<int> taskIds)
    {
        var result = DbConnection.SelectByIdsAsync<TaskEntity>(taskIds);

        return result;
    }

    public Task<List<TaskEntity>> GetTasksByPlanId(int planId)
    {
        var result = DbConnection.SelectAsync<TaskEntity>(e => e.PlanId == planId);
        return result;
    }

    public async Task<List<TagRefDTO>> GetTagReferences(IEnumerable<int> taskIds)
    {
        // OrmLite turns taskIds.Contains into an IN list over ReferenceId.
        var tagReferences = await DbConnection.SelectAsync<TagRefDTO>(e => taskIds.Contains(e.ReferenceId) && e.ReferenceType == 7);
        return tagReferences;
    }

    public async Task InsertAll(IEnumerable<TagRefDTO> tagReferences)
    {
        await DbConnection.InsertAllAsync(tagReferences);
    }

    public async Task<int> InsertPlan(JobPlan jobPlan)
    {
        // InsertAsync with selectIdentity returns the new key as a long, which is narrowed here to
        // int.
        var jobPlanId = await DbConnection.InsertAsync(jobPlan, selectIdentity: true);
        return (int)jobPlanId;
    }

    public async Task ActivateTags(IEnumerable<int> tagIds)
    {
        // The ids are joined with commas into the IN list, so [4, 9] becomes id IN (4,9). Setting
        // Deleted to 0 restores those tag instances.
        var sql = $@"
            UPDATE WPT_TagInstances
            SET Deleted = 0
            WHERE id IN ({string.Join(",", tagIds)})
        ";

        var rowsUpdated = await DbConnection.ExecuteNonQueryAsync(sql);
    }

    public async Task<List<TaskPhaseDTO>> GetPhases(int planId, IEnumerable<int>? phasesNo = null)
    {
        var q = DbConnection.From<TaskPhaseDTO>();

        q.Where(tp => tp.PlanId == planId);
        
        // A null phasesNo returns every phase of the plan; otherwise only phases whose PhsNo is
        // listed are returned.
        if(phasesNo is not null)
            q.WBIn(tp => tp.PhsNo, phasesNo);
        
        var result = await DbConnection.SelectAsync(q);
        
        return result;
    }

    public async Task InsertAll(IEnumerable<TaskPhaseDTO> taskPhases)
    {
        await DbConnection.InsertAllAsync(taskPhases);
    }
    
    public async Task<IReadOnlyList<TemplateAvailableForCompany>> GetTemplatesAvailableForCompany(int companyId)
    {
        // Joins each job to its plans, and each plan to the JobPlan-type templates that reference
        // it, then keeps only jobs of the given company. The projected Id, JobPlanId and Name map
        // by name onto TemplateAvailableForCompany.
        var q = _jobsAccessSqlBuilder.Build();
        
        q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
        q.Join<JobPlan, Template>((jp, t) => t.ReferenceId == jp.Id && t.Type == (int)TemplateType.JobPlan);
        
        q.Where(j => j.CompanyId == companyId);

        q.Select<JobPlan, Template>((jp, t) => new
            {
                Id = t.Id,
                JobPlanId = jp.Id,
                Name = t.Name
            });
        
        var result = await DbConnection.SelectAsync<TemplateAvailableForCompany>(q);
        
        return result;
    }

    public async Task<CompleteJobPlan?> GetTemplateBasedJobPlan(int templateId)
    {
        var q = _jobsAccessSqlBuilder.Build();

        q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
        q.Join<JobPlan, Template>((jp, t) => t.ReferenceId == jp.Id && t.Type == (int)TemplateType.JobPlan);

        q.Where<Template>(t => t.Id == templateId);

        // Only JobPlan columns are selected, so the joined row reads as a JobPlan. When the
        // template id matches no plan, null is returned before any further query runs.
        q.Select<JobPlan>(jp => new { jp });

        var jobPlan = await DbConnection.SingleAsync<JobPlan>(q);

        if (jobPlan is null)
            return null;

        var tasks = await GetTasksByPlanId(jobPlan.Id);

        var taskLinks = new List<TaskLink>();
        
        // Task links are loaded only when the plan has tasks; otherwise the empty list stays in
        // place.
        if (tasks.Any())
        {
            var taskIds = tasks.Select(t => t.Id);
            
            taskLinks = await GetTaskLinks(taskIds);
        }

        // No phase filter is passed, so all phases of the plan are included.
        var taskPhases = await GetPhases(jobPlan.Id);

        return new CompleteJobPlan
        {
            JobPlan = jobPlan,
            Tasks = tasks,
            TaskLinks = taskLinks,
            TaskPhases = taskPhases
        };
    }

    public async Task<Dictionary<int, int?>> GetJobPriceActivityLineNumbers(List<int> jobPriceActivityIds)
    {
        // Null or empty input returns an empty dictionary without running a query.
        if (jobPriceActivityIds is null || jobPriceActivityIds.Any() == false)
            return new Dictionary<int, int?>();
        
        var q = DbConnection.From<JobPriceActivity>()
           .Where(x => jobPriceActivityIds.Contains(x.Id))
           .Select(x => new
            {
                x.Id,
                x.LineNumber,
            });

        var priceActivities = await DbConnection.SelectAsync(q);

        // Keys are activity ids and values are their possibly null line numbers. Ids with no row
        // are absent, so [3, 5] with only 3 stored gives one entry.
        return priceActivities
           .ToDictionary(x => x.Id, x => x.LineNumber);
    }

    public async Task<int?> GetUserDefaultActivityId(int userId)
    {
        var q = DbConnection.From<Employee>()
            .Where(x => x.Id == userId)
            .Select(x => x.DefaultActivityId);

        // Returns null when the employee row is missing or has no default activity.
        var result = await DbConnection.ScalarAsync<int?>(q);
        return result;
    }

    public async Task<int?> GetFirstActiveActivityId()
    {
        // Picks the lowest id among active activities, or null when none are active.
        var q = DbConnection.From<Activity>().Where(x => x.Active == true)
            .OrderBy(x => x.Id).Select(x => x.Id).Limit(1);

        var result = await DbConnection.ScalarAsync<int?>(q);
        return result;
    }
}

/// <summary>
/// Row shape filled by GetTemplatesAvailableForCompany: the template id, the plan it references and
/// the template name.
/// </summary>
public class TemplateAvailableForCompany
{
    public int Id { get; set; }
    public int JobPlanId { get; set; }
    public string Name { get; set; }
}

/// <summary>
/// Holds everything GetTemplateBasedJobPlan loads for one plan. TaskLinks is empty when the plan
/// has no tasks.
/// </summary>
public class CompleteJobPlan
{
    public JobPlan JobPlan { get; set; }
    public List<TaskEntity> Tasks { get; set; }
    public List<TaskLink> TaskLinks { get; set; }
    public List<TaskPhaseDTO> TaskPhases { get; set; }
}
