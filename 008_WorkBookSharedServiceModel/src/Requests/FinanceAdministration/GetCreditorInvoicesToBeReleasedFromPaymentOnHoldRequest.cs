/*
 * Declares a ServiceStack request that puts a job id into the {JobId} route segment. Its reply
 * maps each integer creditor invoice id to a boolean, as IReturn<Dictionary<int, bool>> sets out.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/{JobId}/creditorInvoices/paymentOnHold/release", Summary = "Returns creditor invoices ids that will be released from payment on hold request, and the ones that cannot be released due to other job.")]
    public class GetCreditorInvoicesToBeReleasedFromPaymentOnHoldRequest : IReturn<Dictionary<int, bool>>
    {
        [ApiMember(Description = "Job used on creditor invoice detail")]
        public int JobId { get; set; }
    }
}
