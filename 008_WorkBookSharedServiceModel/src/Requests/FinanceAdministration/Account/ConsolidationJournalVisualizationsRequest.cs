/*
 * GET request DTO that lists consolidation journal visualizations for one company, optionally
 * narrowed to a given set of journal ids.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/journals/visualization", "GET", Summary = "Get Consolidation journals visualization")]
    public class ConsolidationJournalVisualizationsRequest : IReturn<List<ConsolidationJournalVisualization>>
    {
        [ApiMember(Description = "CompanyId of Consolidation journals visualization to get", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Optional list of journal ids, sent as a query array. The company id stays required
        /// whether or not this list is given.
        /// </summary>
        [ApiMember(Description = "List of Consolidation journals ids to filter on", IsRequired = false, DataType = "array", ParameterType = "query")]
        public List<int> ConsolidationJournalIds { get; set; }
    }
}
