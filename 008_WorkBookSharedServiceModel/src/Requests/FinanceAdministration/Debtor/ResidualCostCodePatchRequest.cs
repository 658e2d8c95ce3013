/*
 * PATCH contract returning the updated ResidualCostCode; the body is a string-to-string map, so
 * every value arrives as text for the receiver to convert.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/account/reminderhandling/residualcostcode", "PATCH",
        Summary = "Updates residual cost code")]
    public class ResidualCostCodePatchRequest : IReturn<ResidualCostCode>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
