/*
 * Checks costing codes in two ways and answers purchase order questions from the same checks.
 * Setup validation loads every costing code and its client and company access rows, then applies
 * structural, access and expense-type rules to either active codes or all codes. Usage validation
 * loads jobs, tasks and purchase orders and builds one context from them through
 * ValidationContextFactory. It then runs a validator for each kind of row, and can also check that
 * existing time, vendor cost, personal expense, material and mileage entries are allowed by the
 * code on their job or task. The per-id Validate methods and the purchase order assignability
 * methods build their contexts with the shared validateAllExceptExpenses options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
using WorkBook.Settings.Logic.CostingCodes.Validators;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Settings.Logic.CostingCodes
{
    /// <summary>
    /// Keeps no per-call state beyond its two readonly fields. Each public method fetches its own
    /// data and builds its own validation context.
    /// </summary>
    public class CostingCodeLogic : ICostingCodeLogic
    {
        private readonly ICostingCodeDbContext _costingCodeDbContext;
        private readonly ValidationContextFactory _validationContextFactory;

        public CostingCodeLogic(ICostingCodeDbContext costingCodeDbContext, IConfigurationFromDbGetter configurationFromDbGetter)
        {
            _costingCodeDbContext = costingCodeDbContext;
            // The factory is given the same db context, so the contexts it builds query the same
            // source as the direct calls in this class.
            _validationContextFactory = new ValidationContextFactory(costingCodeDbContext, configurationFromDbGetter);
        }

        /// <summary>
        /// Failures come back in a fixed order: structural rules, then client and company access,
        /// then missing expense types. Every code is loaded, including inactive and level-two ones,
        /// so parent lookups can still find parents that SkipInactive leaves out of the checks.
        /// </summary>
        public async Task<CostingCodeSetupValidationResult> ValidateCostingCodeSetup(CostingCodeSetupValidationOptions options)
        {
            var allCodes = await GetAllCostingCodes();
            // With SkipInactive true, only active codes are checked; otherwise every loaded id is
            // relevant. Inactive codes still stay in the dictionary below for parent lookups.
            var relevantCodeIds = allCodes.Where(x => options.SkipInactive ? x.Active : true).Select(x => x.Id).ToWBHashSet();
            // ToDictionary throws if two loaded codes share an Id.
            var costingCodeDictionary = allCodes.ToDictionary(x => x.Id, x => x);
            var costingCodeClientAccesses = await GetCostingCodeClientAccess();
            var costingCodeCompanyAccesses = await GetCostingCodeCompanyAccess();
            var failures = new List<CostingCodeSetupFailure>();
            failures.AddRange(ValidateCodeBasicSetup(costingCodeDictionary, relevantCodeIds));
            failures.AddRange(ValidateCodeAccessSetup(costingCodeClientAccesses, costingCodeCompanyAccesses, costingCodeDictionary, relevantCodeIds));
            failures.AddRange(ValidateHasAnyExpenseEntries(costingCodeDictionary, relevantCodeIds));
            return new CostingCodeSetupValidationResult(failures);
        }

        /// <summary>
        /// Fetches jobs, tasks and purchase orders narrowed by the client and company filters, then
        /// checks each one against a single shared context.
        /// </summary>
        public async Task<CostingCodeUsageValidationResult> ValidateCostingCodeUsages(CostingCodeUsageBulkValidationOptions options)
        {
            var jobsForCostingCodeValidation = await _costingCodeDbContext.GetJobsForCostingCodeValidation(options.ClientFilter, options.CompanyFilter);
            var tasksForCostingCodeValidation = await _costingCodeDbContext.GetTasksForCostingCodeValidation(options.ClientFilter, options.CompanyFilter);
            var purchaseOrdersForCostingCodeValidation = await _costingCodeDbContext.GetPurchaseOrdersForCostingCodeValidation(options.ClientFilter, options.CompanyFilter);

            // One context covers all three lists, so the three validators below see the same
            // costing codes and company settings.
            var validationContext = await _validationContextFactory.Create(jobsForCostingCodeValidation, tasksForCostingCodeValidation, purchaseOrdersForCostingCodeValidation, options);
            var jobValidator = new JobCostingCodeUsageValidator(validationContext, options);
            var taskValidator = new TaskCostingCodeUsageValidator(validationContext, options);
            var poValidator = new PurchaseOrderCostingCodeUsageValidator(validationContext, options);

            // These SelectMany queries are lazy. The validators run only when the final ToList
            // enumerates them, which is after the expense checks have finished.
            var jobUsageFailures = jobsForCostingCodeValidation
                .SelectMany(jobUsage => jobValidator.ValidateUsage(jobUsage));
            var taskUsageFailures = tasksForCostingCodeValidation
                .SelectMany(taskUsage => taskValidator.ValidateUsage(taskUsage));
            var purchaseOrderUsageFailures = purchaseOrdersForCostingCodeValidation
                .SelectMany(poUsage => poValidator.ValidateUsage(poUsage));

            // Stays empty when ValidateExpenseEntry is false.
            var expenseFailures = new List<CostingCodeUsageFailure>();
            if (options.ValidateExpenseEntry)
            {
                var costingCodeCompanyVariable73 = validationContext.CompanyVariable73Dictionary;
                // Maps each job or task to its own costing code: job rows are keyed as (JobId,
                // null) and task rows as (JobId, TaskId). Rows are dropped when their company is
                // missing from the company dictionary, when the company is set to DoNotUse, or
                // when the row has no code. GroupBy with First keeps the first code when a key
                // repeats, where a plain ToDictionary would throw. Example: job 10 with code 5 and
                // its task 3 with code 6 give {(10,null):5, (10,3):6}.
                var affected =
                    jobsForCostingCodeValidation
                        .Where(data => costingCodeCompanyVariable73.TryGetValue(data.CompanyId, out var cc) && cc != CompanyVariable73.DoNotUse)
                        .Where(data => data.JobCostingCodeId.HasValue)
                        .Select(data => new KeyValuePair<(int JobId, int? TaskId), int>((data.JobId, default), data.JobCostingCodeId.Value))
                        .Concat(
                            tasksForCostingCodeValidation
                                .Where(data => costingCodeCompanyVariable73.TryGetValue(data.CompanyId, out var cc) && cc != CompanyVariable73.DoNotUse)
                                .Where(data => data.TaskCostingCodeId.HasValue)
                                .Select(data => new KeyValuePair<(int JobId, int? TaskId), int>((data.JobId, data.TaskId), data.TaskCostingCodeId.Value)))
                        .GroupBy(entry => entry.Key)
                        .ToDictionary(entry => entry.Key, entry => entry.First().Value);

                // The five checks run one after another, and each queries its own entry table. All
                // of them receive the same affected map and the context's costing codes.
                expenseFailures.AddRange(await ValidateCodeExpenseTimeEntry(validationContext.CostingCodes, affected));
                expenseFailures.AddRange(await ValidateCodeExpenseVendorCostEntry(validationContext.CostingCodes, affected));
                expenseFailures.AddRange(await ValidateCodePersonalExpenseEntry(validationContext.CostingCodes, affected));
                expenseFailures.AddRange(await ValidateCodeMaterialsEntry(validationContext.CostingCodes, affected));
                expenseFailures.AddRange(await ValidateCodeMileageEntry(validationContext.CostingCodes, affected));
            }

            // The job, task and purchase order queries are enumerated here, so any exception
            // thrown by a validator surfaces at this point.
            return new CostingCodeUsageValidationResult(jobUsageFailures
                .Concat(taskUsageFailures)
                .Concat(purchaseOrderUsageFailures)
                .Concat(expenseFailures)
                .ToList());
        }

        /// <summary>
        /// Passes false for both hide flags so inactive and level-two codes are included; the other
        /// options keep their defaults.
        /// </summary>
        private async Task<IReadOnlyCollection<CostingCode>> GetAllCostingCodes() 
            => (await GetCostingCodes(new CostingCodesOptions
            {
                HideInactive = false,
                HideLevelTwo = false,
            })).ToList();
        
        /// <summary>
        /// Groups access rows into a map from costing code id to a set of client ids, and repeated
        /// rows collapse in the set. A code with no rows gets no key at all.
        /// </summary>
        private async Task<Dictionary<int, HashSet<int>>> GetCostingCodeClientAccess()
        {
            var clientAccesses = new Dictionary<int, HashSet<int>>();
            foreach (var access in await _costingCodeDbContext.GetCostingCodeClientAccess())
            {
                if (!clientAccesses.ContainsKey(access.CostingCodeId))
                {
                    clientAccesses[access.CostingCodeId] = new HashSet<int>();
                }
                clientAccesses[access.CostingCodeId].Add(access.ClientId);
            }
            return clientAccesses;
        }

        /// <summary>
        /// Same grouping as the client access, keyed by costing code id with sets of company ids.
        /// </summary>
        private async Task<Dictionary<int, HashSet<int>>> GetCostingCodeCompanyAccess()
        {
            var companyAccesses = new Dictionary<int, HashSet<int>>();
            foreach (var access in await _costingCodeDbContext.GetCostingCodeCompanyAccess())
            {
                if (!companyAccesses.ContainsKey(access.CostingCodeId))
                {
                    companyAccesses[access.CostingCodeId] = new HashSet<int>();
                }
                companyAccesses[access.CostingCodeId].Add(access.CompanyId);
            }
            return companyAccesses;
        }

        /// <summary>
        /// Checks the level hierarchy of each relevant code. A level-two code needs an existing
        /// level-one parent and no AllowTaskUse value. A level-one code needs AllowTaskUse and no
        /// parent. Any other level fails. Parents are looked up among all codes, not only the
        /// relevant ones.
        /// </summary>
        private IReadOnlyCollection<CostingCodeSetupFailure> ValidateCodeBasicSetup(Dictionary<int, CostingCode> allCodes, HashSet<int> relevantCodeIds)
        {
            var failures = new List<CostingCodeSetupFailure>();
            foreach (var (codeId, costingCode) in allCodes)
            {
                if (!relevantCodeIds.Contains(codeId))
                {
                    continue;
                }
                
                if (costingCode.Level == 2)
                {
                    if (costingCode.ParentId is null)
                    {
                        failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.MissingParent, codeId, default));
                    }
                    else if (!allCodes.TryGetValue(costingCode.ParentId.Value, out var parentCode))
                    {
                        // The parent id is set but no such code was loaded. The other parent
                        // checks cannot run, so this is the only parent failure added.
                        failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.NonExistantParent, codeId, default));
                    }
                    else
                    {
                        // Only active children are held to this rule; an inactive child under an
                        // inactive parent passes.
                        if (costingCode.Active && !parentCode.Active)
                        {
                            failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.CodeIsActiveButHasInactiveParent, codeId, parentCode.Id));
                        }
                        // Example: code 20 at level 2 under parent 12, which is also level 2,
                        // yields CodeHasLevel2AsParent with 20 and 12.
                        if (parentCode.Level != 1)
                        {
                            failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.CodeHasLevel2AsParent, codeId, parentCode.Id));
                        }
                    }
                    // Checked whatever the parent outcome was, so one level-two code can collect
                    // several failures.
                    if (costingCode.AllowTaskUse is not null)
                    {
                        failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.AllowTaskUseShouldNotExistOnLevelTwo, codeId, default));
                    }
                }
                else if (costingCode.Level is 1)
                {
                    if (costingCode.ParentId is not null)
                    {
                        failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.ParentShouldNotExistOnLevelOne, codeId, default));
                    }
                    if (costingCode.AllowTaskUse is null)
                    {
                        failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.AllowTaskUseMustExistOnLevelOne, codeId, default));
                    }
                }
                else
                {
                    // Covers any level other than 1 or 2, such as 0 or 3. No further rules are
                    // checked for such a code.
                    failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.InvalidCostingCodeLevel, codeId, default));
                }
            }

            return failures;
        }

        /// <summary>
        /// Runs the client checks before the company checks. Each is a has-any-access pass followed
        /// by a subset-of-parent pass, and failures appear in that order.
        /// </summary>
        private IReadOnlyCollection<CostingCodeSetupFailure> ValidateCodeAccessSetup(
            Dictionary<int, HashSet<int>> costingCodeClientAccesses,
            Dictionary<int, HashSet<int>> costingCodeCompanyAccesses,
            Dictionary<int, CostingCode> allCodes,
            HashSet<int> relevantCodeIds)
        {
            var failures = new List<CostingCodeSetupFailure>();
            failures.AddRange(ValidateCodeHasAnyAccess(costingCodeClientAccesses, relevantCodeIds, CostingCodeValidationFailureType.CodeHasNoClientAccess));
            failures.AddRange(ValidateAccessSubset(allCodes, costingCodeClientAccesses, relevantCodeIds, CostingCodeValidationFailureType.CodeIsNotSubsetOfParentClientAccess));
            failures.AddRange(ValidateCodeHasAnyAccess(costingCodeCompanyAccesses, relevantCodeIds, CostingCodeValidationFailureType.CodeHasNoCompanyAccess));
            failures.AddRange(ValidateAccessSubset(allCodes, costingCodeCompanyAccesses, relevantCodeIds, CostingCodeValidationFailureType.CodeIsNotSubsetOfParentCompanyAccess));
            return failures;
        }

        /// <summary>
        /// Walks the relevant ids rather than the access map, so a code with no access rows, which
        /// has no key in the map, is still reported.
        /// </summary>
        private IReadOnlyCollection<CostingCodeSetupFailure> ValidateCodeHasAnyAccess(Dictionary<int, HashSet<int>> codeAccess, HashSet<int> relevantCodeIds, CostingCodeValidationFailureType validationType)
        {
            var failures = new List<CostingCodeSetupFailure>();
            foreach (var codeId in relevantCodeIds)
            {
                if (!codeAccess.ContainsKey(codeId) || !codeAccess[codeId].Any())
                {
                    failures.Add(new CostingCodeSetupFailure(validationType, codeId, default));
                }
            }
            return failures;
        }

        /// <summary>
        /// Only codes whose parent exists among all codes are compared; a missing parent is left to
        /// the structural check. A parent with no access rows counts as an empty set, so any child
        /// with access fails. For example, parent {} with child {4} reports the child together with
        /// the parent's id.
        /// </summary>
        private IReadOnlyCollection<CostingCodeSetupFailure> ValidateAccessSubset(Dictionary<int, CostingCode> allCodes, Dictionary<int, HashSet<int>> costingCodeAccesses, HashSet<int> relevantCodeIds, CostingCodeValidationFailureType validationType)
        {
            var failures = new List<CostingCodeSetupFailure>();
            foreach (var (codeId, costingCode) in allCodes)
            {
                if (!relevantCodeIds.Contains(codeId))
                {
                    continue;
                }

                if (costingCode.ParentId.HasValue)
                {
                    if (allCodes.TryGetValue(costingCode.ParentId.Value, out var parentCode))
                    {
                        var parentCodeAccess = costingCodeAccesses.GetValueOrDefault(parentCode.Id, new HashSet<int>());
                        // Access must be a subset of the parent's: child {1,2} under parent
                        // {1,2,3} passes. A child with no access rows is skipped
                        // here, since it is reported as having no access.
                        if (costingCodeAccesses.TryGetValue(codeId, out var codeAccess) && !codeAccess.IsSubsetOf(parentCodeAccess))
                        {
                            failures.Add(new CostingCodeSetupFailure(validationType, costingCode.Id, costingCode.ParentId.Value));
                        }
                    }
                }
            }
            return failures;
        }

        /// <summary>
        /// Fails each relevant code whose five Allow flags are all false.
        /// </summary>
        private IReadOnlyCollection<CostingCodeSetupFailure> ValidateHasAnyExpenseEntries(Dictionary<int, CostingCode> allCodes, HashSet<int> relevantCodeIds)
        {
            var failures = new List<CostingCodeSetupFailure>();
            foreach (var (codeId, costingCode) in allCodes)
            {
                if (!relevantCodeIds.Contains(codeId))
                {
                    continue;
                }

                if (!CostingCodeHaSAnyExpenseTypes(costingCode))
                {
                    failures.Add(new CostingCodeSetupFailure(CostingCodeValidationFailureType.CodeHasNoExpenseEntries, codeId, default));
                }
            }
            return failures;
        }

        private bool CostingCodeHaSAnyExpenseTypes(CostingCode costingCode) =>
            costingCode.AllowMaterialEntry ||
            costingCode.AllowMileageEntry ||
            costingCode.AllowPersonalExpense ||
            costingCode.AllowTimeEntry ||
            costingCode.AllowVendorCost;
        
        /// <summary>
        /// Keeps only the job or task keys whose code is loaded and forbids time entry, then
        /// queries those jobs' time entries. The entries are reduced to distinct (job, task) pairs
        /// before matching.
        /// </summary>
        private async Task<IReadOnlyCollection<CostingCodeUsageFailure>> ValidateCodeExpenseTimeEntry(Dictionary<int, CostingCode> allCodes, Dictionary<(int jobid, int? taskId), int> affectedData)
        {
            // Collects whole jobs, so entries on any task of that job are fetched;
            // GetExpenseTypeIssues then keeps only pairs whose code forbids time entry.
            var jobIds = new HashSet<int>();
            var forbiddingData = new Dictionary<(int jobid, int? taskId), int>();
            foreach (var data in affectedData)
            {
                // Codes that are not among the context's costing codes are skipped, so a key whose
                // code is unknown never fails.
                if (allCodes.ContainsKey(data.Value) && !allCodes[data.Value].AllowTimeEntry)
                {
                    jobIds.Add(data.Key.jobid);
                    forbiddingData.Add(data.Key, data.Value);
                }
            }
            // When no code forbids time entry, the id set passed here is empty.
            var timeEntries = await _costingCodeDbContext.GetTimeEntries(jobIds);
            var usingTimeEntry = new HashSet<(int, int?)>();
            foreach (var timeEntry in timeEntries)
            {
                usingTimeEntry.Add((timeEntry.JobId, timeEntry.TaskId));
            }
            return GetExpenseTypeIssues(usingTimeEntry, forbiddingData, CostingCodeValidationFailureType.CodeCannotHaveTimeEntryButUsedOnJob, CostingCodeValidationFailureType.CodeCannotHaveTimeEntryButUsedOnTask);
        }

        /// <summary>
        /// Same shape as the time entry check, using AllowVendorCost and vendor cost rows.
        /// </summary>
        private async Task<IReadOnlyCollection<CostingCodeUsageFailure>> ValidateCodeExpenseVendorCostEntry(Dictionary<int, CostingCode> allCodes, Dictionary<(int jobid, int? taskId), int> affectedData)
        {
            var jobIds = new HashSet<int>();
            var forbiddingData = new Dictionary<(int jobid, int? taskId), int>();
            foreach (var data in affectedData)
            {
                if (allCodes.ContainsKey(data.Value) && !allCodes[data.Value].AllowVendorCost)
                {
                    jobIds.Add(data.Key.jobid);
                    forbiddingData.Add(data.Key, data.Value);
                }
            }
            var vendorCosts = await _costingCodeDbContext.GetVendorCosts(jobIds);
            var usingVendorCost = new HashSet<(int, int?)>();
            foreach (var vendorCost in vendorCosts)
            {
                usingVendorCost.Add((vendorCost.JobId, vendorCost.TaskId));
            }
            return GetExpenseTypeIssues(usingVendorCost, forbiddingData, CostingCodeValidationFailureType.CodeCannotHaveVendorCostsButUsedOnJob, CostingCodeValidationFailureType.CodeCannotHaveVendorCostsButUsedOnTask);
        }
      
        /// <summary>
        /// Same shape as the time entry check, using AllowPersonalExpense and expense entry rows.
        /// </summary>
        private async Task<IReadOnlyCollection<CostingCodeUsageFailure>> ValidateCodePersonalExpenseEntry(Dictionary<int, CostingCode> allCodes, Dictionary<(int jobid, int? taskId), int> affectedData)
        {
            var jobIds = new HashSet<int>();
            var forbiddingData = new Dictionary<(int jobid, int? taskId), int>();
            foreach (var data in affectedData)
            {
                if (allCodes.ContainsKey(data.Value) && !allCodes[data.Value].AllowPersonalExpense)
                {
                    jobIds.Add(data.Key.jobid);
                    forbiddingData.Add(data.Key, data.Value);
                }
            }
            var expenseEntries = await _costingCodeDbContext.GetExpenseEntries(jobIds);
            var usingExpenseEntry = new HashSet<(int, int?)>();
            foreach (var expenseEntry in expenseEntries)
            {
                // Relies on each returned row having a JobId, because Value on a null JobId throws
                // InvalidOperationException.
                usingExpenseEntry.Add((expenseEntry.JobId!.Value, expenseEntry.TaskId));
            }
            return GetExpenseTypeIssues(usingExpenseEntry, forbiddingData, CostingCodeValidationFailureType.CodeCannotHavePersonalExpenseButUsedOnJob, CostingCodeValidationFailureType.CodeCannotHavePersonalExpenseButUsedOnTask);
        }

        /// <summary>
        /// Same shape as the time entry check, using AllowMaterialEntry and material rows, with the
        /// same JobId requirement as personal expenses.
        /// </summary>
        private async Task<IReadOnlyCollection<CostingCodeUsageFailure>> ValidateCodeMaterialsEntry(Dictionary<int, CostingCode> allCodes, Dictionary<(int jobid, int? taskId), int> affectedData)
        {
            var jobIds = new HashSet<int>();
            var forbiddingData = new Dictionary<(int jobid, int? taskId), int>();
            foreach (var data in affectedData)
            {
                if (allCodes.ContainsKey(data.Value) && !allCodes[data.Value].AllowMaterialEntry)
                {
                    jobIds.Add(data.Key.jobid);
                    forbiddingData.Add(data.Key, data.Value);
                }
            }
            var materials = await _costingCodeDbContext.GetMaterials(jobIds);
            var usingExpenseEntry = new HashSet<(int, int?)>();
            foreach (var material in materials)
            {
                usingExpenseEntry.Add((material.JobId!.Value, material.TaskId));
            }
            return GetExpenseTypeIssues(usingExpenseEntry, forbiddingData, CostingCodeValidationFailureType.CodeCannotHaveMaterialEntryButUsedOnJob, CostingCodeValidationFailureType.CodeCannotHaveMaterialEntryButUsedOnTask);
        }
        
        /// <summary>
        /// Same shape as the time entry check, using AllowMileageEntry and mileage rows, with the
        /// same JobId requirement.
        /// </summary>
        private async Task<IReadOnlyCollection<CostingCodeUsageFailure>> ValidateCodeMileageEntry(Dictionary<int, CostingCode> allCodes, Dictionary<(int jobid, int? taskId), int> affectedData)
        {
            var jobIds = new HashSet<int>();
            var forbiddingData = new Dictionary<(int jobid, int? taskId), int>();
            foreach (var data in affectedData)
            {
                if (allCodes.ContainsKey(data.Value) && !allCodes[data.Value].AllowMileageEntry)
                {
                    jobIds.Add(data.Key.jobid);
                    forbiddingData.Add(data.Key, data.Value);
                }
            }
            var mileages = await _costingCodeDbContext.GetMileages(jobIds);
            var usingExpenseEntry = new HashSet<(int, int?)>();
            foreach (var mileage in mileages)
            {
                usingExpenseEntry.Add((mileage.JobId!.Value, mileage.TaskId));
            }
            return GetExpenseTypeIssues(usingExpenseEntry, forbiddingData, CostingCodeValidationFailureType.CodeCannotHaveMileageEntryButUsedOnJob, CostingCodeValidationFailureType.CodeCannotHaveMileageEntryButUsedOnTask);
            
        }

        /// <summary>
        /// Turns used (job, task) pairs into failures. A pair with a task matches only the task's
        /// own key and yields the task failure type. A pair without a task matches the job key and
        /// yields the job failure type. Example: with forbidden keys {(10,null):5}, the used pair
        /// (10,3) gives nothing because task 3 has no key of its own, while (10,null) gives a job
        /// failure for code 5 with ReferenceId 10.
        /// </summary>
        private IReadOnlyCollection<CostingCodeUsageFailure> GetExpenseTypeIssues(HashSet<(int JobId, int? TaskId)> problems, 
            Dictionary<(int jobId, int? taskId), int> affectedData, CostingCodeValidationFailureType jobValidationCode, CostingCodeValidationFailureType taskValidationCode)
        {
            var failures = new List<CostingCodeUsageFailure>();
            foreach (var (jobId, taskId) in problems)
            {
                if (taskId.HasValue)
                {
                    if (affectedData.ContainsKey((jobId, taskId)))
                    {
                        // ReferenceId holds the task id for task failures and the job id for job
                        // failures.
                        failures.Add(new CostingCodeUsageFailure {Type = taskValidationCode, CostingCodeId = affectedData[(jobId, taskId)], ReferenceId = taskId!.Value, JobId = jobId, TaskId = taskId.Value, PurchaseOrderId = default});
                    }
                }
                else
                {
                    if (affectedData.ContainsKey((jobId, default)))
                    {
                        failures.Add(new CostingCodeUsageFailure {Type = jobValidationCode, CostingCodeId = affectedData[(jobId, default)], ReferenceId = jobId, JobId = jobId, TaskId = default, PurchaseOrderId = default});
                    }
                }
            }
            return failures;
        }


        /// <summary>
        /// Passes the options straight to the db context; no validation happens here.
        /// </summary>
        public async Task<IReadOnlyCollection<CostingCode>> GetCostingCodes(CostingCodesOptions options) => await _costingCodeDbContext.GetCostingCodes(options.HideInactive, options.HideLevelTwo, options.ClientFilter, options.CompanyFilter, options.ExpenseTypeFilter);

        /// <summary>
        /// First throws when no purchase order is returned for the id.
        /// </summary>
        public async Task<AssignableCostingCodes> GetAssignableCostingCodesForPurchaseOrder(int purchaseOrder)
        {
            var purchaseOrderValidationModel = (await _costingCodeDbContext.GetPurchaseOrdersForCostingCodeValidation(new[] { purchaseOrder })).First();
            return await GetAssignableCostingCodesForPurchaseOrder(purchaseOrderValidationModel);
        }

        /// <summary>
        /// Answers whether a proposed code, where null means none, could be stored on the purchase
        /// order when it is attached to the given task. The purchase order is reloaded and copied
        /// with the proposed task before the assignable options are computed.
        /// </summary>
        public async Task<bool> IsCostingCodeAssignableToPurchaseOrder(int? costingCode, int purchaseOrder, int? task)
        {
            var costingCodeValidationModels = (await _costingCodeDbContext.GetPurchaseOrdersForCostingCodeValidation(new[] { purchaseOrder }));
            var poForCostingCodeValidation = costingCodeValidationModels.First();
            // A null task gives no task code. The purchase order's own task reuses the code
            // already loaded, and any other task is looked up separately.
            var taskCostingCodeId = task is null
                ? null
                : task == poForCostingCodeValidation.TaskId
                    ? poForCostingCodeValidation.TaskCostingCodeId
                    : await _costingCodeDbContext.GetTaskCostingCodeId(task.Value);
            var assignableCostingCode = await GetAssignableCostingCodesForPurchaseOrder(poForCostingCodeValidation with { TaskId = task, TaskCostingCodeId = taskCostingCodeId });
            // Arms are tried in order. DoNotUse comes first because that result is also read-only
            // with an empty option list, where Single would throw. A read-only result accepts only
            // its single option. In the last arm && binds before ||: null passes only when the
            // stored purchase order code is not among the options, and any other value passes when
            // it is an option. Example: with options {3,4}, required, and stored code 3, null
            // fails, 4 passes and 9 fails; with stored code 8, null passes.
            return assignableCostingCode switch
            {
                { DoNotUse: true } => costingCode is null,
                { IsReadOnly: true } => costingCode == assignableCostingCode.Options.Single().Id,
                { IsRequired: false } when costingCode is null => true,
                _ => costingCode is null &&
                    !assignableCostingCode.Options.Any(cc => cc.Id == poForCostingCodeValidation.PurchaseOrderCostingCodeId) ||
                    assignableCostingCode.Options.Any(cc => cc.Id == costingCode),
            };
        }

        // The interface's check whether a purchase order's stored costing code passes the purchase order validation (the
        // same validation as ValidatePurchaseOrderCostingCodes, for one purchase order).
        public async Task<bool> IsPurchaseOrderWithValidCostingCode(int purchaseOrder)
        {
            // Single throws unless exactly one result comes back for the id.
            return (await ValidatePurchaseOrderCostingCodes(new[] { purchaseOrder })).Single().IsValid;
        }

        /// <summary>
        /// Shared by every call and every instance: it checks client and company access but never
        /// expense entries.
        /// </summary>
        private static readonly CostingCodeUsageValidationOptions validateAllExceptExpenses = new ()
        {
            ValidateClientAccess = true,
            ValidateCompanyAccess = true,
            ValidateExpenseEntry = false,
        };

        /// <summary>
        /// Decides which codes a purchase order may take, in priority order: company set to
        /// DoNotUse, then a task code, then the job code with its children, then nothing.
        /// </summary>
        public async Task<AssignableCostingCodes> GetAssignableCostingCodesForPurchaseOrder(PurchaseOrderForCostingCodeValidation poForCostingCodeValidation)
        {
            var validationContext = await _validationContextFactory.Create(new[] { poForCostingCodeValidation }, validateAllExceptExpenses);
            var poValidator = new PurchaseOrderCostingCodeUsageValidator(validationContext, validateAllExceptExpenses);
            // The indexer throws KeyNotFoundException when the context has no entry for the
            // purchase order's company.
            var companyVariable73 = validationContext.CompanyVariable73Dictionary[poForCostingCodeValidation.CompanyId];
            if (companyVariable73 == CompanyVariable73.DoNotUse)
            {
                return new AssignableCostingCodes
                {
                    DoNotUse = true,
                    IsReadOnly = true,
                    IsRequired = false,
                    Options = [],
                };
            }
            // A task code is the only option and is required. It is listed even when invalid, with
            // IsValid telling which. The result is read-only when the purchase order already holds
            // that code.
            if (poForCostingCodeValidation.TaskCostingCodeId is { } taskCostingCodeId)
            {
                var isValid = poValidator.IsValid(poForCostingCodeValidation with { PurchaseOrderCostingCodeId = taskCostingCodeId });
                return new AssignableCostingCodes
                {
                    IsReadOnly = poForCostingCodeValidation.PurchaseOrderCostingCodeId == taskCostingCodeId,
                    IsRequired = true,
                    Options = new[] { new AssignableCostingCode { IsValid = isValid }.PopulateWith(validationContext.GetCostingCode(taskCostingCodeId)) },
                };
            }
            // Mandatory makes a code required. Any other setting except DoNotUse, which is handled
            // above, leaves it optional.
            var isRequired = companyVariable73 == CompanyVariable73.Mandatory;
            if (poForCostingCodeValidation.JobCostingCodeId is { } jobCostingCodeId)
            {
                // Candidates are the job's code and its children as returned by
                // GetChildrenAndSelf. Each one is validated as if it were stored on the purchase
                // order, and only valid ones are offered, so the options may be empty.
                var jobCostingCode = await _costingCodeDbContext.GetChildrenAndSelf(jobCostingCodeId);
                var options = new List<AssignableCostingCode>();
                foreach (var costingCode in jobCostingCode)
                {
                    var isValid = poValidator.IsValid(poForCostingCodeValidation with { PurchaseOrderCostingCodeId = costingCode.Id });
                    if (isValid)
                    {
                        options.Add(new AssignableCostingCode { IsValid = true }.PopulateWith(costingCode));
                    }
                }
                return new AssignableCostingCodes
                {
                    IsReadOnly = false,
                    IsRequired = isRequired,
                    Options = options,
                };
            }
            // With no task or job code there is nothing to offer, but a code is still marked
            // required when the company setting is Mandatory.
            return new AssignableCostingCodes
            {
                IsReadOnly = false,
                IsRequired = isRequired,
                Options = [],
            };
        }

        /// <summary>
        /// Loads the jobs once and builds one context and one validator for them. Returns one entry
        /// per loaded job with its code and validity, so ids that load no row produce no entry.
        /// </summary>
        public async Task<IReadOnlyCollection<ValidatedJobCostingCode>> ValidateJobCostingCodes(IReadOnlyCollection<int> jobIds)
        {
            var jobsForCostingCodeValidation = await _costingCodeDbContext.GetJobsForCostingCodeValidation(jobIds);

            var options = validateAllExceptExpenses;
            var validationContext = await _validationContextFactory.Create(jobsForCostingCodeValidation, options);
            var jobValidator = new JobCostingCodeUsageValidator(validationContext, options);

            // ToList forces evaluation here, so the validator runs before the result leaves the
            // method.
            return jobsForCostingCodeValidation
                .Select(jobUsage => new ValidatedJobCostingCode()
                {
                    JobId = jobUsage.JobId,
                    IsValid = jobValidator.IsValid(jobUsage),
                    ValidatedCostingCode = validationContext.GetCostingCode(jobUsage.JobCostingCodeId),
                })
                .ToList();
        }
            

        /// <summary>
        /// Same flow as ValidateJobCostingCodes, applied to tasks and their own costing code.
        /// </summary>
        public async Task<IReadOnlyCollection<ValidatedTaskCostingCode>> ValidateTaskCostingCodes(IReadOnlyCollection<int> taskIds)
        {
            var taskForCostingCodeValidation = await _costingCodeDbContext.GetTasksForCostingCodeValidation(taskIds);

            var options = validateAllExceptExpenses;
            var validationContext = await _validationContextFactory.Create(taskForCostingCodeValidation, options);
            var taskValidator = new TaskCostingCodeUsageValidator(validationContext, options);

            return taskForCostingCodeValidation
                .Select(taskUsage => new ValidatedTaskCostingCode
                {
                    TaskId = taskUsage.TaskId,
                    IsValid = taskValidator.IsValid(taskUsage),
                    ValidatedCostingCode = validationContext.GetCostingCode(taskUsage.TaskCostingCodeId),
                })
                .ToList();
        }

        /// <summary>
        /// Same flow for purchase orders, checking each purchase order's stored code.
        /// IsPurchaseOrderWithValidCostingCode calls this with a single id.
        /// </summary>
        public async Task<IReadOnlyCollection<ValidatedPurchaseOrderCostingCode>> ValidatePurchaseOrderCostingCodes(IReadOnlyCollection<int> purchaseOrderIds)
        {
            var poForCostingCodeValidation = await _costingCodeDbContext.GetPurchaseOrdersForCostingCodeValidation(purchaseOrderIds);

            var options = validateAllExceptExpenses;
            var validationContext = await _validationContextFactory.Create(poForCostingCodeValidation, options);
            var poValidator = new PurchaseOrderCostingCodeUsageValidator(validationContext, options);

            return poForCostingCodeValidation
                .Select(poUsage => new ValidatedPurchaseOrderCostingCode
                {
                    PurchaseOrderId = poUsage.PurchaseOrderId,
                    IsValid = poValidator.IsValid(poUsage),
                    ValidatedCostingCode = validationContext.GetCostingCode(poUsage.PurchaseOrderCostingCodeId),
                })
                .ToList();
        }
    }
}
