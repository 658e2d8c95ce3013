/*
 * Declares a nullable status lookup by extended access, and removal of a price's billing plan and
 * invoice link.
 */
using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic;

public interface IJobPriceLogic
{
    Task<int?> GetStatusBasedOnExtendedAccess(int? status, int cv76);

    Task RemoveBillingPlanAndInvoiceLink(int sourcePriceId);
}
