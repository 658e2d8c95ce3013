/*
 * GET request listing the journal headers of the company in the path, optionally narrowed by the
 * automatic and blocked flags.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/company/{CompanyId}/finance/journal/headers/", "GET", Summary = "Get a list of Journal type headers for a given company")]
    public class FinanceJournalHeaderRequests : IReturn<List<FinanceJournalHeader>>
    {
        [ApiMember(Name = "CompanyId", Description = "Get a headers from a specific Company", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable so it can be left out; when given, headers are filtered on whether they are
        /// automatic, and Blocked below works the same way for blocked headers.
        /// </summary>
        [ApiMember(Name = "Automatic", Description = "Filter by header type being automatic or not", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Automatic { get; set; }

        [ApiMember(Name = "Blocked", Description = "Filter by header type being blocked or not", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Blocked { get; set; }
    }
}
