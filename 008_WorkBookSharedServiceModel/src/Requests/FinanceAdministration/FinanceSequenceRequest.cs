/*
 * GET request that loads a single voucher sequence by the id in the path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Same path as the delete request; only the GET verb leads here.
    /// </summary>
    [Route("/finance/sequence/{Id}", Verbs = "GET", Summary = "get a single voucher sequence")]
    public class FinanceSequenceRequest : IReturn<FinanceSequence>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "voucher sequence Id")]
        public int Id { get; set; }
    }
}
