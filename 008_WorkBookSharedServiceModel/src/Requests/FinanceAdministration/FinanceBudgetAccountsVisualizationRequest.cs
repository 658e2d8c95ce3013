/*
 * GET request for the budget accounts of one budget in one company. Optional account-type,
 * exclusion and HasDetails filters narrow the list.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// No placeholders, so every property is read from the query string.
    /// </summary>
    [Route("/finance/visualization/budget/accounts", Verbs = "GET")]
    public class FinanceBudgetAccountsVisualizationRequest : IReturn<List<DimensionBudgetAccountVisualization>>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "CompanyId", Description = "The company id of the records you wish to load.")]
        public int CompanyId { get; set; }

        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget id of the records you wish to load.")]
        public int BudgetId { get; set; }

        /// <summary>
        /// Left null when omitted; the array holds the account types to keep.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "Filter on account types")]
        public int[] AccountTypes { get; set; }

        /// <summary>
        /// Left null when omitted; it lists FinanceAccount ids to remove from the result.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "Filter out some FinanceAccounts by excluding them by their Id.")]
        public int[] ExcludedAccountIds { get; set; }

        /// <summary>
        /// Three states: null applies no filter, true keeps only accounts whose HasDetails is true,
        /// and false keeps only those whose HasDetails is false.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "Filter out some FinanceAccounts by the FinanceBudgetAccounts HasDetails-property.")]
        public bool? HasDetails { get; set; }
    }
}
