/*
 * Request DTO that deletes one consolidation journal, named by a query id, and replies with a
 * GenericBoolResponse. It uses the same path the PUT request uses to create one.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/consolidationjournal", "Delete", Summary = "Delete Consolidation journal")]
    public class ConsolidationJournalDeleteRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Description = "Id of consolidation journal to delete", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
    }
}
