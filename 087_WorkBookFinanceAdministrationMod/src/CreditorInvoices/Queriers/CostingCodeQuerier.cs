/*
 * Answers costing-code questions about jobs and tasks using OrmLite queries run on the database
 * connection that the injected connector exposes. The simple checks read a job's or task's
 * CostingCodeId. The access methods chain joins from a costing code to company access rows, to
 * client access rows and to the job's customer project; for tasks they also join through the job
 * plan that links a task to its job. A private base query filters active codes by company and by
 * the requested expense-type flags, and the job and task builders extend that same expression
 * before the async wrappers run it. The only state kept is the connector.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
// using static WorkBook.Shared.Constants.SettingIdEnum; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;

/// <summary>
/// The Task DTO is written with its full namespace because System.Threading.Tasks is imported, and
/// its Task type would otherwise clash with it.
/// </summary>
public class CostingCodeQuerier : ICostingCodeQuerier
{
    private readonly IDbConnector _dbConnector;
    public CostingCodeQuerier(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    /// <summary>
    /// Loads the whole job row by key. A missing job and a job with a null CostingCodeId both give
    /// false.
    /// </summary>
    public async Task<bool> JobHasCostingCode(int jobId)
    {
        var job = await _dbConnector.Db.SingleByIdAsync<Job>(jobId);
        return job is not null && job.CostingCodeId.HasValue;
    }

    /// <summary>
    /// Returns the subset of the given ids whose job carries a costing code. Ids that match no job,
    /// or a job without a code, are absent from the result, and no ordering is applied.
    /// </summary>
    public async Task<List<int>> JobsHaveCostingCodes(IEnumerable<int> jobIds)
    {
        var q = _dbConnector.Db.From<Job>();
        q.WBIn(j => j.Id, jobIds);
        q.Where(j => j.CostingCodeId.HasValue);
        q.Select(j => j.Id);
        return await _dbConnector.Db.WBSelectAsync<Job, int>(q);
    }

    /// <summary>
    /// Same check as JobHasCostingCode, applied to a task row.
    /// </summary>
    public async Task<bool> TaskHasCostingCode(int taskId)
    {
        var task = await _dbConnector.Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(taskId);
        return task is not null && task.CostingCodeId.HasValue;
    }

    public async Task<List<int>> TasksHaveCostingCodes(IEnumerable<int> taskIds)
    {
        var q = _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
        q.WBIn(t => t.Id, taskIds);
        q.Where(t => t.CostingCodeId.HasValue);
        q.Select(t => t.Id);
        return await _dbConnector.Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task, int>(q);
    }

    /// <summary>
    /// The task takes precedence: when both ids are given, only the task's costing code is
    /// examined.
    /// </summary>
    public async Task<bool> CostingCodeIsActive(int? jobId = null, int? taskId = null)
    {
        // Calling with neither id is treated as a usage error, so it throws rather than returning
        // false.
        if (!jobId.HasValue && !taskId.HasValue)
        {
            throw new WorkBookServerException("JobId or TaskId has to be provided");
        }
        int? costingCodeId;
        if (taskId is null)
        {
            var q = _dbConnector.Db.From<Job>()
            .Where(x => x.Id == jobId!.Value)
            .Select(x => x.CostingCodeId);
            costingCodeId = await _dbConnector.Db.ScalarAsync<int?>(q);
        }
        else
        {
            var q = _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>()
            .Where(x => x.Id == taskId!.Value)
            .Select(x => x.CostingCodeId);
            costingCodeId = await _dbConnector.Db.ScalarAsync<int?>(q);
        }


        // With no costing code on the job or task there is nothing to be active, so the answer is
        // false.
        if (costingCodeId is null)
        {
            return false;
        }

        var q2 = _dbConnector.Db.From<CostingCode>()
            .Where(x => x.Id == costingCodeId!.Value)
            .Select(x => x.Active);

        // Reads only the Active column of the code found above.
        var result = await _dbConnector.Db.ScalarAsync<bool>(q2);
        return result;
    }

    /// <summary>
    /// Starts from the company's access rows and narrows them. Each supplied id adds a join on the
    /// shared CostingCodeId and a filter to that job or task, and costingCode restricts the rows to
    /// one code. For example, jobId 5 with costingCode 7 is true only when job 5 carries code 7 and
    /// the company has an access row for it. With every optional argument null, it only asks
    /// whether the company has access to any code.
    /// </summary>
    public async Task<bool> HasAccessToCostingCodeInCompany(int companyId, int? jobId = null, int? taskId = null, int? costingCode = null)
    {
        var q = _dbConnector.Db.From<CostingCodeCompanyAccess>()
                .Where(x => x.CompanyId == companyId);
        if (jobId is not null)
        {
            q.Join<Job>((ccca, j) => ccca.CostingCodeId == j.CostingCodeId);
            q.Where<Job>(x => x.Id == jobId);
        }
        if (taskId is not null)
        {
            q.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((ccca, t) => ccca.CostingCodeId == t.CostingCodeId);
            q.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskId);
        }

        if (costingCode is not null)
        {
            q.Where(x => x.CostingCodeId == costingCode);
        }

        return await _dbConnector.Db.ExistsAsync(q);
    }

    /// <summary>
    /// Client access is matched through the customer project: the access row's ClientId must equal
    /// the ResourceId of the project that the job belongs to.
    /// </summary>
    public async Task<bool> HasAccessToCostingCodeOnClient(int? jobId = null, int? taskId = null, int? costingCode = null)
    {

        // Unlike CostingCodeIsActive, supplying neither id returns false instead of throwing.
        if (!jobId.HasValue && !taskId.HasValue)
        {
            return false;
        }

        var q = _dbConnector.Db.From<CostingCodeClientAccess>();

        if (jobId is not null)
        {
            q.Join<Job>((ccca, j) => ccca.CostingCodeId == j.CostingCodeId)
                .Join<Job, CustomerProject>((j, cp) => cp.Id == j.ProjectId)
                .Where<Job, CostingCodeClientAccess, CustomerProject>((j, ccca, cp) => j.Id == jobId && cp.ResourceId == ccca.ClientId);
        }

        // A task reaches its customer project through its plan and that plan's job, so the same
        // client rule is applied to the task's own costing code.
        if (taskId is not null)
        {
            q.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((ccca, t) => ccca.CostingCodeId == t.CostingCodeId)
                .Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, JobPlan>((t, jp) => t.PlanId == jp.Id)
                .Join<JobPlan, Job>((jp, j) => jp.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => cp.Id == j.ProjectId)
                .Where<WorkBook.Shared.ServiceModel.DTO.Task.Task, CostingCodeClientAccess, CustomerProject>((t, ccca, cp) => t.Id == taskId && cp.ResourceId == ccca.ClientId);
        }

        if (costingCode is not null)
        {
            q.Where(x => x.CostingCodeId == costingCode);
        }

        return await _dbConnector.Db.ExistsAsync(q);
    }

    /// <summary>
    /// The Allow columns, level and task use of the costing code that the job carries (empty when it has none).
    /// </summary>
    public async Task<CostingCodeAccess> AllowedCostingCodeOnJob(int jobId, CostingCodeExpenseTypeAccess access)
    {
        // This is an inner join from the costing code to the job that references it, so a job
        // without a code, or an unknown job, yields no row.
        var q = _dbConnector.Db.From<CostingCode>()
            .Join<Job>((cc, j) => cc.Id == j.CostingCodeId)
            .Where<Job>(j => j.Id == jobId);
        return ToAccess(await _dbConnector.Db.SingleAsync(q));
    }

    /// <summary>
    /// The Allow columns, level and task use of the costing code that the task carries (empty when it has none).
    /// </summary>
    public async Task<CostingCodeAccess> AllowedCostingCodeOnTask(int taskId, CostingCodeExpenseTypeAccess access)
    {
        var q = _dbConnector.Db.From<CostingCode>()
            .Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((cc, t) => cc.Id == t.CostingCodeId)
            .Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.Id == taskId);
        return ToAccess(await _dbConnector.Db.SingleAsync(q));
    }

    /// <summary>
    /// AllowTaskUse is compared with true because it is nullable on the entity (the query code
    /// reads it through .Value), so null becomes false. The other Allow flags and Level are copied
    /// as they are.
    /// </summary>
    private static CostingCodeAccess ToAccess(CostingCode costingCode)
    {
        // A null entity yields a default CostingCodeAccess instead of null, so callers never
        // receive null.
        if (costingCode is null)
        {
            return new CostingCodeAccess();
        }
        return new CostingCodeAccess
        {
            AllowMaterialEntry = costingCode.AllowMaterialEntry,
            AllowMileageEntry = costingCode.AllowMileageEntry,
            AllowPersonalExpense = costingCode.AllowPersonalExpense,
            AllowTaskUse = costingCode.AllowTaskUse == true,
            AllowTimeEntry = costingCode.AllowTimeEntry,
            AllowVendorCost = costingCode.AllowVendorCost,
            Level = costingCode.Level
        };
    }

    /// <summary>
    /// Base filter shared by the job and task access queries: only active codes with a company
    /// access row for one of the given companies. Each flag set in access adds its own AND
    /// condition, so combined flags require every matching Allow column. For example, VendorCost
    /// with TimeEntry keeps only codes where both AllowVendorCost and AllowTimeEntry are true.
    /// </summary>
    private SqlExpression<CostingCode> GetCostingCodeAccessQuery(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies)
    {
        var q = _dbConnector.Db
                    .From<CostingCode>()
                    .Where(x => x.Active == true);
                    
        q.Join<CostingCodeCompanyAccess>((cc, ccca) => cc.Id == ccca.CostingCodeId);
        // The company filter sits on the joined access table, so a code with access rows in
        // several of the listed companies produces one row per matching access row.
        q.WBIn<CostingCode, CostingCodeCompanyAccess>(x => x.CompanyId, companies);

        if(access.HasFlag(CostingCodeExpenseTypeAccess.VendorCost))
        {
            q.Where(x => x.AllowVendorCost == true);
        }
        if(access.HasFlag(CostingCodeExpenseTypeAccess.MaterialEntry))
        {
            q.Where(x => x.AllowMaterialEntry == true);
        }
        if(access.HasFlag(CostingCodeExpenseTypeAccess.MileageEntry))
        {
            q.Where(x => x.AllowMileageEntry == true);
        }
        if(access.HasFlag(CostingCodeExpenseTypeAccess.PersonalExpense))
        {
            q.Where(x => x.AllowPersonalExpense == true);
        }
        if(access.HasFlag(CostingCodeExpenseTypeAccess.TimeEntry))
        {
            q.Where(x => x.AllowTimeEntry == true);
        }
        return q;
    }

    /// <summary>
    /// The select of job ids is set inside the builder below, so this returns job ids even though
    /// the query's source type is CostingCode.
    /// </summary>
    public async Task<List<int>> GetJobIdsWithAccess(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies)
    {
        SqlExpression<CostingCode> q = GetJobCostingCodeAccessQuery(access, companies);
        return await _dbConnector.Db.WBSelectAsync<CostingCode,int>(q);
    }

    /// <summary>
    /// Returned as an expression so that callers can compose it further. It adds the job that uses
    /// the code, that job's customer project and the code's client access rows, and keeps only rows
    /// where the client access matches the project's client. It limits results to Level 1 codes
    /// before selecting job ids. Rows are not made distinct, so one job can appear more than once.
    /// </summary>
    public SqlExpression<CostingCode> GetJobCostingCodeAccessQuery(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies)
    {
        var q = GetCostingCodeAccessQuery(access, companies);

        q.Join<Job>((cc,j) => cc.Id == j.CostingCodeId)
        .Join<Job, CustomerProject>((j,cp) => cp.Id == j.ProjectId)
        .Join<CostingCodeClientAccess>((cc,ccca) => cc.Id == ccca.CostingCodeId)
        .Where<CostingCodeClientAccess, CustomerProject>((ccca,cp) => cp.ResourceId == ccca.ClientId)
        .Where<CostingCode>(cc => cc.Level == 1)
        .Select<Job>(x => x.Id);

        return q;
    }

    public async Task <List<int>> GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies, IEnumerable<int> jobIds)
    {
        SqlExpression<CostingCode> q = GetTaskWithAccessQuery(access, companies, jobIds);
        return  await _dbConnector.Db.WBSelectAsync<CostingCode,int>(q);
    }

    /// <summary>
    /// The task reaches its job through the job plan, and the client check uses that job's project.
    /// The task's code must be Level 2 or allow task use, and must be either the job's own code or
    /// a child of it through ParentId. For example, with job code 10, a task code 11 whose ParentId
    /// is 10 passes, and so does a task using code 10 itself when AllowTaskUse is true.
    /// </summary>
    public SqlExpression<CostingCode> GetTaskWithAccessQuery(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies, IEnumerable<int> jobIds)
    {
        var q = GetCostingCodeAccessQuery(access, companies);
        q.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((cc,t) => cc.Id == t.CostingCodeId)
            .Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, JobPlan>((t,jp) => t.PlanId == jp.Id)
            .Join<JobPlan, Job>((jp,j) => jp.JobId == j.Id)
            .Join<Job, CustomerProject>((j,cp) => cp.Id == j.ProjectId)
            .Join<CostingCodeClientAccess>((cc,ccca) => cc.Id == ccca.CostingCodeId)
            .Where<CostingCodeClientAccess, CustomerProject>((ccca,cp) => cp.ResourceId == ccca.ClientId)
            .Where<CostingCode, Job>((cc,j) => ((cc.Level == 2 || cc.AllowTaskUse!.Value) && (cc.ParentId == j.CostingCodeId || cc.Id == j.CostingCodeId) && (j.CostingCodeId != null || j.CostingCodeId != 0)))
            .WBIn<CostingCode, Job>(x => x.Id, jobIds)
            .Select<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id);

        return q;
    }
    /// <summary>
    /// Applies the same conditions as GetTaskWithAccessQuery, adds a WBIn on the task's Id with
    /// taskIds, and uses SelectDistinct so each qualifying task id appears once even when several
    /// access rows match.
    /// </summary>
    public async Task<List<int>> GetValidTaskIdsWithAccess(CostingCodeExpenseTypeAccess access, List<int> companies, List<int> taskIds, List<int> jobIds)
    {
        var q = GetCostingCodeAccessQuery(access, companies);
        q.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((cc,t) => cc.Id == t.CostingCodeId)
            .Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, JobPlan>((t,jp) => t.PlanId == jp.Id)
            .Join<JobPlan, Job>((jp,j) => jp.JobId == j.Id)
            .Join<Job, CustomerProject>((j,cp) => cp.Id == j.ProjectId)
            .Join<CostingCodeClientAccess>((cc,ccca) => cc.Id == ccca.CostingCodeId)
            .Where<CostingCodeClientAccess, CustomerProject>((ccca,cp) => cp.ResourceId == ccca.ClientId)
            .Where<CostingCode, Job>((cc,j) => ((cc.Level == 2 || cc.AllowTaskUse!.Value) && (cc.ParentId == j.CostingCodeId || cc.Id == j.CostingCodeId) && (j.CostingCodeId != null || j.CostingCodeId != 0)))
            .WBIn<CostingCode, WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id, taskIds)
            .WBIn<CostingCode, Job>(x => x.Id, jobIds)
            .SelectDistinct<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id);

        return await _dbConnector.Db.WBSelectAsync<CostingCode, int>(q);
    }

    /// <summary>
    /// Passing null for allowPersonalExpense leaves that column unchecked, so only AllowTimeEntry
    /// must be true.
    /// </summary>
    public async Task<List<Job>> GetJobsWithActiveCostingCodesAndCompanyAccessWithTimeEntryAccess(List<int> jobIds)
    {
        var q = GetJobsWithActiveCostingCodes(jobIds, null, true);
        return await _dbConnector.Db.WBSelectAsync<Job>(q);
    }

    /// <summary>
    /// Passing null for allowTimeEntry leaves that column unchecked, so only AllowPersonalExpense
    /// must be true.
    /// </summary>
    public async Task<List<Job>> GetJobsWithActiveCostingCodesAndCompanyAccessWithPersonalExpenseAccess(List<int> jobIds)
    {
        var q = GetJobsWithActiveCostingCodes(jobIds, true, null);
        return await _dbConnector.Db.WBSelectAsync<Job>(q);
    }

    /// <summary>
    /// Uses the same filter as the time-entry job list but narrows the select to job ids.
    /// </summary>
    public async Task<List<int>> GetJobIdsWithActiveCostingCodesAndCompanyAccessWithTimeEntryAccess(List<int> jobIds)
    {
        var q = GetJobsWithActiveCostingCodes(jobIds, null, true);
        q.Select(j => j.Id);
        return await _dbConnector.Db.WBSelectAsync<Job,int>(q);
    }

    /// <summary>
    /// A null flag disables its condition because the predicate reads flag == null || column ==
    /// flag; a false flag would keep only codes whose column is false. The joins require a
    /// CostingCodeUsage setting row for the job's company, a company access row for the job's own
    /// code and company, and a client access row whose client is the project's client. A job
    /// missing any of these drops out.
    /// </summary>
    private SqlExpression<Job> GetJobsWithActiveCostingCodes(List<int> jobIds, bool? allowPersonalExpense, bool? allowTimeEntry)
    {
        var query = _dbConnector.Db.From<Job>()
            .Join<CostingCode>((j, cc) => j.CostingCodeId == cc.Id)
            .Join<ResourceSetting>((job, settings) => job.CompanyId == settings.ResourceId && settings.SettingId == CompanyVariableEnum.CostingCodeUsage)
            .Join<CostingCodeCompanyAccess>((job, ccca) => job.CostingCodeId == ccca.CostingCodeId && job.CompanyId == ccca.CompanyId)
            .Join<CostingCodeClientAccess>((job, ccca) => job.CostingCodeId == ccca.CostingCodeId)
            .Join<CustomerProject>((j, cp) => cp.Id == j.ProjectId)
            .Where<CustomerProject, CostingCodeClientAccess>((cp, ccca) => cp.ResourceId == ccca.ClientId)
            .Where<CostingCode>(cc => cc.Active == true && (allowPersonalExpense == null || cc.AllowPersonalExpense == allowPersonalExpense) && (allowTimeEntry == null || cc.AllowTimeEntry == allowTimeEntry))
            .Where<Job>(j => j.CostingCodeId.HasValue)
            .WBIn(x => x.Id, jobIds);

        return query;
    }

    /// <summary>
    /// The setting join keeps only jobs whose company has a CostingCodeUsage setting row, so jobs
    /// without a code in other companies are left out.
    /// </summary>
    public async Task<List<Job>> GetJobsWithoutCostingCodes(List<int> jobIds)
    {
        var query = _dbConnector.Db.From<Job>()
            .Join<ResourceSetting>((job, settings) => job.CompanyId == settings.ResourceId && settings.SettingId == CompanyVariableEnum.CostingCodeUsage)
            .Where<Job>(j => !j.CostingCodeId.HasValue)
            .WBIn(x => x.Id, jobIds);
        return await _dbConnector.Db.WBSelectAsync<Job>(query);
    }

    /// <summary>
    /// Unlike GetJobsWithoutCostingCodes, there is no CostingCodeUsage join here, so the company
    /// setting does not affect the result.
    /// </summary>
    public async Task<List<int>> GetJobIdsWithoutCostingCodes(List<int> jobIds)
    {
        var query = _dbConnector.Db.From<Job>()
            .Where<Job>(j => !j.CostingCodeId.HasValue)
            .WBIn(x => x.Id, jobIds)
            .Select(j => j.JobID);
        return await _dbConnector.Db.WBSelectAsync<Job, int>(query);
    }
    /// <summary>
    /// Returns the given tasks that have no costing code; ids matching no task are absent.
    /// </summary>
    public async Task<List<int>> GetTaskIdsWithoutCostingCodes(List<int> taskIds)
    {
        var query =  _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
        query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => !t.CostingCodeId.HasValue)
            .WBIn(x => x.Id, taskIds)
            .Select(x => x.Id);
        return await _dbConnector.Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task, int>(query);
    }
    /// <summary>
    /// True when the task belongs to the job through its job plan and the task's code fits under
    /// the job's code by the same Level 2 or AllowTaskUse, parent-or-same rule as the task access
    /// queries. Company access, client access and the Active flag are not checked here.
    /// </summary>
    public async Task<bool> ValidatingCostingCodeParentChildRelationship(int jobId, int taskId)
    {
        var q = _dbConnector.Db.From<CostingCode>()
                .Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((cc,t) => cc.Id == t.CostingCodeId)
                .Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, JobPlan>((t,jp) => t.PlanId == jp.Id)
                .Join<JobPlan, Job>((jp,j) => jp.JobId == j.Id)
                .Where<CostingCode, Job>((cc,j) => ((cc.Level == 2 || cc.AllowTaskUse!.Value) && (cc.ParentId == j.CostingCodeId || cc.Id == j.CostingCodeId) && (j.CostingCodeId != null || j.CostingCodeId != 0)))
                .Where<Job>(j => j.Id == jobId)
                .Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.Id == taskId);

        return await _dbConnector.Db.ExistsAsync(q);
    }
}
