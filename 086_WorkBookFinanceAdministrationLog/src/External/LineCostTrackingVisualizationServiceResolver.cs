/*
 * Fetches, for one purchase order, the remaining creditor-invoice visualization data per line. It
 * sends a single request to the resolver and returns its list unchanged, without going through an
 * in-process executor.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;

namespace WorkBook.FinanceAdministration.Logic.External;

public class LineCostTrackingVisualizationServiceResolver : ILineCostTrackingVisualizationServiceResolver
{
    private readonly PelreTiaResolver _workBookResolver;

    public LineCostTrackingVisualizationServiceResolver(PelreTiaResolver workBookResolver)
    {
        _workBookResolver = workBookResolver;
    }

    public async Task<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>> GetPurchaseOrderDetailCreditorInvoiceReamining(int purchaseOrderId)
    {
        return await _workBookResolver.ResolveAsync<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>>(new PurchaseOrderDetailVendorInvoiceRemainingRequest { Id = purchaseOrderId });
    }
}
