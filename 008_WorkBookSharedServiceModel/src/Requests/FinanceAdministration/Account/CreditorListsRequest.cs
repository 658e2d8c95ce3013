/*
 * GET request DTO with no parameters that returns creditor list data as a list of
 * CreditorListVisualization rows.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/account/visualization/creditors", "GET", Summary = "Gets data for creditor list")]
    public class CreditorListsRequest  : IReturn<List<CreditorListVisualization>>
    {
    }
}
