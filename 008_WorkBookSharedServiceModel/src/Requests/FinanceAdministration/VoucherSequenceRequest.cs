/*
 * GET request that takes the next voucher number from a sequence and returns it as a string.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// The reply is a plain string, which leaves room for the prefix and suffix text a sequence
    /// holds.
    /// </summary>
    [Route("/finance/voucher/sequence", Verbs = "GET", Summary = "Get a new voucher number from a sequence")]
    public class VoucherSequenceRequest : IReturn<string>
    {
        /// <summary>
        /// The route has no {CompanyId} placeholder, so this is bound from the query string.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company id", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Names the sequence to take the number from.
        /// </summary>
        [ApiMember(Name = "SequenceId", DataType = "integer", Format = "int32", Description = "Id of the sequence to get a voucher number from", IsRequired = true, ParameterType = "query")]
        public int SequenceId { get; set; }
    }
}
