/*
 * DELETE request that removes one account from one budget and returns the ids of the summation
 * accounts the removal affected.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Both ids are route placeholders, so they are taken from the path; the reply lists affected
    /// summation account ids, and it may be empty.
    /// </summary>
    [Route("/finance/budget/{BudgetId}/account/{AccountId}", Verbs = "DELETE", Summary = "Delete a financial budget account from a financial budget. Returns the IDs of the affected summation accounts.")]
    [RetryOnDeadlock]
    public class FinanceBudgetAccountRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Bound from the {AccountId} segment of the route.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Description = "The AccountId of the account that you wish to remove from a budget.")]
        public int AccountId { get; set; }

        /// <summary>
        /// Bound from the {BudgetId} segment of the route.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Description = "The BudgetId of the budget that you wish to remove an account from.")]
        public int BudgetId { get; set; }
    }
}
