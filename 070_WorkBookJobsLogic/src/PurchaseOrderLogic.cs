// using Microsoft.ApplicationBlocks.Data; (namespace held by no part)
using ServiceStack;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.System.Messages; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Jobs.Misc.Import.SOJ; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using System.Data.Common;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Jobs.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Core.PriceQuotes; (namespace held by no part)

namespace WorkBook.Jobs.Logic;

/// <summary>
/// Validates purchase orders against job budgets and department rules, and writes status log and
/// approver changes through the purchase order context.
/// </summary>
public class PurchaseOrderLogic : IPurchaseOrderLogic
{
    private readonly PelreTiaResolver _workBookResolver;
    private readonly IMessageProvider _messageProvider;
    /// <summary>
    /// Supplies the system setting that selects the overspend rule and the company setting that is
    /// passed on to the price quote budget query.
    /// </summary>
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly IPurchaseOrderDbContext _dbContext;

    public PurchaseOrderLogic(PelreTiaResolver workBookResolver, IMessageProvider messageProvider, IConfigurationFromDbGetter configurationFromDbGetter, IRunInProcessExecutor runInProcessExecutor, IPurchaseOrderDbContext dbContext)
    {
        _workBookResolver = workBookResolver;
        _messageProvider = messageProvider;
        _configurationFromDbGetter = configurationFromDbGetter;
        _runInProcessExecutor = runInProcessExecutor;
        _dbContext = dbContext;
    }

    /// <summary>
    /// Picks an overspend check from the PurchaseOrderCheckOverspend setting and returns true when
    /// no check throws. A cost-only result can be false on the breakdown path.
    /// </summary>
    public async Task<bool> GetPurchaseOrderCheckOverspendRequest(int purchaseOrderId)
    {
        PurchaseOrder purchaseOrder = await _dbContext.GetPurchaseOrderByPurchaseOrderId(purchaseOrderId);
        int jobId = purchaseOrder.JobId;

        Job job = await _dbContext.GetJobByJobId(jobId);

        int checkOverspend = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.PurchaseOrderCheckOverspend);
        // The Billable variants apply only to billable jobs; a non-billable job under a
        // billable-only setting matches neither branch and gets true.
        if (checkOverspend == (int)SystemVariableEnumConstants.PurchaseOrderCheckOverspend.PurchaseOrderCompareTotalOrder || (job.Billable && checkOverspend == (int)SystemVariableEnumConstants.PurchaseOrderCheckOverspend.PurchaseOrderCompareTotalOrderBillable))
        {
            await CheckPOSpendWithPQBudget(job.CompanyId, jobId, purchaseOrder.Id);
        }

        else if (checkOverspend == (int)SystemVariableEnumConstants.PurchaseOrderCheckOverspend.PriceQuoteOrderBreakdown || (job.Billable && checkOverspend == (int)SystemVariableEnumConstants.PurchaseOrderCheckOverspend.PriceQuoteOrderBreakdownBillable))
        {
            // If inventory, no PO validation should be done and be valid
            if (!purchaseOrder.AmountSpecification)
            {
                // When AmountSpecification is false no budget check runs and the result depends on
                // cost alone: cost 0 or -5 gives false, and cost 12 gives true.
                return !(purchaseOrder.Cost <= 0);
            }

            // The resolve and per-line comparison run inside the executor's RunInProcessAsync
            // callback.
            await _runInProcessExecutor.RunInProcessAsync(async () =>
            {
                // This filters PQDs that are no volume items
                var data = (await _workBookResolver.ResolveAsync<PurchaseOrderLineBudgetOverviewVisualization>(new PurchaseOrderLineBudgetOverviewVisualizationInternalRequest { Id = purchaseOrder.Id })).PurchaseOrderDetailBudgets;

                // A line fails if it has a positive order amount but no budget data, or if its
                // budget is below the summed order details; for example, a budget of 500 against a
                // sum of 600 fails. When the budget data is null, the second comparison is null
                // against null and is false.
                if (data.Any(budget =>
                        budget.PurchaseOrderDetailAmount > 0 && budget.PriceQuoteDetailBudgetData == null ||
                        budget.PriceQuoteDetailBudgetData?.PriceQuoteDetailAmount < budget.PriceQuoteDetailBudgetData?.PurchaseOrderDetailsSum))
                {
                    throw _messageProvider.MessageException(MessageEnum.PQDBreakdownBudgetOverspend);
                }
            });
        }

        return true;
        
    }

    /// <summary>
    /// Compares the job's total purchase order spend with its price quote budget and throws
    /// POOverspend when spend is strictly greater. Rows are read as Item1 currency id, Item2 amount
    /// and Item3 currency amount.
    /// </summary>
    private async Task CheckPOSpendWithPQBudget(int companyId, int jobId, int purchaseOrderId)
    {
        int priceQuoteCurrency = _configurationFromDbGetter.GetCompanyVariable<int>(companyId, CompanyVariableEnum.SOJPriceQuoteCurrency); // 0 = Currency from PO, 1 = from job

        // Get price quote data
        var priceQuoteCurrencyData = await _dbContext.GetPriceQuoteBudgets(priceQuoteCurrency, jobId);
        decimal priceQuoteCost = 0;
        decimal priceQuoteCostCurrency = 0;
        int priceQuoteCurrencyId = 0;
        // An empty result leaves the cost at 0 and the currency id at 0.
        if (priceQuoteCurrencyData.Any()) 
        {
            // With several rows only Item2 is summed and the currency id stays 0, so the
            // same-currency switch below cannot apply; for example, rows of 100 and 50 give 150.
            if (priceQuoteCurrencyData.Count > 1)
            {
                // MultiCurns is enabled
                priceQuoteCost = priceQuoteCurrencyData.Sum(x => x.Item2);
            }
            else
            {
                // Single currency is used
                priceQuoteCurrencyId = priceQuoteCurrencyData.Select(x => x.Item1).First();
                priceQuoteCost = priceQuoteCurrencyData.Select(x => x.Item2).First();
                priceQuoteCostCurrency = priceQuoteCurrencyData.Select(x => x.Item3).First();                
            }
        }            

        // Get purchase order data
        var purchaseOrderCurrencyData = await _dbContext.GetPurchaseOrderSpends(purchaseOrderId, jobId);

        decimal purchaseOrderCost = 0;
        decimal purchaseOrderCostCurrency = 0;
        int purchaseOrderCurrencyId = 0;
        // Same reduction as for the price quote rows: no rows gives 0, several rows give the Item2
        // sum, and one row also keeps its currency id and Item3.
        if (purchaseOrderCurrencyData.Any())
        {
            if (purchaseOrderCurrencyData.Count > 1)
            {
                // MultiCurns is enabled
                purchaseOrderCost = purchaseOrderCurrencyData.Sum(x => x.Item2);
            }
            else
            {
                // Single currency is used
                purchaseOrderCurrencyId = purchaseOrderCurrencyData.Select(x => x.Item1).First();
                purchaseOrderCost = purchaseOrderCurrencyData.Select(x => x.Item2).First();
                purchaseOrderCostCurrency = purchaseOrderCurrencyData.Select(x => x.Item3).First();
            }
        }

        // Check currency matching, to avoid using foreign currencies directly
        // Use currency values
        if (priceQuoteCurrencyId != 0 && purchaseOrderCurrencyId != 0 && priceQuoteCurrencyId == purchaseOrderCurrencyId)
        {
            priceQuoteCost = priceQuoteCostCurrency;
            purchaseOrderCost = purchaseOrderCostCurrency;
        }

        // Equal amounts pass; only spend strictly above the budget throws.
        if (priceQuoteCost < purchaseOrderCost)
        {
            // The message arguments are spend, then budget, each formatted with N2.
            throw _messageProvider.MessageException(MessageEnum.POOverspend, purchaseOrderCost.ToString("N2"), priceQuoteCost.ToString("N2"));
        }
    }

    /// <summary>
    /// Throws SingleDepartmentMixingNotSupport whenever the context reports false for this company,
    /// job and order.
    /// </summary>
    public async Task ValidateDepartmentDimension(int companyId, int jobId, int purchaseOrderId)
    {
        if(!await _dbContext.IsDepartmentDimensionActive(companyId, jobId, purchaseOrderId))
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SingleDepartmentMixingNotSupport), MessageEnum.SingleDepartmentMixingNotSupport);
        }
    }

    public async Task RevertToRequisition(PurchaseOrder purchaseOrder, int lcid)
    {
        // The live approver rows are set aside (as the status flow does when an approved order goes back), and the
        // status log gets the system text in the given language under the order's responsible employee.
        await _dbContext.DeletePurchaseOrderApprovers(purchaseOrder.Id);
        // The approver delete completes before this insert. The order row itself is not updated
        // here, and the log entry carries a UTC time and the fixed _90_Requisition status.
        await _dbContext.InsertPurchaseOrderStatusLog(new PurchaseOrderStatusLog
        {
            PurchaseOrderId = purchaseOrder.Id,
            LogDate = DateTime.UtcNow,
            EmployeeId = purchaseOrder.ResponsibleEmployeeId,
            StatusId = WBPurchaseOrdersStatusEnum._90_Requisition,
            Comment = _messageProvider.GetMessage(MessageEnum.Project_PO_StatusLog_System, lcid)
        });
    }

    /// <summary>
    /// Passes the order to the context unchanged, with no validation or status handling of its own.
    /// </summary>
    public async Task DaoUpdate(PurchaseOrder purchaseOrder)
    {
        await _dbContext.UpdatePurchaseOrder(purchaseOrder);
    }
}
