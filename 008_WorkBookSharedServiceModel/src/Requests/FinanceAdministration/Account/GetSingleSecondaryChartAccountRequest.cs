/*
 * Fetches one secondary chart account by the record id in the {Id} segment. The same template with
 * DELETE removes the account, so only the verb tells the two apart.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [OpenApiExport]
    [Route("/finance/account/secondarychartofaccounts/{Id}", "GET", Summary = "Get single secondary chart account")]
    [ApiAttribute("Get Single secondary chart account")]

    public class GetSingleSecondaryChartAccountRequest : IReturn<SecondaryChartAccountDTO> {
        [ApiMember(
            Name = "Id",
            Description = "The record id of the secondary chart account",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int Id { get; set; }
    }
}
