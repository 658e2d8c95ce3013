/*
 * GET request DTO that returns one consolidation journal posting, picked by the {Id} segment of
 * the path.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/journal/posting/{Id}", "GET", Summary = "Get Consolidation journal postings")]
    public class ConsolidationJournalPostingRequest : IReturn<ConsolidationJournalPosting>
    {
        /// <summary>
        /// Bound from the path segment, so a value is present whenever the route matches.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of record to get data for", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
