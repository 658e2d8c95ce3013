/*
 * Creates a secondary chart account with PUT on the collection path and returns it as a
 * SecondaryChartAccountDTO. The patch, get and delete requests work on the same resource by record
 * id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [OpenApiExport]
    [Route("/finance/account/secondarychartofaccounts", "PUT", Summary = "Create new secondary chart account")]
    [ApiAttribute("Create new secondary chart account")]

    public class CreateNewSecondaryChartAccountRequest : IReturn<SecondaryChartAccountDTO> {
        /// <summary>
        /// None of these values appear in the route template, so ServiceStack takes them from the
        /// query string or the request body.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "The company id you are logged in",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int CompanyId { get; set; }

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
        /// A plain int, so nothing in the type stops values other than 0 (operating) and 1
        /// (balance); the patch request uses the same coding.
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
