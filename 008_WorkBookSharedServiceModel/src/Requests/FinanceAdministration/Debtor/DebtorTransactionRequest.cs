/*
 * Declares a GET request for one debtor transaction within a company, returned as a Transactions
 * object.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/visualization/transaction", "GET", Summary = "Get transaction for a debtor")]
    public class DebtorTransactionRequest : IReturn<Transactions>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected CompanyId", ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Both ids are plain ints, so an omitted id binds as 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "Transaction id of the debtor", ParameterType = "path")]
        public int Id { get; set; }
    }
}
