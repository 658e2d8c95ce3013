/*
 * GET request DTO returning one ConsolidationJournal, picked by the {Id} segment of its path.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/journal/{Id}", "GET", Summary = "Get a single Consolidation journal")]
    public class ConsolidationJournalRequest : IReturn<ConsolidationJournal>
    {
        /// <summary>
        /// Filled from {Id}; listing journals goes through the plural path instead.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of record to get data for", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
