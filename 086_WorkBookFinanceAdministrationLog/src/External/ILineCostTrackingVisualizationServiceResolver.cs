/*
 * Contract answering, for one purchase order id, the list of remaining creditor invoice
 * visualizations of its detail lines.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.FinanceAdministration.Logic.External
{
    public interface ILineCostTrackingVisualizationServiceResolver
    {
        Task<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>> GetPurchaseOrderDetailCreditorInvoiceReamining(int purchaseOrderId);
    }
}
