/*
 * GET request for one journal's header information by JournalId; JournalId is not in the route
 * path, so it binds from the query string and reads 0 if absent.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/journal/financejournalheadervisualization", Summary = "Get journal with header information", Verbs = "GET")]
    public class FinanceJournalHeaderVisualizationRequest : IReturn<FinanceJournalHeaderVisualization>
    {
        [ApiMember( Description = "Id of the journal")]
        public int JournalId { get; set; }
    }
}
