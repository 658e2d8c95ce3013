/*
 * Request contract for renaming an account's number, with no response body because it implements
 * IReturnVoid. Three POST routes (debtor, creditor and generic account) all bind to this one
 * class, and none of them has a path variable. Every value therefore comes from the body, and the
 * class alone cannot tell which route was called.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/changeaccountnumber", "POST",
        Summary = "Changes the account number on an existing debtor")]
    [Route("/finance/creditor/changeaccountnumber", "POST",
        Summary = "Changes the account number on an existing creditor")]
    [Route("/finance/account/changeaccountnumber", "POST",
        Summary = "Changes the account number on an existing account")]
    public class AccountChangeAccountNumber : IReturnVoid
    {
        [ApiMember(Name = "CompanyId", Description = "Company Id where the debtor account is located", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// An int defaults to 0, so a body without AccountType reads as the debtor case.
        /// </summary>
        [ApiMember(Name = "AccountType", Description = "The type of account, 0 = debtor, 1 = Creditor")]
        public int AccountType { get; set; }

        [ApiMember(Name = "AccountNumber", Description = "The existing debtor account number", IsRequired = true)]
        public string AccountNumber { get; set; }

        [ApiMember(Name = "NewAccountNumber", Description = "The new account number", IsRequired = true)]
        public string NewAccountNumber { get; set; }

        [ApiMember(Name = "ChangeFolder", Description = "Confirms renaming the document folder for the new account number (only relevant when the prompt-user system variable is enabled).", DataType = "boolean")]
        public bool? ChangeFolder { get; set; }
    }
}
