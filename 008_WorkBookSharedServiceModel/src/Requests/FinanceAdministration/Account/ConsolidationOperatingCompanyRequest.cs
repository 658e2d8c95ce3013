/*
 * GET request DTO, exported to OpenAPI, that lists the operating companies attached to one
 * consolidation company.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [OpenApiExport]
    [Route("/finance/consolidation/operatingcompanies", "GET", Summary = "Get Consolidation operating companies")]
    public class ConsolidationOperatingCompanyRequest : IReturn<List<ConsolidationOperatingCompany>>
    {
        /// <summary>
        /// Names the consolidation company whose operating companies are listed; it is read from
        /// the query string.
        /// </summary>
        [ApiMember(Description = "Consolidation CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
    }
}
