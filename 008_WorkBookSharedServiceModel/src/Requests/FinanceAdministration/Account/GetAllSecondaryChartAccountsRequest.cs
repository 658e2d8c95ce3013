/*
 * Lists every secondary chart account for one company as an IList of SecondaryChartAccountDTO. It
 * shares its path with the create and patch requests and is selected by the GET verb.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [OpenApiExport]
    [Route("/finance/account/secondarychartofaccounts", "GET", Summary = "Get all secondary chart account")]
    [ApiAttribute("Get all secondary chart account")]
    public class GetAllSecondaryChartAccountsRequest : IReturn<IList<SecondaryChartAccountDTO>> {
        /// <summary>
        /// Not in the route, so it is read from the query string.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "The company id of the secondary chart account",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int CompanyId { get; set; }
    }
}
