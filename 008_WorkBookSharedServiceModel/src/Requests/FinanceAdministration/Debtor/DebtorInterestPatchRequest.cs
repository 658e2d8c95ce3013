/*
 * Marked Obsolete, so the compiler warns at each use; the PATCH body is a string-to-string map,
 * leaving every value as text for the receiver to parse.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [System.Obsolete]
    [Route("/finance/debtor/interestgroup", "PATCH",
        Summary = "Updates Debtor interest")]
    public class DebtorInterestPatchRequest : IReturn<DebtorInterestGroup>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
