/*
 * Two GET request DTOs read dimension visualizations for one finance account. One returns a single
 * dimension picked by account id and dimension id, and the other returns a list of all dimensions
 * on the account.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/account/chartofaccount/visualization/dimension", "GET", Summary = "Get the selected dimension from the selected account")]
    public class ChartOfAccountDimensionVisualizationRequest : IReturn<FinanceAccountDimensionVisualization>
    {
        [ApiMember(Name = "FinanceAccountId", Description = "The id of the finance account",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int FinanceAccountId { get; set; }

        /// <summary>
        /// Picks the dimension to return within the account named by FinanceAccountId. No route
        /// segment holds it, so ServiceStack binds it from the query string.
        /// </summary>
        [ApiMember(Name = "DimensionId", Description = "The id of the account",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int DimensionId { get; set; }
    }
    
    /// <summary>
    /// Plural variant: it takes the same account key with no dimension id and returns a list.
    /// </summary>
    [Route("/finance/account/chartofaccount/visualization/dimensions", "GET", Summary = "Get all dimensions from the selected account")]
    public class ChartOfAccountDimensionsVisualizationRequest : IReturn<List<FinanceAccountDimensionVisualization>>
    {
        [ApiMember(Name = "FinanceAccountId", Description = "The id of the finance account",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int FinanceAccountId { get; set; }

    }
}
