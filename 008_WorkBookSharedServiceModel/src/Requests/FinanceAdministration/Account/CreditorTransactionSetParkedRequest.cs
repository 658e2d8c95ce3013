/*
 * POST request DTO, exported to OpenAPI, that sets the parked status of one creditor transaction
 * and returns it as a Transactions object. The transaction and company ids are required; the
 * reason and comment are optional.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [OpenApiExport]
    [Api("Set Creditor transaction parked status")]
    [Route("/finance/creditor/transaction/park", "POST", Summary = "Set the creditor transaction parked status")]
    public class CreditorTransactionSetParkedRequest : IReturn<Transactions>
    {
        [ApiMember(Name = "TransactionId", Description = "The id of the creditor transaction to be parked.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int TransactionId { get; set; }

        [ApiMember(Name = "CompanyId", Description="The company id of the creditor.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Nullable, so a transaction can be parked without any reason id. Valid values come from
        /// the enum table named in the description.
        /// </summary>
        [ApiMember(Name = "ReasonId", Description="Reason id of reason why the creditor transaction is parked, using enum table 14.", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? ReasonId { get; set; }
        
        /// <summary>
        /// Free text shown next to the reason; optional.
        /// </summary>
        [ApiMember(Name = "Comment", Description="Comment displayed with the reason for creditor transaction being parked.", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string Comment { get; set; }}
}
