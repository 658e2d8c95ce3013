/*
 * DELETE request that removes one voucher sequence by the id in its path and replies with a bare
 * bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Shares its path with the GET request for one sequence; the verb decides which runs.
    /// </summary>
    [Route("/finance/sequence/{Id}", Verbs = "DELETE", Summary = "Delete a single voucher sequence")]
    public class FinanceSequenceDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "voucher sequence Id")]
        public int Id { get; set; }
    }
}
