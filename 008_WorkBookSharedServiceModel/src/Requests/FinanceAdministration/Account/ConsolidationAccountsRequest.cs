using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// GET request DTO, exported to OpenAPI, that lists the consolidation accounts of one company.
    /// It takes a consolidation company id and an operating company id as query values.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/consolidation/accounts", "GET", Summary = "Get Consolidation accounts")]
    public class ConsolidationAccountsRequest : IReturn<List<ConsolidationAccount>>
    {
        [ApiMember(Description = "CompanyId of consolidation account", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Declared int? while CompanyId is int, so a value the client leaves out arrives as null,
        /// not 0.
        /// </summary>
        [ApiMember(Description = "CompanyId of operating company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? OperatingCompanyId { get; set; }
    }
}
