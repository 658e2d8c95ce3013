/*
 * Data-access contract for purchase order work. It reads the order, its job, quote budgets, line
 * spends and the department-dimension setting, then writes the order, its approvers and a status
 * log entry.
 */
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using JobDTO = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.Jobs.DataAccess
{
    public interface IPurchaseOrderDbContext
    {
        Task<PurchaseOrder> GetPurchaseOrderByPurchaseOrderId(int purchaseOrderId);
        Task<JobDTO> GetJobByJobId(int jobId);
        /// <summary>
        /// Each tuple gives a quote id with its budget cost and sale in currency; pqIncludeCompVar
        /// is passed through as a plain int.
        /// </summary>
        Task<List<(int quoteId, decimal budgetCostCurrency, decimal budgetSaleCurrency)>> GetPriceQuoteBudgets(int pqIncludeCompVar, int jobId);
        Task<List<(int purchaseOrderlineId, decimal invoiceAmountCost, decimal invoiceAmountPrice)>> GetPurchaseOrderSpends(int purchaseOrderId, int jobId);
        Task<bool> IsDepartmentDimensionActive(int companyId, int jobId, int purchaseOrderId);
        /// <summary>Writes the purchase order row as it stands.</summary>
        Task UpdatePurchaseOrder(PurchaseOrder purchaseOrder);
        /// <summary>Sets the order's live approver rows aside (Deleted).</summary>
        Task DeletePurchaseOrderApprovers(int purchaseOrderId);
        Task InsertPurchaseOrderStatusLog(PurchaseOrderStatusLog statusLog);
    }
}
