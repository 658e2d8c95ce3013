/*
 * GET contract returning a plain string, the number proposed for a new creditor account; CompanyId
 * is nullable, so an omitted value stays null rather than 0.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/creditor/accountnumber", "GET",
        Summary = "get account number for the new account")]
    public class AccountCreditorNumberRequest : IReturn<string>
    {
        [ApiMember(Description = "the selected CompanyId",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? CompanyId { get; set; }
    }
}
