using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    /// <summary>
    /// Updates a subtype from a map of field names to values and returns the updated
    /// ChartOfAccountSubType.
    /// </summary>
    [Route("/finance/account/chartofaccount/subtype", "PATCH", Summary = "Update chart of account sub type")]
    public class ChartOfAccountSubTypePatchRequest : IReturn<ChartOfAccountSubType> {
        /// <summary>
        /// Each key names a field and each value is its new value as text. The route has no id, so
        /// any identifier has to travel inside this map.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object containing changes of chart of account sub type", ParameterType = "Query",
            DataType = "object",
            IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
