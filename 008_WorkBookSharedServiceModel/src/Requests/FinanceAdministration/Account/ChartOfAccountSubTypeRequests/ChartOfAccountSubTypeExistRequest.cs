using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    /// <summary>
    /// Uses POST on the same path as GET and DELETE, yet CompanyId is
    /// not in the route template despite being marked as a path parameter.
    /// </summary>
    [Route("/finance/account/chartofaccount/subtype/{FinanceAccountSubTypeId}", "POST", Summary = "Checks if subtype for chart of account exist for given company")]
    public class ChartOfAccountSubTypeExistRequest : IReturn<GenericBoolResponse> {
        /// <summary>
        /// The subtype must belong to this company for the check to return true.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The companyId that the subtype should belong to", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Documented for a path binding, and bound from the route's path segment.
        /// </summary>
        [ApiMember(Name = "FinanceAccountSubTypeId", Description = "The id of the chart of account subtype", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int FinanceAccountSubTypeId { get; set; }
    }
}
