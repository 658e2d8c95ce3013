/*
 * Queries costing-code access for jobs and tasks, filtered by a CostingCodeExpenseTypeAccess value
 * and by companies. Batch members take collections of ids and return a list of ids or jobs, so
 * callers can check many items in one call instead of looping over the single-id members. Two
 * members return an OrmLite SqlExpression over CostingCode instead of a result, so callers can
 * compose the query further before it runs.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using System.Collections.Generic;
using System.Threading.Tasks;
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;

public interface ICostingCodeQuerier
{
    Task<CostingCodeAccess> AllowedCostingCodeOnJob(int jobId, CostingCodeExpenseTypeAccess access);
    Task<CostingCodeAccess> AllowedCostingCodeOnTask(int taskId, CostingCodeExpenseTypeAccess access);
    /// <summary>
    /// The optional ids default to null, so a caller passes only the job, task or costing code it
    /// has.
    /// </summary>
    Task<bool> HasAccessToCostingCodeInCompany(int companyId, int? jobId = null, int? taskId = null, int? costingCode = null);
    Task<bool> HasAccessToCostingCodeOnClient(int? jobId = null, int? taskId = null, int? costingCode = null);
    Task<bool> JobHasCostingCode(int jobId);
    Task<List<int>> JobsHaveCostingCodes(IEnumerable<int> jobIds);
    Task<bool> TaskHasCostingCode(int taskId);
    Task<List<int>> TasksHaveCostingCodes(IEnumerable<int> taskIds);
    Task<bool> CostingCodeIsActive(int? jobId = null, int? taskId = null);
    Task<List<int>> GetJobIdsWithAccess(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies);
    Task<List<int>> GetTaskIdsWithAccess(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies, IEnumerable<int> jobIds);
    Task<List<Job>> GetJobsWithActiveCostingCodesAndCompanyAccessWithTimeEntryAccess(List<int> jobIds);
    Task<List<Job>> GetJobsWithoutCostingCodes(List<int> jobIds);
    /// <summary>
    /// Returns a query that has not run yet; nothing reaches the database until a caller executes
    /// it.
    /// </summary>
    SqlExpression<CostingCode> GetJobCostingCodeAccessQuery(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies);
    SqlExpression<CostingCode> GetTaskWithAccessQuery(CostingCodeExpenseTypeAccess access, IEnumerable<int> companies, IEnumerable<int> jobIds);
    Task<List<Job>> GetJobsWithActiveCostingCodesAndCompanyAccessWithPersonalExpenseAccess(List<int> jobIds);
    Task<List<int>> GetTaskIdsWithoutCostingCodes(List<int> taskIds);
    Task<List<int>> GetJobIdsWithActiveCostingCodesAndCompanyAccessWithTimeEntryAccess(List<int> jobIds);
    Task<List<int>> GetJobIdsWithoutCostingCodes(List<int> jobIds);
    Task<List<int>> GetValidTaskIdsWithAccess(CostingCodeExpenseTypeAccess access, List<int> companies, List<int> taskIds, List<int> jobIds);
    Task<bool> ValidatingCostingCodeParentChildRelationship(int jobId, int taskId);
}
