/*
 * Pushes newly added accounts out to consolidation companies. Both values travel as query
 * parameters, and no response body is expected.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account{
    [Route("/finance/consolidation/populatenewaccounts", "POST",
        Summary = "Populate new consolidation accounts")]
    public class PopulateNewAccountsToConsolidationCompaniesRequest : IReturnVoid {
        [ApiMember(
            Description = "CompanyId of consolidation account",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "query"
        )]
        public int CompanyId { get; set; }
        /// <summary>
        /// A non-nullable bool, so omitting it gives false rather than an error, even though it is
        /// marked required.
        /// </summary>
        [ApiMember(
            Description = "Account added to all companies",
            IsRequired = true,
            DataType = "boolean",
            ParameterType = "query"
        )]
        public bool AllCompanies { get; set; }
    }
}
