/*
 * PATCH request DTO that updates a consolidation account from a map of field names to new values
 * and returns a ConsolidationAccount.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [OpenApiExport]
    [Route("/finance/consolidation/account", "PATCH", Summary = "Update consolidation account")]
    public class ConsolidationAccountPatchRequest : IReturn<ConsolidationAccount>
    {
        /// <summary>
        /// Every value travels as a string, whatever the type of the field it targets.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, Description = "Patch consolidation account fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
