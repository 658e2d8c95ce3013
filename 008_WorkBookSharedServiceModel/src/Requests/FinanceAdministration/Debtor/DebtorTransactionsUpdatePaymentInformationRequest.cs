/*
 * Declares a POST request that rewrites the payment details of one transaction, chosen by Id, and
 * returns the updated Transactions object. Every field besides Id is a nullable int or a string,
 * so a caller can send only the details it changes.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// The route has no {Id} segment, so the transaction id travels in the query along with the
    /// other fields.
    /// </summary>
    [Route("/finance/debtor/transaction/paymentinformation", "POST", Summary = "")]
    public class DebtorTransactionsUpdatePaymentInformationRequest : IReturn<Transactions>
    {
        /// <summary>
        /// Id is a plain int, so an omitted id binds as 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the transaction", ParameterType = "query")]
        public int Id { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Description = "New comment for the transaction", ParameterType = "query")]
        public string Comment { get; set; }

        /// <summary>
        /// The pay mode and pay method are int ids. Because they are nullable, leaving them out is
        /// distinct from sending 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "New payment mode for the transaction", ParameterType = "query")]
        public int? PayModeId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "New payment method for the transaction", ParameterType = "query")]
        public int? PayMethodId { get; set; }

        /// <summary>
        /// The creditor, identifying, bank, swift and IBAN numbers are all strings, so leading
        /// zeros and letters in them survive binding.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Description = "New payment creditor for the transaction", ParameterType = "query")]
        public string PayCreditorNumber { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Description = "New payment identifying number for the transaction", ParameterType = "query")]
        public string PayIdentifyingNumber { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Description = "New bank registration number for the transaction", ParameterType = "query")]
        public string BankRegistrationNumber { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Description = "New bank account number for the transaction", ParameterType = "query")]
        public string BankAccountNumber { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Description = "New swift number for the transaction", ParameterType = "query")]
        public string SwiftNumber { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Description = "New Iban number for the transaction", ParameterType = "query")]
        public string IbanNumber { get; set; }
    }
}
