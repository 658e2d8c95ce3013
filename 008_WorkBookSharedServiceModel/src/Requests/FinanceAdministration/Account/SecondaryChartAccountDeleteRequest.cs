/*
 * Deletes one secondary chart account by the record id in the {Id} segment and returns a bool; it
 * shares its template with the single-account GET.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {

    [OpenApiExport]
    [Route("/finance/account/secondarychartofaccounts/{Id}", "DELETE", Summary = "Delete one secondary chart account")]
    [ApiAttribute("Delete one secondary chart account")]
    public class SecondaryChartAccountDeleteRequest : IReturn<bool> {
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
