/*
 * Exposes costing-code validation endpoints to authenticated callers and maps results from the
 * costing code logic into response objects. A validation request can run a setup check and a usage
 * and access check, each switched on by its own flags, and their results are joined into one list.
 * The single job, task and purchase-order requests wrap themselves in a one-element array and pass
 * it to the batch overloads. Those overloads hand the ids to the logic layer and return its
 * collection unchanged.
 */
using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.DTOs.CostingCodes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq.Expressions;
using ServiceStack.Text;
// using WorkBook.Shared.ServiceModel.DTO.Projects.Projects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Projects.ProjectLabourCategory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Projects.Projects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Projects.ProjectLabourCategory; (namespace held by no part)
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Settings.BusinessModel.DTOs.Projects; (namespace held by no part)
using WorkBook.Settings.Logic.CostingCodes;

namespace WorkBook.Settings.Module.Services.CostingCodes
{
    [Authenticate]
    public partial class CostingCodeService : WorkBookService
    {
        /// <summary>
        /// A null flag counts as false, except SkipInactive, where null counts as true. With every
        /// check flag false or null, the method returns an empty list.
        /// </summary>
        public async Task<List<CostingCodeValidation>> Get(CostingCodesValidationRequest request)
        {
            var validations = new List<CostingCodeValidation>();
            // Setup failures carry no job, task or purchase order id. A code with no parent code
            // reports its own id as ReferenceId.
            if (request.ValidateCodeSetup == true)
                // Adds validation items
                validations.AddRange((await _costingCodeLogic.ValidateCostingCodeSetup(
                    new CostingCodeSetupValidationOptions { SkipInactive = request.SkipInactive ?? true }))
                    .Failures.Select(x => new CostingCodeValidation
                    {
                        Type = (int)x.Type,
                        CodeId = x.CostingCodeId,
                        ReferenceId = x.ParentCostingCodeId ?? x.CostingCodeId
                    }));

            if (request.ValidateUsage == true || request.ValidateClientAccess == true
                || request.ValidateCompanyAccess == true || request.ValidateExpenseEntry == true)
            {
                // The combined filters come back keyed by "Customers" and "Companies". A key that
                // is absent leaves that filter null in the options.
                var filters = CombineAccessFilters(request.ClientFilter, request.CompanyFilter,
                    request.ExpenseTypeFilter);
                var clientFilter = filters.ContainsKey("Customers") ? filters["Customers"] : null;
                var companyFilter = filters.ContainsKey("Companies") ? filters["Companies"] : null;
                // Usage failures of a job, task or purchase order that has no costing code report -1 as
                // their code id, so callers always receive a value.
                int missingCostingCodeId = -1;

                // One bulk call serves all four flags. ValidateUsage is not passed in, so usage
                // failures may come back and are dropped below when that flag is not true.
                var failures = (await _costingCodeLogic.ValidateCostingCodeUsages(
                    new CostingCodeUsageBulkValidationOptions
                    {
                        ValidateClientAccess = request.ValidateClientAccess == true,
                        ValidateCompanyAccess = request.ValidateCompanyAccess == true,
                        ValidateExpenseEntry = request.ValidateExpenseEntry == true,
                        ClientFilter = clientFilter,
                        CompanyFilter = companyFilter
                    })).Failures;

                // This runs in two passes. First it collects the ids of codes that have any
                // failure in inactiveFailureTypes. Then it removes access-type failures for those
                // codes. For example, if code 7 has both an inactive failure and a client access
                // failure, the access failure is dropped. The inactive failure stays unless its
                // type is also an access type.
                if (request.SkipInactive ?? true)
                {
                    // Filter out access failures of inactive codes
                    var inactiveCodes = failures
                        .Where(e => e.CostingCodeId.HasValue && inactiveFailureTypes.Contains(e.Type))
                        .Select(e => e.CostingCodeId!.Value).ToWBHashSet();
                    // The null-forgiving read of CostingCodeId is reached only for access-type
                    // failures, because the left side of the || short-circuits for every other
                    // type.
                    failures = failures.Where(
                        e => !accessFailureTypes.Contains(e.Type) || !inactiveCodes.Contains(e.CostingCodeId!.Value))
                        .ToList();
                }

                // Filters to don't return usage errors if ValidateUsage is false
                if (request.ValidateUsage != true)
                    failures = failures.Where(
                            error => !usageFailureTypes.Contains(error.Type))
                        .ToList();

                // Job, task and purchase order ids are copied from each usage failure, so callers
                // can locate the offending record.
                validations.AddRange(failures.Select(x => new CostingCodeValidation
                {
                    Type = (int)x.Type,
                    CodeId = x.CostingCodeId ?? missingCostingCodeId,
                    ReferenceId = x.ReferenceId,
                    JobId = x.JobId,
                    TaskId = x.TaskId,
                    PurchaseOrderId = x.PurchaseOrderId
                }));
            }

            return validations;
        }

        public async Task<ValidatedJobCostingCode> Get(ValidatedJobCostingCodeRequest request)
        {
            // Returns the first item of the batch result, or the default when the logic layer
            // returns nothing for this job.
            return (await Get(new ValidatedJobCostingCodeRequest[]
            {
                request
            })).FirstOrDefault();
        }

        public async Task<IReadOnlyCollection<ValidatedJobCostingCode>> Get(ValidatedJobCostingCodeRequest[] requests)
        {
            // Job ids go to the logic layer in request order. Duplicates are passed along as they
            // are.
            return await _costingCodeLogic.ValidateJobCostingCodes(requests.Select(x => x.JobId).ToList());
        }

        public async Task<ValidatedTaskCostingCode> Get(ValidatedTaskCostingCodeRequest request)
        {
            // Same pattern as the job overload, keyed by TaskId.
            return (await Get(new ValidatedTaskCostingCodeRequest[]
            {
                request
            })).FirstOrDefault();
        }

        public async Task<IReadOnlyCollection<ValidatedTaskCostingCode>> Get(ValidatedTaskCostingCodeRequest[] requests)
        {
            return await _costingCodeLogic.ValidateTaskCostingCodes(requests.Select(x => x.TaskId).ToList());
        }

        public async Task<ValidatedPurchaseOrderCostingCode> Get(ValidatedPurchaseOrderCostingCodeRequest request)
        {
            // Same pattern as the job overload, keyed by PurchaseOrderId.
            return (await Get(new ValidatedPurchaseOrderCostingCodeRequest[]
            {
                request
            })).FirstOrDefault();
        }

        public async Task<IReadOnlyCollection<ValidatedPurchaseOrderCostingCode>> Get(ValidatedPurchaseOrderCostingCodeRequest[] requests)
        {
            return await _costingCodeLogic.ValidatePurchaseOrderCostingCodes(requests.Select(x => x.PurchaseOrderId).ToList());
        }
    }
}
