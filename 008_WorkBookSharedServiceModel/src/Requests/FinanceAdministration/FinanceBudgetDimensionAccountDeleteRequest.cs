using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// Shares its path with the PUT account request and is told apart only by the DELETE verb.
    /// These ApiMember attributes carry no DataType or Format, unlike the sibling requests.
    /// </summary>
    [Route("/finance/budget/{BudgetId}/dimension/account/{AccountId}", Verbs = HttpMethods.Delete, Summary = "Remove a finance budget dimension account.")]
    [RetryOnDeadlock]
    public class FinanceBudgetDimensionAccountDeleteRequest : IReturn<GenericBoolResponse> {
        /// <summary>
        /// The BudgetId of the budget that you wish to remove or add an account from.
        /// </summary>
        [ApiMember(Description = "The BudgetId of the budget that you wish to remove or add an account from.", IsRequired = true, ParameterType = "Path")]
        public int BudgetId { get; set; }
        /// <summary>
        /// The primary key of the FinanceAccount that you wish to remove from the budget.
        /// </summary>
        [ApiMember(Description = "The primary key of the FinanceAccount that you wish to remove from the budget.", IsRequired = true, ParameterType = "Path")]
        public int AccountId { get; set; }
    }
}
