/*
 * Data-access contract with one write: removing billing-plan and invoice links for a source price.
 */
namespace WorkBook.Jobs.DataAccess
{
    public interface IJobPriceDbContext
    {
        Task RemoveBillingPlanAndInvoiceLink(int sourcePriceId);
    }
}
