/*
 * Inserts a new chart-of-account subtype through PUT on the collection path and returns the new
 * row's id in a GenericIntResponse. All three values are sent as query parameters because the
 * route has no placeholders.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests {
    [OpenApiExport]
    [Route("/finance/account/chartofaccount/subtype", "PUT", Summary = "Insert subtype for chart of account, return Id of the inserted subtype")]
    public class ChartOfAccountSubTypeInsertRequest : IReturn<GenericIntResponse> {
        [ApiMember(Name = "CompanyId", Description = "The companyId that the subtype should belong to", DataType = "integer", Format = "int32",
            IsRequired = true, ParameterType = "query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Name", Description = "The name of the subtype", DataType = "string",
            IsRequired = true, ParameterType = "query")]
        public string Name { get; set; }

        /// <summary>
        /// This is a plain int, not an enum, so any number binds. The documented values are 0 for
        /// an operating account and 1 for a balance sheet account.
        /// </summary>
        [ApiMember(Name = "ParentAccountType", Description = "The parent account type of the subtype for chart of account. 0 - Operating account, 1 - Balance sheet account", DataType = "integer",
            Format = "int32", IsRequired = true, ParameterType = "query")]
        public int ParentAccountType { get; set; }
    }
}
