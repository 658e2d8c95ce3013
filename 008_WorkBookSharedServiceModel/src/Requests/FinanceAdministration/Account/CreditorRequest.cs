/*
 * GET request DTO returning one creditor as a FinancialPartner, picked by the {Id} path segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/account/creditor/{Id}", "GET", Summary = "Get a single creditor.")]
    public class CreditorRequest : IReturn<FinancialPartner>
    {
        public int Id { get; set; }
    }
}
