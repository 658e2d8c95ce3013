/*
 * Declares a GET request for a single debtor; the debtor id binds from the {Id} route segment and
 * the result is a FinancialPartner.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/{Id}", "GET", Summary = "Get a distinct debtor")]
    public class DebtorRequest : IReturn<FinancialPartner>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "This will get a single debtor", ParameterType = "path")]
        public int Id { get; set; }
    }
}
