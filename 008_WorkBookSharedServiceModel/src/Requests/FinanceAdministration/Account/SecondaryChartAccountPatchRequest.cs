/*
 * Updates a secondary chart account by record id and returns the updated DTO. Unlike the
 * dictionary-based patch requests here, it carries fixed typed fields, all of them marked
 * required.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [OpenApiExport]
    [Route("/finance/account/secondarychartofaccounts", "PATCH", Summary = "Patch a secondary chart account")]
    [ApiAttribute("Patch a secondary chart account")]
    public class SecondaryChartAccountPatchRequest : IReturn<SecondaryChartAccountDTO> {
        /// <summary>
        /// Not in the route, so the target id travels in the query string or body along with the
        /// new values.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "The record id of the secondary chart account",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int Id { get; set; }

        [ApiMember(
            Name = "AccountCode",
            Description = "The account code",
            DataType = "string",
            IsRequired = true
        )]
        public string AccountCode { get; set; }

        [ApiMember(
            Name = "AccountName",
            Description = "The account name",
            DataType = "string",
            IsRequired = true
        )]
        public string AccountName { get; set; }

        /// <summary>
        /// Uses the same 0 operating / 1 balance coding as the create request; as a plain int,
        /// omitting it sends 0.
        /// </summary>
        [ApiMember(
            Name = "AccountType",
            Description = "The account type. Must be 0 for Operating or 1 for Balance",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int AccountType { get; set; }
    }
}
