/*
 * GET request for the account details of one budget. The optional dimension and responsible
 * filters narrow the result.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// No placeholders in the route, so all three filters are query parameters.
    /// </summary>
    [Route("/finance/budget/account/details", Verbs = "GET", Summary = "Get account details for a financial budget account")]
    public class FinanceBudgetAccountDetailsRequest : IReturn<List<FinanceBudgetAccountDetail>>
    {
        /// <summary>
        /// Null means no dimension filter was given; 0 would be a real value.
        /// </summary>
        [ApiMember(IsRequired = false, Name = "DimensionNumber", Description = "The Dimension of the records you wish to load.")]
        public int? DimensionNumber { get; set; }

        [ApiMember(IsRequired = true, Name = "BudgetId", Description = "The Budget of the records you wish to load.")]
        public int BudgetId { get; set; }

        /// <summary>
        /// Nullable for the same reason: leaving it out is different from sending 0.
        /// </summary>
        [ApiMember(IsRequired = false, Name = "ResponsibleId", Description = "The responsible ressource dimension budget you wish to load.")]
        public int? ResponsibleId { get; set; }
    }
}
