/*
 * Asks the server to add the predefined set of chart-of-account subtypes for one company; the
 * response is an empty GenericVoidResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    [Route("/finance/account/chartofaccount/subtype/predefined", "POST", Summary = "Populate predefined chart of account sub types for given company")]
    public class ChartOfAccountSubTypePopulatePredefinedSubTypesRequest : IReturn<GenericVoidResponse> {
        /// <summary>
        /// Read from the query string; because it is a plain int, an omitted value arrives as 0.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The companyId that for which predefined chart of account sub type should be populated",
            DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "query")]
        public int CompanyId { get; set; }
    }
}
