/*
 * Declares a request that carries a journal number and a company id and returns a boolean.
 * Restrict hides it from metadata and limits access to message-queue and local-subnet calls.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.MessageQueue | RequestAttributes.LocalSubnet)]
    public class ProcessJobsForPayWhenPaidFromJournalRequest : IReturn<bool>
    {
        public int JournalNumber { get; set; }
        public int CompanyId { get; set; }
    }
}
