/*
 * Declares a POST on a fixed route that rejects a financial partner change request, given by its
 * Id, the account type and id, and a comment, and returns no response body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/finance/financialpartner/changerequest/reject", "POST")]
    public class FinancialPartnerChangeRejectRequest : IReturnVoid
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the request.")]
        public int Id { get; set; }
        
        /// <summary>
        /// A raw int rather than an enum, so binding accepts any number and only the handler
        /// decides what values outside 0 and 1 mean.
        /// </summary>
        [ApiMember(Name = "Type", DataType = "integer", Format = "int32", IsRequired = true, Description = "Type of account. 0 - Debtor, 1 - Creditor.")]
        public int Type { get; set; }
        
        /// <summary>
        /// Both ints default to 0 when omitted, since neither is nullable.
        /// </summary>
        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the account.")]
        public int AccountId { get; set; }
        
        /// <summary>
        /// The only reference-type member, so it binds as null rather than an empty string when
        /// left out.
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "string", IsRequired = true, 
            Description = "Reject comment.")]
        public string Comment { get; set; }
    }
}
