/*
 * GET request DTO that returns a list of aggregation visualizations for one consolidation journal,
 * picked by its id in the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// The path has no placeholder, so the journal id binds from the query. ServiceStack tells this
    /// route from the booking route by the HTTP verb alone.
    /// </summary>
    [Route("/finance/consolidation/journal/aggregations", "GET", Summary = "Get Consolidation journal postings")]
    public class ConsolidationJournalAggregationVisualizationRequest : IReturn<List<ConsolidationJournalAggregationVisualization>>
    {
        /// <summary>
        /// Sent as ConsolidationJournalId; the same path with POST books the journal.
        /// </summary>
        [ApiMember(Name = "ConsolidationJournalId", Description = "JournalId of consolidation journal", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ConsolidationJournalId { get; set; }
    }
}
