/*
 * POST request that sets the start, end, prefix, suffix and Uninterrupted values of a voucher
 * sequence, and returns the updated FinanceSequence.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// The route has no placeholders, so Id is bound from the query string or body like the other
    /// fields.
    /// </summary>
    [Route("/finance/sequence/fixed/values", Verbs = "POST", Summary = "Update the fixed values for a finance sequence")]
    public class VoucherSequenceFixedValuesRequest : IReturn<FinanceSequence>
    {
        /// <summary>
        /// Names the sequence to update.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "voucher sequence Id", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Lowest value of the numbering range; a plain int, so 0 if it is left out.
        /// </summary>
        [ApiMember(Name = "SequenceStart", DataType = "integer", Format = "int32", Description = "The value to start the vocuher sequence from", IsRequired = true, ParameterType = "query")]
        public int SequenceStart { get; set; }

        /// <summary>
        /// Upper end of the range; the service receives it as given.
        /// </summary>
        [ApiMember(Name = "SequenceEnd", DataType = "integer", Format = "int32", Description = "The value to end the vocuher sequence", IsRequired = true, ParameterType = "query")]
        public int SequenceEnd { get; set; }

        /// <summary>
        /// Text put before the number; it may arrive null.
        /// </summary>
        [ApiMember(Name = "PreFix", DataType = "string", Description = "the vocuher sequence Prefix value", IsRequired = true, ParameterType = "query")]
        public string PreFix { get; set; }

        /// <summary>
        /// Text put after the number; it may arrive null.
        /// </summary>
        [ApiMember(Name = "Suffix", DataType = "string", Description = "the vocuher sequence Suffix value", IsRequired = true, ParameterType = "query")]
        public string Suffix { get; set; }

        /// <summary>
        /// Held as a string, not a bool, so the service receives the raw text.
        /// </summary>
        [ApiMember(Name = "Uninterrupted", DataType = "string", Description = "the vocuher sequence Uninterrupted value", IsRequired = true, ParameterType = "query")]
        public string Uninterrupted { get; set; }

        /// <summary>
        /// Plain int; 0 if it is left out.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Company id.")]
        public int CompanyId { get; set; }
    }
}
