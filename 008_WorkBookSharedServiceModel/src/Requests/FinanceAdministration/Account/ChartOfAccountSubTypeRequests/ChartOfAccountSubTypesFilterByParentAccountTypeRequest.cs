/*
 * Lists subtype ids for one company, narrowed to one parent account type, with both values taken
 * from path segments. For example, /finance/account/chartofaccount/12/subtypes/1 asks for company
 * 12's balance sheet subtypes.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    [Route("/finance/account/chartofaccount/{CompanyId}/subtypes/{ParentAccountType}", "GET", Summary = "Returns a list of subtype ids that match the given search criteria")]
    public class ChartOfAccountSubTypesFilterByParentAccountTypeRequest : IReturn<List<int>> {
        [ApiMember(Name = "CompanyId", Description = "The companyId that the subtype belongs to", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Uses the same 0 operating / 1 balance sheet coding as ParentAccountType on the insert
        /// request, so values stored there can be queried here.
        /// </summary>
        [ApiMember(Name = "ParentAccountType", Description = "The parentType of the subtype for chart of account. 0 - Operating account, 1 - Balance sheet account", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int ParentAccountType { get; set; }
    }
}
