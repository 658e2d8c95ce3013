/*
 * GET request for one journal's row in the journal list, taking the journal Id from the {Id} path
 * segment and returning a single FinanceJournalVisualizationList.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/journal/visualization/{Id}", "GET", Summary = "Get a of  given Journal in the Journal list")]
    public class FinanceJournalVisualizationRequest : IReturn<FinanceJournalVisualizationList>
    {
        [ApiMember(Name = "Id", Description = "Get a Journal By Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
