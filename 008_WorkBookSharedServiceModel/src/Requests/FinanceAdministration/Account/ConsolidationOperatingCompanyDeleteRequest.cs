/*
 * Request DTO that deletes one consolidation operating company record, named by a required query
 * id, and replies with a GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/consolidation/operatingcompany", "Delete", Summary = "Delete Consolidation operating company")]
    public class ConsolidationOperatingCompanyDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Sent in the query string, since the route has no {Id} segment.
        /// </summary>
        [ApiMember(Description = "Id of record to delete", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
    }
}
