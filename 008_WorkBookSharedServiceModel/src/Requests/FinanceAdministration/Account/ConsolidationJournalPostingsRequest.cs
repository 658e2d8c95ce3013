/*
 * GET request DTO that lists posting visualizations of one consolidation journal. Optional filters
 * for a single consolidation account and a posting date are also read from the query string.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/journal/postings", "GET", Summary = "Get Consolidation journal postings")]
    public class ConsolidationJournalPostingsRequest : IReturn<List<ConsolidationJournalPostingVisualization>>
    {
        /// <summary>
        /// Exposed under the property name, ConsolidationJournalId, which clients send.
        /// </summary>
        [ApiMember(Name = "ConsolidationJournalId", Description = "Id of consolidation journal", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ConsolidationJournalId { get; set; }
        
        /// <summary>
        /// Optional narrowing to one consolidation account; it is null when the client omits it,
        /// since the type is int?.
        /// </summary>
        [ApiMember(Name = "AccountId", Description = "Id of consolidation account", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? AccountId { get; set; }
        
        /// <summary>
        /// Optional date filter, sent as a date-time string and bound to a nullable DateTime, so an
        /// omitted value is null rather than a default date.
        /// </summary>
        [ApiMember(Name = "PostingDate", Description = "Posting date of operating posting date", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime? PostingDate { get; set; }
    }
}
