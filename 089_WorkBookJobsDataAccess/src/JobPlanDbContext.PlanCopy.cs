// The piece of the partial JobPlanDbContext that the first commit lacks: the six IJobPlanDbContext members with no body,
// written from their callers (070's JobPlanLogic copy of a plan's tasks, phases, resources and links).
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Jobs.DataAccess;

public partial class JobPlanDbContext
{
    /// <summary>The highest phase number of the plan, 0 when it has no phase (copied phases are numbered after it).</summary>
    public async Task<int> GetMaxPhaseNo(int planId)
    {
        var maxPhsNo = await DbConnection.ScalarAsync<TaskPhaseDTO, int?>(e => Sql.Max(e.PhsNo), e => e.PlanId == planId);
        return maxPhsNo.GetValueOrDefault();
    }

    /// <summary>The highest task number of the plan, 0 when it has no task (copied tasks are numbered after it).</summary>
    public async Task<int> GetHighestTaskNumber(int planId)
    {
        var taskNumber = await DbConnection.ScalarAsync<TaskEntity, int?>(e => Sql.Max(e.TaskNumber), e => e.PlanId == planId);
        return taskNumber.GetValueOrDefault();
    }

    /// <summary>The resource lines (TaskRes) of the given tasks.</summary>
    public Task<List<TaskResDTO>> GetTaskResDTO(IEnumerable<int> taskIds)
    {
        var ids = taskIds.ToList();
        return DbConnection.SelectAsync<TaskResDTO>(e => ids.Contains(e.TaskId));
    }

    /// <summary>The links that start or end at one of the given tasks; the caller keeps those whose both tasks are copied.</summary>
    public Task<List<TaskLink>> GetTaskLinks(IEnumerable<int> taskIds)
    {
        var ids = taskIds.ToList();
        return DbConnection.SelectAsync<TaskLink>(e => ids.Contains(e.Source) || ids.Contains(e.Target));
    }

    /// <summary>The given resources that exist and are active (a copied resource line keeps only those).</summary>
    public async Task<List<int>> GetValidResources(IEnumerable<int> resourceIds)
    {
        var ids = resourceIds.ToList();
        var query = DbConnection.From<Resource>().Where(e => ids.Contains(e.Id) && e.Active).Select(e => e.Id);
        return await DbConnection.ColumnAsync<int>(query);
    }

    /// <summary>The given resources that are already on the job's team (JobTeam rows of the job).</summary>
    public async Task<List<int>> GetResourcesWithAccessToJobTeam(IEnumerable<int> resourcesIds, int jobId)
    {
        var ids = resourcesIds.ToList();
        var query = DbConnection.From<JobTeam>().Where(e => e.JobId == jobId && ids.Contains(e.ResourceId)).Select(e => e.ResourceId);
        return await DbConnection.ColumnAsync<int>(query);
    }
}
