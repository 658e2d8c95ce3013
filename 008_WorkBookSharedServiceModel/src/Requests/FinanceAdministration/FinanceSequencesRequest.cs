/*
 * GET request that lists the finance sequences of one company.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [OpenApiExport]
    [Route("/finance/sequences", Verbs = "GET")]
    public class FinanceSequencesRequest : IReturn<IEnumerable<FinanceSequence>>
    {
        /// <summary>
        /// Plain int in the query string; 0 if it is left out.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Filter on company id.")]
        public int CompanyId { get; set; }
    }
}
