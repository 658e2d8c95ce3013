/*
 * Checks and filters jobs and tasks by costing-code rules. One member validates a single job or
 * task for a company and access type. The Filter members return lists of the same element type
 * they receive. The batch members return one flag per job or task id.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;

public interface ICostingCodeCostEntryValidator
{
    /// <summary>
    /// validateJob and validateTask default to true, so both checks are requested unless a caller
    /// turns one off.
    /// </summary>
    Task ValidateCostingCodes(int companyId, CostingCodeExpenseTypeAccess access, int? jobId = null, int? taskId = null, bool validateJob = true, bool validateTask = true);
    Task<List<WorkTask>> FilterCostingCodesForTasks(List<WorkTask> tasks, int jobId);
    Task<List<TimeEntryAllowedJobVisualization>> FilterCostingCodesForJobs(List<TimeEntryAllowedJobVisualization> timeEntries);
    Task<bool> ValidateCostingCodesForJobsAndTasks(int companyId, IEnumerable<int> jobIds, IEnumerable<int> taskIds, int companyVariable73);
    Task<List<JobCustomerVisualization>> FilterCostingCodesOnPersonalExpenseForJobs(List<JobCustomerVisualization> expenseEntryJobs);
    Task<List<WorkTask>> FilterCostingCodesOnPersonalExpenseForTasks(List<WorkTask> tasks, int jobId);
    Task<Dictionary<int, bool>> ValidateJobsCostingCode(List<int> jobIds);
    Task<Dictionary<int, bool>> ValidateTasksCostingCode(List<int> taskIds, CostingCodeExpenseTypeAccess access);
}
