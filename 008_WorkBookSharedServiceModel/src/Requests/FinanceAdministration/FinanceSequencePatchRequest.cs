/*
 * PATCH request that changes a finance sequence from a field-name-to-value dictionary and returns
 * the updated FinanceSequence.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/sequence", Verbs = "PATCH", Summary = "Patch a finance sequence")]
    public class FinanceSequencePatchRequest : IReturn<FinanceSequence>
    {
        /// <summary>
        /// Each value is sent as a string and matched to the field named by its key.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
