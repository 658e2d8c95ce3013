/*
 * Reads and writes purchase-order data for jobs through OrmLite on the injected connector's
 * connection. Lookups fetch an order or job by primary key, and an existence check tests the
 * order's department. Two aggregate queries return amounts per variance category: one budgets from
 * the job's locked price quotes, the other totals accruals of one locked purchase order. Writes
 * save a whole order, soft-delete its approvers and add a status log entry, each as its own
 * statement.
 */
using ServiceStack;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Purchase;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Purchase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Purchase; (namespace held by no part)
using ServiceStack.OrmLite;
using Pqdb = WorkBook.Shared.ServiceModel.DTO.Job.PriceQuoteDB.DTO;

namespace WorkBook.Jobs.DataAccess;

public class PurchaseOrderDbContext : IPurchaseOrderDbContext
{
    private readonly IDbConnector _dbConnector;
    public PurchaseOrderDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<PurchaseOrder> GetPurchaseOrderByPurchaseOrderId(int purchaseOrderId)
    {
        return await _dbConnector.Db.SingleByIdAsync<PurchaseOrder>(purchaseOrderId);
    }

    public async Task<Job> GetJobByJobId(int jobId)
    {
        return await _dbConnector.Db.SingleByIdAsync<Job>(jobId);
    }

    public async Task<List<(int quoteId, decimal budgetCostCurrency, decimal budgetSaleCurrency)>> GetPriceQuoteBudgets(int pqIncludeCompVar, int jobId)
    {
        // Only locked prices of the job whose components carry the given IncludeCompVariance value
        // count, grouped by the component's variance category. Each detail adds UnitCost times Qty
        // to its category's budget, so a detail with UnitCost 2.5 and Qty 4 adds 10.
        SqlExpression<Pqdb.Price> qx = _dbConnector.Db
            .From<Pqdb.Price>(TableAlias.None)
            .Join<Pqdb.Price, Job>((p, j) => j.Id == p.JobId)
            .Join<Pqdb.Price, Pqdb.PriceComponent>((p, pc) => pc.PriceId == p.Id && pc.IncludeCompVariance == pqIncludeCompVar)
            .Join<Pqdb.PriceComponent, Component>((pc, c) => c.Id == pc.CompId)
            .Join<Pqdb.PriceComponent, Pqdb.PriceComponentDetail>((pc, pcd) => pcd.PriceCompId == pc.Id)
            .Where<Pqdb.Price, Job, Pqdb.PriceComponent, Component, Pqdb.PriceComponentDetail>((p, j, pc, c, pcd) => j.Id == jobId && p.IsLocked == true && pc.IncludeCompVariance == pqIncludeCompVar)
            .GroupBy<Pqdb.Price, Job, Pqdb.PriceComponent, Component, Pqdb.PriceComponentDetail>((p, j, pc, c, pcd) => new { c.VarianceCategory })
            .Select<Pqdb.Price, Job, Pqdb.PriceComponent, Component, Pqdb.PriceComponentDetail>((p, j, pc, c, pcd) => new
            {
                c.VarianceCategory,
                BudgetAmount = Sql.Sum(pcd.UnitCost * pcd.Qty),
                ActualAmount = Sql.Sum(0)
            });

        return await _dbConnector.Db.SelectAsync<(int VarianceId, decimal ActualAmount, decimal BudgetAmount)>(qx);
    }

    public async Task<List<(int purchaseOrderlineId, decimal invoiceAmountCost, decimal invoiceAmountPrice)>> GetPurchaseOrderSpends(int purchaseOrderId, int jobId)
    {
        // Accruals are limited to the one purchase order, which must belong to the job and be
        // locked; the two Where calls combine with AND.
        var query = _dbConnector.Db
            .From<PurchaseJobAccrual>()
            .Join<PurchaseJobAccrual, PurchaseOrder>((sp, pos) => pos.Id == sp.PurchaseOrderId)
            .Join<PurchaseJobAccrual, VarianceCategory>((sp, va) => va.Id == sp.VarianceCategoryId)
            .Where<PurchaseOrder>(x => x.JobId == jobId && x.IsLocked)
            .Where<PurchaseOrder>(x => x.Id == purchaseOrderId)
            .GroupBy<VarianceCategory>(p => p.Id)
            .Select<PurchaseJobAccrual, VarianceCategory>((pa, va) => new
            {
                VarianceRaseonTypeId = va.Id,
                ActualAmount = Sql.Sum(pa.LocalCurrencyNetTotal),
                BudgetAmount = Sql.Sum(pa.BudgetLocalCurrencyNetTotal)
            });
        return await _dbConnector.Db.SelectAsync<(int VarianceId, decimal ActualAmount, decimal BudgetAmount)>(query);

    }

    public async Task<bool> IsDepartmentDimensionActive(int companyId, int jobId, int purchaseOrderId)
    {
        // True only when the order is the given one on the job and its company department belongs
        // to the company and is active.
        var x = _dbConnector.Db.From<Department>()
            .Join<Department, PurchaseOrder>((d,po) => d.Id == po.CompanyDepartmentId)
            .Where<Department, PurchaseOrder>((d, po)
                => d.CompanyId == companyId && d.Active && po.JobId == jobId && po.Id == purchaseOrderId);
        return await _dbConnector.Db.ExistsAsync(x);
    }

    public async Task UpdatePurchaseOrder(PurchaseOrder purchaseOrder)
    {
        // Writes every column of the order, matched by its primary key.
        await _dbConnector.Db.UpdateAsync(purchaseOrder);
    }

    public async Task DeletePurchaseOrderApprovers(int purchaseOrderId)
    {
        // Soft delete: approver rows remain and only the Deleted column is set; rows already
        // deleted are left untouched.
        await _dbConnector.Db.UpdateOnlyAsync(new PurchaseOrderApprover { Deleted = true }, x => new { x.Deleted },
            x => x.PurchaseId == purchaseOrderId && x.Deleted == false);
    }

    public async Task InsertPurchaseOrderStatusLog(PurchaseOrderStatusLog statusLog)
    {
        await _dbConnector.Db.InsertAsync(statusLog);
    }
}
