/*
 * POST request that tries to release voucher numbers in an uninterrupted sequence; the bool reply
 * tells whether that worked.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/voucher/sequence/release", Verbs = "POST", Summary = "Try to release voucher number in uninterrupted sequence")]
    public class VoucherNumberUninterruptedSequenceUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// A list of strings, so several voucher numbers can be sent in one call; the list is null
        /// if none are given.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", DataType = "integer", Format = "int32", Description = "VoucherNumber you with to release", IsRequired = true, ParameterType = "query")]
        public List<string> VoucherNumbers { get; set; }

        /// <summary>
        /// Names the sequence the numbers belong to.
        /// </summary>
        [ApiMember(Name = "SequenceId", DataType = "integer", Format = "int32", Description = "Id of the sequence to get a voucher number from", IsRequired = true, ParameterType = "query")]
        public int SequenceId { get; set; }
    }
}
