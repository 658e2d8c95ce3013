/*
 * Applies a company's costing-code usage level, read per company from the CostingCodeUsage
 * configuration, to jobs and tasks used for time entries, personal expenses and vendor costs.
 * ValidateCostingCodes checks one job and one task and throws a message exception at the first
 * rule that fails. It goes through ValidateJob and ValidateTask, which both end in CheckAccess for
 * the requested expense type. The Validate...CostingCode methods return a valid flag per id, the
 * Filter... methods narrow lists of jobs or tasks to those usable at the company's level, and
 * ValidateCostingCodesForJobsAndTasks reports whether any job or task is invalid for vendor cost.
 * Level 0 means not active, 1 all, 2 job with optional task and 3 job with mandatory task; other
 * levels throw wherever a switch has a default branch.
 */
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Exceptions.ValidationExceptions; (namespace held by no part)
using WorkBook.RestEngine.Shared.Helpers;
// using WorkBook.RestEngine.Shared.Services.IdGeneration.IdGenerators; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;

/// <summary>
/// Keeps no state beyond the injected services; each method asks _configurationFromDb for the level
/// per company instead of storing it.
/// </summary>
public class CostingCodeCostEntryValidator : ICostingCodeCostEntryValidator
{
    
    /// <summary>
    /// Builds the message exceptions thrown for user-facing rule failures; unsupported levels, null
    /// ids and unsupported expense types throw WorkBookServerException directly instead.
    /// </summary>
    private readonly IMessageProvider _messageProvider;

    /// <summary>
    /// Source of the CostingCodeUsage company variable, whose value selects the branch in every
    /// switch below.
    /// </summary>
    private readonly IConfigurationFromDbGetter _configurationFromDb;

    /// <summary>
    /// Performs all costing-code lookups: presence, active state, company and client availability,
    /// parent-child links and per-expense-type permissions.
    /// </summary>
    private readonly ICostingCodeQuerier _costingCodeQuerier;

    /// <summary>
    /// Used for the company existence check and for mapping job and task ids to their companies.
    /// </summary>
    private readonly ICompanyQuerier _companyQuerier;

    /// <summary>
    /// Only used to find the jobs that own a set of tasks.
    /// </summary>
    private readonly IJobQuerier _jobQuerier;

    public CostingCodeCostEntryValidator(IMessageProvider messageProvider, IConfigurationFromDbGetter configurationFromDbGetter, ICostingCodeQuerier costingCodeQuerier, ICompanyQuerier companyQuerier, IJobQuerier jobQuerier)
    {
        _messageProvider = messageProvider;
        _configurationFromDb = configurationFromDbGetter;
        _costingCodeQuerier = costingCodeQuerier;
        _companyQuerier = companyQuerier;
        _jobQuerier = jobQuerier;
    }

    /// <summary>
    /// Returns normally when the job and task pass, otherwise throws. validateJob and validateTask
    /// let a caller skip either side, but jobId is still passed to ValidateTask so the parent-child
    /// check can run even when the job itself is not validated. Example: at level 2 a job without a
    /// costing code throws JobDoesntHaveCostingCode, while at level 1 the same job passes.
    /// </summary>
    public async System.Threading.Tasks.Task ValidateCostingCodes(int companyId, CostingCodeExpenseTypeAccess access, int? jobId = null, int? taskId = null, bool validateJob = true, bool validateTask = true)
    {
        // The company check runs first, so an unknown company fails here before any level is read.
        if(!await _companyQuerier.CompanyExists(companyId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_Company_CompanyNotExist_MessageText);
        }
        
        int costingCodeNecessityLevel = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
        
        switch (costingCodeNecessityLevel)
        {
            case 0:     // Not Active
                break;
            
            // Both sides are validated as optional: an entity without a costing code passes, but
            // one that has a code must meet every remaining check.
            case 1:     // All
                if (validateJob)
                {
                    await ValidateJob(companyId: companyId, access: access, jobId: jobId, isCostingCodeOptional: true);
                }
                if (validateTask)
                {
                    await ValidateTask(companyId: companyId, jobId: jobId, access: access, taskId: taskId, isCostingCodeOptional: true);
                }
                break;
            
            // The job must carry a costing code, while the task may go without one.
            case 2:     // Job - Task optional
                if (validateJob)
                {
                    await ValidateJob(companyId: companyId, access: access, jobId: jobId);
                }
                if (validateTask)
                {
                    await ValidateTask(companyId: companyId, jobId: jobId, access: access, taskId: taskId, isCostingCodeOptional: true);
                }
                break;
            
            // Both job and task must carry a costing code.
            case 3:     // Job - Task mandatory
                if (validateJob)
                {
                    await ValidateJob(companyId: companyId, access: access, jobId: jobId);
                }
                if (validateTask)
                {
                    await ValidateTask(companyId: companyId, jobId: jobId, access: access, taskId: taskId);
                }
                break;
            
            // A level outside 0 to 3 is a configuration problem rather than a user error, hence
            // the server exception.
            default:
                throw new WorkBookServerException("Invalid value for company variable 73");
        }
    }

    /// <summary>
    /// Returns the time-entry job rows usable at each row's company level, collected in a HashSet,
    /// so input order is not kept and equal rows collapse. Null or empty input is returned
    /// unchanged; a non-empty input that filters down to nothing throws the no-results message
    /// rather than returning an empty list.
    /// </summary>
    public async Task<List<TimeEntryAllowedJobVisualization>> FilterCostingCodesForJobs(List<TimeEntryAllowedJobVisualization> timeEntries)
    {
        if (timeEntries == null || !timeEntries.Any())
        {
            return timeEntries!;
        }
        
        HashSet<TimeEntryAllowedJobVisualization> filteredTimeEntries = new HashSet<TimeEntryAllowedJobVisualization>();
        
        // Rows are handled per company because the level is a company setting; each company costs
        // one job query and one configuration read, plus a second query at level 1.
        List<int> companyIds = timeEntries.Select(te => te.CompanyId).Distinct().ToList();
        
        foreach (int companyId in companyIds)
        {
            List<TimeEntryAllowedJobVisualization> timeEntriesFilteredByCompanyId = timeEntries.Where(t => t.CompanyId == companyId).ToList();
            List<int> jobIds = timeEntriesFilteredByCompanyId.Select(te => te.Id).ToList();
            
            // Jobs whose costing code is active, available in the company and open for time entry;
            // used by levels 1 to 3.
            List<Job> jobsWithValidCostingCodes = await _costingCodeQuerier.GetJobsWithActiveCostingCodesAndCompanyAccessWithTimeEntryAccess(jobIds);
            
            int ccNecessityLvl = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
            
            switch (ccNecessityLvl)
            {
                case 0:     // Not Active
                    filteredTimeEntries.UnionWith(timeEntriesFilteredByCompanyId);
                    break;
                
                case 1:     // All
                    // Level 1 keeps jobs with no costing code plus jobs with a valid one; a job
                    // whose code exists but fails a check is dropped. Example: job 10 with no
                    // code, 11 with a valid code and 12 with an inactive code leave rows 10 and
                    // 11.
                    List<Job> jobsWithoutCostingCodes = await _costingCodeQuerier.GetJobsWithoutCostingCodes(jobIds);
                    (List<Job> jobListWithoutCostingCodes, List<Job> jobListWithValidCostingCodes) = (jobsWithoutCostingCodes, jobsWithValidCostingCodes);
                    List<Job> uniqueJobs = jobListWithoutCostingCodes.Union(jobListWithValidCostingCodes).ToList();
                    // Maps each job back to its row by Id; First throws when a returned job has no
                    // row in this company's group, so the querier results must stay within jobIds.
                    filteredTimeEntries.UnionWith(uniqueJobs.Select(job => timeEntriesFilteredByCompanyId.First(te => te.Id == job.Id)));
                    break;
                
                case 2: // Job - Task optional
                case 3: // Job - Task mandatory
                    // Only jobs with a valid costing code remain; task rules play no part in which
                    // jobs are offered, so levels 2 and 3 behave alike.
                    filteredTimeEntries.UnionWith(jobsWithValidCostingCodes.Select(job => timeEntriesFilteredByCompanyId.First(te => te.Id == job.Id)));
                    break;
                
                default:
                    throw new WorkBookServerException("Invalid value for company variable 73");
            }
        }
        
        if (!filteredTimeEntries.Any())
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_Api_NoResultsFound_MessageText);
        }
        
        return filteredTimeEntries.ToList();
    }

    #region Validate Jobs Costing Code

    /// <summary>
    /// Returns a map from each input job id to whether it is valid at its company's level. Both
    /// querier lists are fetched once for all ids and then searched per job with a linear Exists.
    /// Null or empty input gives an empty map, and a job whose level falls outside 0 to 3 gets no
    /// entry because the switch has no default.
    /// </summary>
    public async Task<Dictionary<int, bool>> ValidateJobsCostingCode(List<int> jobIds)
    {
        Dictionary<int, bool> validatedJobs = new Dictionary<int, bool>();
        
        // bool true for valid, and bool false for not valid
        if (jobIds == null || !jobIds.Any())
        {
            return validatedJobs;
        }
        
        List<int> jobsWithoutCostingCodes = await _costingCodeQuerier.GetJobIdsWithoutCostingCodes(jobIds);
        List<int> jobsWithCostingCodes = await _costingCodeQuerier.GetJobIdsWithActiveCostingCodesAndCompanyAccessWithTimeEntryAccess(jobIds);
        var companyIdByJobIds = await _companyQuerier.GetCompanyIdByJobIds(jobIds);

        foreach (int jobId in jobIds)
        {
            // The level is read per job through its company, so jobs from different companies are
            // judged by their own settings.
            int companyId = companyIdByJobIds[jobId];
            
            int ccNecessityLvl = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
            
            bool jobHasAccessToCC = jobsWithCostingCodes.Exists(x => x == jobId);
            bool jobHasNoCC = jobsWithoutCostingCodes.Exists(x => x == jobId);
            
            switch (ccNecessityLvl)
            {
                case 0: // Not Active
                    validatedJobs[jobId] = true;
                    break;
                
                case 1: // All
                    // Example: job 7 found in neither list maps to false; found in either list it
                    // maps to true.
                    validatedJobs[jobId] = jobHasAccessToCC || jobHasNoCC;
                    break;
                
                case 2: // Job - Task optional
                case 3: // Job - Task mandatory
                    // A job without a costing code is invalid here, unlike at level 1.
                    validatedJobs[jobId] = jobHasAccessToCC;
                    break;
            }
        }

        return validatedJobs;
    }

    #endregion

    #region Validate Tasks Costing Code

    /// <summary>
    /// Mirrors ValidateJobsCostingCode for tasks, with access naming the expense type the task's
    /// costing code must permit. Null or empty input gives an empty map, and a level outside 0 to 3
    /// leaves the task without an entry.
    /// </summary>
    public async Task<Dictionary<int, bool>> ValidateTasksCostingCode(List<int> taskIds, CostingCodeExpenseTypeAccess access)
    {
        Dictionary<int, bool> validatedTasks = new Dictionary<int, bool>();
        
        // bool true for valid, and bool false for not valid
        if (taskIds == null || !taskIds.Any())
        {
            return validatedTasks;
        }
        
        // The company and job ids narrow the access query to the companies and jobs these tasks
        // belong to.
        List<int> companyIds = await _companyQuerier.GetCompanyIdsByTaskIds(taskIds);
        List<int> jobIds = await _jobQuerier.GetJobIdsByTaskIds(taskIds);
        
        var taskIdsWithCC = await _costingCodeQuerier.GetValidTaskIdsWithAccess(access, companyIds, taskIds, jobIds);
        var taskIdsWithoutCC = await _costingCodeQuerier.GetTaskIdsWithoutCostingCodes(taskIds);
        var companyIdByTaskIds = await _companyQuerier.GetCompanyIdByTaskIds(taskIds);

        foreach (int taskId in taskIds)
        {
            int companyId = companyIdByTaskIds[taskId];
            
            int ccNecessityLvl = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
            
            bool taskHasAccessToCC = taskIdsWithCC.Exists(x => x == taskId);
            bool taskHasNoCC = taskIdsWithoutCC.Exists(x => x == taskId);

            switch (ccNecessityLvl)
            {
                case 0: // Not Active
                    validatedTasks[taskId] = true;
                    break;
                
                case 1: // All 
                    // Tasks not supported in ALL yet due to some scenarios
                case 2: // Job - Task optional
                    // Level 1 falls through to here, so at levels 1 and 2 a task passes with a
                    // valid costing code or with none; only level 3 demands the code.
                    validatedTasks[taskId] = taskHasAccessToCC || taskHasNoCC;
                    break;
                
                case 3: // Job - Task mandatory
                    validatedTasks[taskId] = taskHasAccessToCC;
                    break;
            }
        }

        return validatedTasks;
    }

    #endregion

    #region Filter Costing Code For Tasks

    /// <summary>
    /// Narrows a job's tasks to those usable for time entries at the company level, with jobId
    /// scoping the access query to that job. ToDictionary throws on duplicate Ids, so the tasks
    /// must have distinct Ids.
    /// </summary>
    public async Task<List<Task>> FilterCostingCodesForTasks(List<Task> tasks, int jobId)
    {
        Dictionary<int, Task> taskLookup = tasks.ToDictionary(x => x.Id);
        List<int> taskIds = taskLookup.Keys.ToList();
        
        // The level is read for every company id the querier returns for these tasks.
        List<int> taskCompanyIds = await _companyQuerier.GetCompanyIdsByTaskIds(taskIds);
        
        HashSet<Task> filteredTasks = new();
        
        foreach (int companyId in taskCompanyIds)
        {
            int ccNecessityLvl = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
            switch (ccNecessityLvl)
            {
                // Not Active
                case 0:
                    filteredTasks = tasks.ToHashSet();
                    break;
                // All 
                case 1: // Tasks not supported in ALL yet due to some scenarios
                // Job - Task optional
                case 2:
                {
                    // Task ids whose costing code allows time entry within this company and job;
                    // ids missing from tasks are skipped by GetTasksWithAccess.
                    List<int> taskIdsWithAccessToCC = await _costingCodeQuerier.GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess.Time, new List<int> { companyId }, new List<int>(){ jobId });
                    
                    List<Task> taskWithCC = new List<Task>();
                    List<Task> taskWithoutCC = new List<Task>();
                    
                    if (taskIdsWithAccessToCC.Any())
                    {
                        taskWithCC.AddRange(GetTasksWithAccess(taskLookup, taskIdsWithAccessToCC));
                    }

                    if (tasks.Any())
                    {
                        // Tasks with no costing code are allowed at levels 1 and 2, so they join
                        // the permitted ones, and Union drops a task present in both lists.
                        taskWithoutCC = tasks.Where(task => task.CostingCodeId == null).ToList();
                    }
                    
                    filteredTasks = taskWithoutCC.Union(taskWithCC).ToHashSet();
                
                    break;
                }
                // Job - Task mandatory
                case 3:
                {
                    List<int> taskIdsWithAccessToCC = await _costingCodeQuerier.GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess.Time, new List<int> { companyId }, new List<int>(){ jobId });
                    
                    // Only tasks with a permitted costing code are kept; tasks without one are
                    // left out.
                    if (taskIdsWithAccessToCC.Any() && tasks.Any())
                    {
                        filteredTasks.UnionWith(GetTasksWithAccess(taskLookup, taskIdsWithAccessToCC));
                    }
                    
                    break;
                }
                default:
                    throw new WorkBookServerException("Invalid value for company variable 73");
            }
        }
        
        // Null entries are dropped before the list is returned.
        return filteredTasks.Where(task => task != null).ToList();
    }

    /// <summary>
    /// Resolves ids to tasks in the order of taskIds, skipping ids absent from the lookup; a
    /// repeated id adds the same task twice. Example: lookup with ids 1 and 2 and taskIds [2, 5, 1]
    /// gives task 2 then task 1.
    /// </summary>
    public List<Task> GetTasksWithAccess(Dictionary<int, Task> taskLookup, List<int> taskIds)
    {
        List<Task> tasksWithAccess = new List<Task>();

        foreach (int taskId in taskIds)
        {
            if (taskLookup.TryGetValue(taskId, out Task? task))
            {
                tasksWithAccess.Add(task);
            }
        }

        return tasksWithAccess;
    }

    #endregion

    #region Validate Costing Codes For Jobs And Tasks

    /// <summary>
    /// Returns true when any given job or task breaks the vendor-cost costing-code rules for
    /// companyVariable73 and false when none does, so true is the case a caller reports. The level
    /// comes from the argument rather than configuration. Example: level 2, jobs {5, 6}, and only
    /// job 5 permits vendor cost; job 6 is invalid, so the result is true.
    /// </summary>
    public async Task<bool> ValidateCostingCodesForJobsAndTasks(int companyId, IEnumerable<int> jobIds, IEnumerable<int> taskIds, int companyVariable73)
    {
        int[] companyIds = { companyId };
        
        // All company job ids whose costing code permits vendor cost; the task query below is
        // further scoped to the given jobs.
        IEnumerable<int> allCompanyJobsWithCostingCodesIds = await _costingCodeQuerier.GetJobIdsWithAccess(CostingCodeExpenseTypeAccess.Vendor, companyIds);

        IEnumerable<int> allCompanyTasksWithCostingCodesIds = await _costingCodeQuerier.GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess.Vendor, companyIds, jobIds);

        // Except is deferred and yields distinct ids, so these sequences are evaluated again each
        // time they are enumerated below.
        IEnumerable<int> invalidJobsIds = jobIds.Except(allCompanyJobsWithCostingCodesIds);
        IEnumerable<int> invalidTasksIds = taskIds.Except(allCompanyTasksWithCostingCodesIds);
        
        // Optional tasks are only tasks with costing codes which are invalid (not tasks which don't have costing code)
        // e.g. tasks with costing codes which don't have access to jobs used
        IEnumerable<int> optionalInvalidTasks = await _costingCodeQuerier.TasksHaveCostingCodes(invalidTasksIds);

        // Level 1 counts an invalid job only if it actually has a costing code, so jobs without
        // one pass. Levels 1 and 2 likewise ignore invalid tasks without a code, while level 3
        // counts every task outside the permitted set.
        switch (companyVariable73)
        {
            // Not Active
            case 0: return false; // no exception
            // All (jobs, tasks optional)
            case 1: return (await _costingCodeQuerier.JobsHaveCostingCodes(invalidJobsIds)).Any() || optionalInvalidTasks.Any();
            // Job - Task optional
            case 2: return invalidJobsIds.Any() || optionalInvalidTasks.Any();
            // Job - Task mandatory
            case 3: return  invalidJobsIds.Any() || invalidTasksIds.Any();
            default:
                // The queries above have already run by the time an unknown level throws here.
                throw new WorkBookServerException("Invalid value for company variable 73");
        }    
    }

    #endregion
    
    
    /// <summary>
    /// Throws at the first rule that fails, in a fixed order: code present, code active, available
    /// in the company, available on the client, then expense-type access through CheckAccess. This
    /// order decides which message the user sees when several rules fail. A null jobId throws even
    /// when the code is optional.
    /// </summary>
    private async System.Threading.Tasks.Task ValidateJob(int companyId, CostingCodeExpenseTypeAccess access, int? jobId, bool isCostingCodeOptional = false)
    {
        if (!(jobId.HasValue))
        {
            throw new WorkBookServerException("JobId is null for costing code validation");
        }
        
        bool jobHasCostingCode = await _costingCodeQuerier.JobHasCostingCode(jobId.Value);
        
        // if isCostingCodeOptional == true, it is a case for CostingCodesNecessityEnum.All
        // which means that the costing code is not necessary to enter time entry
        if (isCostingCodeOptional && !jobHasCostingCode)
        {
            return;
        }
        
        // if isCostingCodeOptional == false, it is a case for 
        // CostingCodesNecessityEnum.JobTaskOptional / CostingCodesNecessityEnum.JobTaskMandatory,
        // which means that the costing code is necessary to enter time entry, if the job has no
        // costing code, we want to show the error
        if (!jobHasCostingCode)
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_JobDoesntHaveCostingCode, jobId.ToString());
        }
        
        // From here on the job is known to have a costing code, whether or not it was optional.
        if (!await _costingCodeQuerier.CostingCodeIsActive(jobId: jobId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_JobHasInactiveCC, jobId.ToString());
        }

        if (!await _costingCodeQuerier.HasAccessToCostingCodeInCompany(companyId: companyId, jobId: jobId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_CCJobNotAvailableInCompany, jobId.ToString(), companyId.ToString());
        }

        if (!await _costingCodeQuerier.HasAccessToCostingCodeOnClient(jobId: jobId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_CCJobNotAvailableOnClient, jobId.ToString());
        }

        var accesSpecifier = access;
        // The returned access carries the code's level and permission flags, which CheckAccess
        // compares with the required expense type.
        var allowed = await _costingCodeQuerier.AllowedCostingCodeOnJob(jobId.Value, access);
        CheckAccess(accesSpecifier, allowed, jobId: jobId);
    }
    
    /// <summary>
    /// Follows the same sequence as ValidateJob for the task, with a parent-child check before the
    /// access step. The null check comes before the optional early return, so at level 1 with
    /// validateTask true a missing taskId still throws.
    /// </summary>
    private async System.Threading.Tasks.Task ValidateTask(int companyId, int? jobId, CostingCodeExpenseTypeAccess access, int? taskId, bool isCostingCodeOptional = false)
    {
        if (!(taskId.HasValue))
        {
            throw new WorkBookServerException("TaskId is null for costing code validation");
        }
        
        bool taskHasCostingCode = await _costingCodeQuerier.TaskHasCostingCode(taskId.Value);

        // wee the comment for ValidateJob method which does the same if isCostingCodeOptional == true
        if (isCostingCodeOptional && !taskHasCostingCode)
        {
            return;
        }
        
        // if isCostingCodeOptional == false wee the comment for ValidateJob method which does the same for job
        if (!taskHasCostingCode)
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_TaskDoesntHaveCostingCode, taskId.ToString()!);
        }
        
        if (!await _costingCodeQuerier.CostingCodeIsActive(taskId: taskId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_TaskHasInactiveCC, taskId.ToString()!);
        }

        if (!await _costingCodeQuerier.HasAccessToCostingCodeInCompany(companyId: companyId, taskId: taskId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_CCTaskNotAvailableInCompany, taskId.ToString()!, companyId.ToString());
        }

        if (!await _costingCodeQuerier.HasAccessToCostingCodeOnClient(taskId: taskId))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_CCTaskNotAvailableOnClient, taskId.ToString()!);
        }

        // If a task is used the parent need to have the costing code used for the task
        if (jobId != null)
        {
            // Skipped when no jobId is given, so a task validated on its own is not checked
            // against any job.
            if (!await _costingCodeQuerier.ValidatingCostingCodeParentChildRelationship(jobId.Value, taskId.Value))
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_TaskNotParentOfCostingCodeJob, taskId.ToString()!);
            }
        }

        var accesSpecifier = access;
        // Task access passes the same CheckAccess rules as jobs, but with taskId set so the
        // task-level checks and messages apply.
        var allowed = await _costingCodeQuerier.AllowedCostingCodeOnTask(taskId.Value, access);
        CheckAccess(accesSpecifier, allowed, taskId: taskId);
    }
    
    
    
    /// <summary>
    /// Compares a costing code's access settings with the required expense-type flags bit by bit,
    /// so a value combining Vendor and Time must pass both checks. Callers set exactly one of jobId
    /// and taskId, which picks the message; with neither set, the expense-type checks throw
    /// nothing.
    /// </summary>
    private void CheckAccess(CostingCodeExpenseTypeAccess requiredAccess, CostingCodeAccess access, int? jobId = null, int? taskId = null)
    {
        // Unknown and Client are rejected as unsupported before any code-specific check.
        if ((requiredAccess & CostingCodeExpenseTypeAccess.Unknown) != 0 || (requiredAccess & CostingCodeExpenseTypeAccess.Client) != 0)
        {
            throw new WorkBookServerException("Not supported CostingCodeExpenseType");
        }
        
        // A job may only use a costing code whose access level is Job.
        if (jobId != null && access.Level != CostingCodeAccessLevel.Job)
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_JobNotSpecifiedInCC, jobId!.ToString()!);
        }
        
        // A task passes when the code's level is Task, or when it is Job with AllowTaskUse set.
        // Example: level Job with AllowTaskUse false throws TaskNotSpecifiedInCC, while level Task
        // passes whatever AllowTaskUse holds.
        if (taskId != null && 
            ((access.Level != CostingCodeAccessLevel.Job || !access.AllowTaskUse) &&
             (access.Level != CostingCodeAccessLevel.Task)))
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_TaskNotSpecifiedInCC, taskId!.ToString()!);
        }

        // Vendor cost needs AllowVendorCost; when both ids are set the job message wins.
        if ((requiredAccess & CostingCodeExpenseTypeAccess.Vendor) != 0 && !access.AllowVendorCost)
        {
            if (jobId != null)
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_JobDoesntHaveAccessToVendor, jobId.Value.ToString()!);
            }
            else if (taskId != null)
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_TaskDoesntHaveAccessToVendor, taskId.Value.ToString()!);
            }
        }
        // Internal, which matches the personal-expense messages, needs AllowPersonalExpense.
        if ((requiredAccess & CostingCodeExpenseTypeAccess.Internal) != 0 && !access.AllowPersonalExpense)
        {
            if (jobId != null)
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_Job_CostingCode_Is_Not_Available_PersonalExpense, jobId.Value.ToString()!);
            }
            else if (taskId != null)
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_Task_CostingCode_Is_Not_Available_PersonalExpense, taskId.Value.ToString()!);
            }
        }
        // Time needs AllowTimeEntry; this is the last check, so passing it means the code is
        // usable.
        if ((requiredAccess & CostingCodeExpenseTypeAccess.Time) != 0 && !access.AllowTimeEntry)
        {
            if (jobId != null)
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_Job_CostingCode_Is_Not_Available_Time, jobId.Value.ToString()!);
            }
            else if (taskId != null)
            {
                throw _messageProvider.MessageException(MessageEnum.WB_E_CostingCode_Task_CostingCode_Is_Not_Available_Time, taskId.Value.ToString()!);
            }
        }
    }

    #region FilterCostingCodesOnPersonalExpenseForJobs

    /// <summary>
    /// Follows FilterCostingCodesForJobs for personal-expense job rows, using jobs whose costing
    /// code is open to personal expense. Null or empty input is returned unchanged, and an empty
    /// result throws the no-results message.
    /// </summary>
    public async Task<List<JobCustomerVisualization>> FilterCostingCodesOnPersonalExpenseForJobs(List<JobCustomerVisualization> expenseEntryJobs)
    {
        if (expenseEntryJobs == null || !expenseEntryJobs.Any())
        {
            return expenseEntryJobs!;
        }
        
        HashSet<JobCustomerVisualization> filteredExpenseEntryJobs = new HashSet<JobCustomerVisualization>();
        
        List<int> companyIds = expenseEntryJobs.Select(e => e.CompanyId).Distinct().ToList();
        
        foreach (int companyId in companyIds)
        {
            List<JobCustomerVisualization> expenseEntryJobsFilteredByCompanyId = expenseEntryJobs.Where(t => t.CompanyId == companyId).ToList();
            List<int> jobIds = expenseEntryJobsFilteredByCompanyId.Select(e => e.Id).ToList();
            
            // Jobs whose costing code is active, available in the company and open for personal
            // expense; used by levels 1 to 3.
            List<Job> jobsWithValidCostingCodes = await _costingCodeQuerier.GetJobsWithActiveCostingCodesAndCompanyAccessWithPersonalExpenseAccess(jobIds);
            
            int ccNecessityLvl = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
            
            switch (ccNecessityLvl)
            {
                case 0:     // Not Active
                    filteredExpenseEntryJobs.UnionWith(expenseEntryJobsFilteredByCompanyId);
                    break;
                
                case 1:     // All
                    List<Job> jobsWithoutCostingCodes = await _costingCodeQuerier.GetJobsWithoutCostingCodes(jobIds);
                    (List<Job> jobListWithoutCostingCodes, List<Job> jobListWithValidCostingCodes) = (jobsWithoutCostingCodes, jobsWithValidCostingCodes);
                    List<Job> uniqueJobs = jobListWithoutCostingCodes.Union(jobListWithValidCostingCodes).ToList();
                    // First throws when a returned job has no matching row in this company's
                    // group.
                    filteredExpenseEntryJobs.UnionWith(uniqueJobs.Select(job => expenseEntryJobsFilteredByCompanyId.First(e => e.JobID == job.Id)));
                    break;
                
                case 2: // Job - Task optional
                case 3: // Job - Task mandatory
                    // Only jobs with a valid costing code remain at levels 2 and 3.
                    filteredExpenseEntryJobs.UnionWith(jobsWithValidCostingCodes.Select(job => expenseEntryJobsFilteredByCompanyId.First(e => e.Id == job.Id)));
                    break;
                
                default:
                    throw new WorkBookServerException("Invalid value for company variable 73");
            }
        }
        
        if (!filteredExpenseEntryJobs.Any())
        {
            throw _messageProvider.MessageException(MessageEnum.WB_E_Api_NoResultsFound_MessageText);
        }
        
        return filteredExpenseEntryJobs.ToList();
    }

    #endregion


    #region FilterCostingCodesOnPersonalExpenseForTasks

    /// <summary>
    /// Follows FilterCostingCodesForTasks but checks tasks for Internal access, the
    /// personal-expense counterpart of Time. Duplicate task Ids make ToDictionary throw.
    /// </summary>
    public async Task<List<Task>> FilterCostingCodesOnPersonalExpenseForTasks(List<Task> tasks, int jobId)
    {
        Dictionary<int, Task> taskLookup = tasks.ToDictionary(x => x.Id);
        List<int> taskIds = tasks.Select(t => t.Id).ToList();

        List<int> taskCompanyIds = await _companyQuerier.GetCompanyIdsByTaskIds(taskIds);
        
        HashSet<Task> filteredTasks = new();

        foreach (int companyId in taskCompanyIds)
        {
            int ccNecessityLvl = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.CostingCodeUsage);
            switch (ccNecessityLvl)
            {
                // Not Active
                case 0:
                    filteredTasks = tasks.ToHashSet();
                    break;
                // All 
                case 1: // Tasks not supported in ALL yet due to some scenarios
                // Job - Task optional
                case 2:
                {
                    // Task ids whose costing code allows personal expense within this company and
                    // job.
                    List<int> taskIdsWithAccessToCC = await _costingCodeQuerier.GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess.Internal, new List<int> { companyId }, new List<int>(){ jobId });
                    
                    List<Task> taskWithCC = new List<Task>();
                    List<Task> taskWithoutCC = new List<Task>();
                    
                    if (taskIdsWithAccessToCC.Any())
                    {
                        taskWithCC.AddRange(GetTasksWithAccess(taskLookup, taskIdsWithAccessToCC));
                    }

                    if (tasks.Any())
                    {
                        // Tasks with no costing code are allowed at levels 1 and 2 and join the
                        // permitted ones.
                        taskWithoutCC = tasks.Where(task => task.CostingCodeId == null).ToList();
                    }
                    
                    filteredTasks = taskWithoutCC.Union(taskWithCC).ToHashSet();
                
                    break;
                }
                // Job - Task mandatory
                case 3:
                {
                    List<int> taskIdsWithAccessToCC = await _costingCodeQuerier.GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess.Internal, new List<int> { companyId }, new List<int>(){ jobId });
                    
                    // Level 3 keeps only tasks with a permitted costing code.
                    if (taskIdsWithAccessToCC.Any() && tasks.Any())
                    {
                        filteredTasks.UnionWith(GetTasksWithAccess(taskLookup, taskIdsWithAccessToCC));
                    }
                    
                    break;
                }
                default:
                    throw new WorkBookServerException("Invalid value for company variable 73");
            }
        }
        
        // Null entries are dropped before the list is returned.
        return filteredTasks.Where(task => task != null).ToList();
    }

    #endregion
}
