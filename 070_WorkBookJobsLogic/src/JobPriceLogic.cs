/*
 * Adjusts a price quote status according to whether the current user holds the extended access
 * option for external approval. It also forwards removal of a source price's billing plan and
 * invoice link to the database context.
 */
using WorkBook.AI.Interfaces;
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.Logic;

public class JobPriceLogic : IJobPriceLogic
{
    private readonly PelreTiaService _wbService;
    private readonly IJobPriceDbContext _dbContext;

    /// <summary>
    /// Element option key passed to HasAccessToElementOption.
    /// </summary>
    public readonly string priceQuoteApprovedExternallyExtendedAccess =
        "pricequote.approvalstatus.approvedexternally";

    public JobPriceLogic(PelreTiaService wbService, IJobPriceDbContext dbContext)
    {
        _wbService = wbService;
        _dbContext = dbContext;
    }
    
    /// <summary>
    /// Without the access, ApprovedAsIs is lowered to SentToClient. With it, ReadyForReview is
    /// raised to ApprovedAsIs when cv76 equals ApprovedAsIs. Any other status, including null, is
    /// returned unchanged.
    /// </summary>
    public async Task<int?> GetStatusBasedOnExtendedAccess(int? status, int cv76)
    {
        var approvedExternally = await _wbService.HasAccessToElementOption(priceQuoteApprovedExternallyExtendedAccess);

        if (status.HasValue && status.Value == (int)PriceStatus.ApprovedAsIs && approvedExternally == false)
        {
            return (int)PriceStatus.SentToClient;
        }

        if (status is (int)PriceStatus.ReadyForReview && approvedExternally && cv76 == (int)PriceStatus.ApprovedAsIs)
        {
            return (int)PriceStatus.ApprovedAsIs;
        }

        return status;
    }
    
    public async Task RemoveBillingPlanAndInvoiceLink(int sourcePriceId)
    {
        await _dbContext.RemoveBillingPlanAndInvoiceLink(sourcePriceId);
    }
}
