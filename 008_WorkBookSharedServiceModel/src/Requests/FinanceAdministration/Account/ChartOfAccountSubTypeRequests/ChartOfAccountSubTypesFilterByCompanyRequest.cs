/*
 * Lists only the ids of the subtypes owned by the company in the path, not full records. The
 * plural "subtypes" segment keeps this route apart from the single-subtype GET.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    [OpenApiExport]
    [Route("/finance/account/chartofaccount/subtypes/{CompanyId}", "GET",
        Summary = "Returns a list of subtype ids that match the given company id")]
    public class ChartOfAccountSubTypesFilterByCompanyRequest : IReturn<List<int>> {
        [ApiMember(Name = "CompanyId", Description = "The companyId that the subtype belongs to", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }
    }
}
