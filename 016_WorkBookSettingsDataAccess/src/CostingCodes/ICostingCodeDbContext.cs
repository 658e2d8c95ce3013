/*
 * Declares the data queries behind costing-code validation. It loads jobs, tasks and purchase
 * orders either through client and company filters or by explicit ids. It also loads the client
 * and company access rules of costing codes, and the time, vendor cost, expense, material and
 * mileage entries for a set of jobs. GetCostingCodes filters the costing codes themselves.
 */
using System.Collections.Immutable;
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Settings.DataAccess.CostingCodes;

public interface ICostingCodeDbContext
{
    /// <param name="clientFilter">serviceJobClientId filter, all clients if empty</param>
    /// <param name="companyFilter">job.company filter, all companies if empty</param>
    Task<IReadOnlyCollection<JobForCostingCodeValidation>> GetJobsForCostingCodeValidation(IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter);

    /// <param name="clientFilter">serviceJobClientId filter, all clients if empty</param>
    /// <param name="companyFilter">job.company filter, all companies if empty</param>
    Task<IReadOnlyCollection<TaskForCostingCodeValidation>> GetTasksForCostingCodeValidation(IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter);

    /// <param name="clientFilter">serviceJobClientId filter, all clients if empty</param>
    /// <param name="companyFilter">job.company filter, all companies if empty</param>
    Task<IReadOnlyCollection<PurchaseOrderForCostingCodeValidation>> GetPurchaseOrdersForCostingCodeValidation(IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter);

    /// <summary>
    /// Takes no filter parameters, unlike the filtered validation loads above.
    /// </summary>
    Task<IReadOnlyCollection<CostingCodeClientAccess>> GetCostingCodeClientAccess();
    Task<IReadOnlyCollection<CostingCodeCompanyAccess>> GetCostingCodeCompanyAccess();
    /// <summary>
    /// Each entry loader takes a set, so a job id can appear at most once in a request.
    /// </summary>
    Task<IReadOnlyCollection<TimeRegDTO>> GetTimeEntries(IReadOnlySet<int> jobsToLoadEntriesfor);
    Task<IReadOnlyCollection<PurchaseOrder>> GetVendorCosts(IReadOnlySet<int> jobsToLoadEntriesfor);
    Task<IReadOnlyCollection<ExpenseEntry>> GetExpenseEntries(IReadOnlySet<int> jobsToLoadEntriesfor);
    Task<IReadOnlyCollection<MaterialExpenseDTO>> GetMaterials(IReadOnlySet<int> jobsToLoadEntriesfor);
    Task<IReadOnlyCollection<MileageDTO>> GetMileages(IReadOnlySet<int> jobsToLoadEntriesfor);

    /// <summary>
    /// The two flags hide inactive and level-two codes, and the three collections filter by client,
    /// company and expense type.
    /// </summary>
    Task<IReadOnlyCollection<CostingCode>> GetCostingCodes(bool hideInactive, bool hideLevelTwo,
        IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter,
        IReadOnlyCollection<CostingCodeExpenseType> expenseTypeFilter);

    /// <summary>
    /// Selects jobs by their ids instead of by client and company filters.
    /// </summary>
    Task<IReadOnlyCollection<JobForCostingCodeValidation>> GetJobsForCostingCodeValidation(
        IReadOnlyCollection<int> jobIds);

    Task<IReadOnlyCollection<TaskForCostingCodeValidation>> GetTasksForCostingCodeValidation(
        IReadOnlyCollection<int> taskIds);

    /// <summary>
    /// Selects purchase orders by their ids, like the job and task overloads above.
    /// </summary>
    Task<IReadOnlyCollection<PurchaseOrderForCostingCodeValidation>> GetPurchaseOrdersForCostingCodeValidation(
        IReadOnlyCollection<int> purchaseOrderIds);

    /// <summary>
    /// Keyed by the id of a level-one costing code.
    /// </summary>
    Task<IReadOnlyCollection<CostingCode>> GetChildrenAndSelf(int levelOneCostingCodeId);
    /// <summary>
    /// The nullable result allows a task to come back with no costing code id.
    /// </summary>
    Task<int?> GetTaskCostingCodeId(int taskId);
}
