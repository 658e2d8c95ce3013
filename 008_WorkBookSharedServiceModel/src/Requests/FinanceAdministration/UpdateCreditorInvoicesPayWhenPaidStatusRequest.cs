/*
 * Declares a ServiceStack request that names jobs and creditor invoices by lists of integer ids,
 * with a flag that sets or removes the on-hold status, and returns a boolean. The route gives no
 * HTTP verb.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/creditorInvoices/paymentOnHold/updatestatus", Summary = "Update creditor invoices on hold status, belonging to a job")]
    public class UpdateCreditorInvoicesPayWhenPaidStatusRequest : IReturn<bool>
    {
        [ApiMember(Description = "Job used on creditor invoice detail")]
        public List<int> JobIds { get; set; }

        [ApiMember(Description = "Id of creditor invoices")]
        public List<int> CreditorInvoiceIds { get; set; }

        [ApiMember(Description = "Set or remove onHold status")]
        public bool OnHold { get; set; }

        /// <summary>
        /// ForceRelease has no ApiMember description, unlike the three properties above it.
        /// </summary>
        public bool ForceRelease { get; set; }
    }
}
