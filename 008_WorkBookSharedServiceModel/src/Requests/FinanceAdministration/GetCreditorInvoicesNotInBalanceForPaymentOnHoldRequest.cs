/*
 * Declares a ServiceStack request that puts a job id into the route and gets back a list of
 * integer creditor invoice ids.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/{JobId}/creditorInvoices/paymentOnHold", Summary = "Returns creditor invoices ids that does not balance, and are not set for payment on hold.")]
    public class GetCreditorInvoicesNotInBalanceForPaymentOnHoldRequest : IReturn<List<int>>
    {
        [ApiMember(Description = "Job used on creditor invoice detail")]
        public int JobId { get; set; }
    }
}
