/*
 * Carries a list of cost entries and a set of approver record ids to an in-process service, which
 * replies with a set of integer ids.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Restrict limits the call to in-process localhost use and hides it from outside metadata, so
    /// only code inside the host can send it.
    /// </summary>
    [Restrict(LocalhostOnly = true, VisibleInternalOnly = true, VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CostEntryFilterAccessInternalRequest : IReturn<HashSet<int>>
    {
        public List<CostEntryGeneric> entries { get; set; }

        public HashSet<int> approverRecords { get; set; }
    }
}
