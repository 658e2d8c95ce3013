/*
 * Asks for one FinanceAccountDimension, identified by the pair of a finance account and a
 * dimension; the route has no placeholders, so both ids travel in the query string.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// ChartOfAccountDimension request
    /// </summary>
    [Route("/finance/account/chartofaccount/dimension", "GET",
        Summary = "Get the selected dimension from the selected account")]
    public class ChartOfAccountDimensionRequest : IReturn<FinanceAccountDimension>
    {
        /// <summary>
        /// An int, so it binds as 0 if the caller leaves it out; IsRequired only documents the
        /// need.
        /// </summary>
        [ApiMember(Name = "FinanceAccountId", Description = "The id of the finance account",
    IsRequired = true, DataType = "integer", Format = "int32")]
        public int FinanceAccountId { get; set; }

        /// <summary>
        /// Works with FinanceAccountId as a pair, and both select the one dimension record.
        /// </summary>
        [ApiMember(Name = "DimensionId", Description = "The id of the account",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int DimensionId { get; set; }
    }
}
