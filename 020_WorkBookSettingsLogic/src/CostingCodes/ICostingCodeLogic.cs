/*
 * Declares the asynchronous costing code operations: validating the codes' setup, validating their
 * use in bulk, listing codes, finding or checking the codes a purchase order may carry, and
 * validating the codes on batches of jobs, tasks and purchase orders.
 */
using WorkBook.Settings.Logic.CostingCodes.Validators;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Settings.Logic.CostingCodes
{
    public interface ICostingCodeLogic
    {
        Task<CostingCodeSetupValidationResult> ValidateCostingCodeSetup(CostingCodeSetupValidationOptions options);

        Task<CostingCodeUsageValidationResult> ValidateCostingCodeUsages(CostingCodeUsageBulkValidationOptions options);

        Task<AssignableCostingCodes> GetAssignableCostingCodesForPurchaseOrder(int purchaseOrder);

        Task<bool> IsCostingCodeAssignableToPurchaseOrder(int? costingCode, int purchaseOrder, int? task);
        Task<bool> IsPurchaseOrderWithValidCostingCode(int purchaseOrder);
        Task<IReadOnlyCollection<CostingCode>> GetCostingCodes(CostingCodesOptions options);
        /// <summary>
        /// Each of these three takes a read-only collection of ids for one kind of record and
        /// returns a read-only collection of validated results.
        /// </summary>
        Task<IReadOnlyCollection<ValidatedJobCostingCode>> ValidateJobCostingCodes(IReadOnlyCollection<int> jobIds);
        Task<IReadOnlyCollection<ValidatedTaskCostingCode>> ValidateTaskCostingCodes(IReadOnlyCollection<int> taskIds);
        Task<IReadOnlyCollection<ValidatedPurchaseOrderCostingCode>> ValidatePurchaseOrderCostingCodes(IReadOnlyCollection<int> purchaseOrderIds);
    }
}
