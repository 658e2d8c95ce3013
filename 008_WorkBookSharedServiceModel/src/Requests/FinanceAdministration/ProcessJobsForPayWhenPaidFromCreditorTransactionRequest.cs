/*
 * Declares an internal-only call: Restrict hides it from metadata and allows it to run only from
 * inside the same process.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ProcessJobsForPayWhenPaidFromCreditorTransactionRequest : IReturn<bool>
    {
        public int? CreditorId { get; set; }

        public int CompanyId { get; set; }
    }
}
