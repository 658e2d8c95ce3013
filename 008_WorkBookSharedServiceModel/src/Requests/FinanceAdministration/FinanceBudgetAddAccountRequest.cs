/*
 * PUT request that adds one account, or every account of the budget's company, to a budget, and
 * returns a FinanceBudgetAccount.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Marked RetryOnDeadlock, like the other budget-account writes in this set.
    /// </summary>
    [Route("/finance/budget/create/accounts", Verbs = "PUT", Summary = "Create a new finance budget account.")]
    [RetryOnDeadlock]
    public class FinanceBudgetAddAccountRequest : IReturn<FinanceBudgetAccount>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget id of the record you wish to create.")]
        public int BudgetId { get; set; }

        /// <summary>
        /// Nullable on purpose: by its description, null adds every account in the budget's company
        /// instead of a single one.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "AccountId", Description = "The account id of the record you wish to create. If null it will add all accounts in the budget's company.")]
        public int? AccountId { get; set; }
    }
}
