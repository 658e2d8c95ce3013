/*
 * GET request that lists the open material entries of one company.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/followup/openmaterialentries", Verbs = "GET", Summary = "List open material entries")]
    public class OpenMaterialEntriesVisualizationRequest : IReturn<List<OpenMaterialEntriesVisualization>>
    {
        /// <summary>
        /// This Id is a company id, sent in the query string rather than the path.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Company id to get data from", IsRequired = true, ParameterType = "query")]
        public int Id { get; set; }
    }
}
