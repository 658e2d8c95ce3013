/*
 * GET request DTO that lists the consolidation journals belonging to one consolidation company and
 * one operating company. Both ids are required query values.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/journals", "GET", Summary = "Get Consolidation journals")]
    public class ConsolidationJournalsRequest : IReturn<List<ConsolidationJournal>>
    {
        [ApiMember(Name = "CompanyId", Description = "CompanyId of consolidation journal", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// This operating company id is a plain int, unlike the int? in the accounts request, so an
        /// omitted value binds as 0.
        /// </summary>
        [ApiMember(Name = "OperatingCompanyId", Description = "OperatingCompanyId of consolidation journal", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int OperatingCompanyId { get; set; }
    }
}
