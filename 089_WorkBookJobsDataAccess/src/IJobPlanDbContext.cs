/*
 * Data-access contract for building job plans, directly or from templates. It reads plans, jobs,
 * tasks, task resources, links, tags and phases. It filters resource ids down to valid ones or to
 * those with access to a job's team. It inserts plans, tag references and phases, and looks up
 * default activity ids.
 */
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;
using JobDTO = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Jobs.DataAccess;

public interface IJobPlanDbContext
{
    Task<JobPlan> GetJobPlan(int planId);
    Task<bool> CheckIfJobPlanExists(int planId);

    Task<int> GetMaxPhaseNo(int planId);

    Task<JobDTO> GetJob(int jobId);

    Task<List<TaskDTO>> GetTasksByIds(IEnumerable<int> taskIds);

    Task<List<TaskDTO>> GetTasksByPlanId(int planId);

    Task<int> GetHighestTaskNumber(int planId);

    Task<List<TaskResDTO>> GetTaskResDTO(IEnumerable<int> taskIds);

    Task<List<TaskLink>> GetTaskLinks(IEnumerable<int> taskIds);

    Task<List<int>> GetValidResources(IEnumerable<int> resourceIds);

    Task<List<int>> GetResourcesWithAccessToJobTeam(IEnumerable<int> resourcesIds, int jobId);

    Task<List<TagRefDTO>> GetTagReferences(IEnumerable<int> taskIds);

    /// <summary>
    /// InsertAll is overloaded by element type, so tag references and task phases share one method
    /// name.
    /// </summary>
    Task InsertAll(IEnumerable<TagRefDTO> tagReferences);

    Task<int> InsertPlan(JobPlan jobPlan);

    Task ActivateTags(IEnumerable<int> tagIds);

    /// <summary>
    /// phasesNo defaults to null, so callers may omit it; how null is treated is up to the
    /// implementation.
    /// </summary>
    Task<List<TaskPhaseDTO>> GetPhases(int planId, IEnumerable<int> phasesNo = null);

    Task InsertAll(IEnumerable<TaskPhaseDTO> taskPhases);

    Task<IReadOnlyList<TemplateAvailableForCompany>> GetTemplatesAvailableForCompany(int companyId);

    Task<CompleteJobPlan> GetTemplateBasedJobPlan(int templateId);

    Task<Dictionary<int, int?>> GetJobPriceActivityLineNumbers(List<int> jobPriceActivityIds);

    Task<int?> GetUserDefaultActivityId(int userId);

    Task<int?> GetFirstActiveActivityId();
}
