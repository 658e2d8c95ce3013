/*
 * Debtor twin of the creditor number request: GET returns a plain string for a new debtor account,
 * and a missing CompanyId stays null rather than becoming 0.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/accountnumber", "GET",
        Summary = "get account number for the new account")]
    public class AccountDebtorNumberRequest : IReturn<string>
    {
        [ApiMember(Description = "the selected CompanyId",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? CompanyId { get; set; }
    }
}
