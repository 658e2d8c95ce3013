/*
 * Declares a GET request for one debtor's balance visualization; the debtor id binds from the {Id}
 * route segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/visualization/balance/{Id}", "GET", Summary = "Get debtors balance data")]
    public class DebtorBalenceRequest : IReturn<AccountReceivablePayableBalanceVisualization>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected DebtorId", ParameterType = "path")]
        public int Id { get; set; }
    }
}
