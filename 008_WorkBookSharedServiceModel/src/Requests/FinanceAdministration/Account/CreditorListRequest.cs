/*
 * GET request DTO returning the list-view data of one creditor. Id has no ApiMember and binds from
 * the {Id} path segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/account/visualization/creditor/{Id}", "GET", Summary = "Gets data for a single creditor")]
    public class CreditorListRequest  : IReturn<CreditorListVisualization>
    {
        public int Id { get; set; }
    }
}
