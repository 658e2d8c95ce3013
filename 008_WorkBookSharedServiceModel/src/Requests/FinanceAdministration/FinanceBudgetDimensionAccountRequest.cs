using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// Only PUT is bound, so this request adds an account even though its summary and member texts
    /// also speak of removing one; removal goes through the DELETE request on the same path.
    /// </summary>
    [Route("/finance/budget/{BudgetId}/dimension/account/{AccountId}", Verbs = HttpMethods.Put, Summary = "Add or remove a finance budget dimension account.")]
    [RetryOnDeadlock]
    public class FinanceBudgetDimensionAccountRequest : IReturn<FinanceBudgetAccountDetail> {
        /// <summary>
        /// The BudgetId of the budget that you wish to remove or add an account from.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The BudgetId of the budget that you wish to remove or add an account from.", IsRequired = true, ParameterType = "Path")]
        public int BudgetId {get;set;}
        /// <summary>
        /// The primary key of the FinanceAccount that you wish to add or remove from the budget.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The primary key of the FinanceAccount that you wish to add or remove from the budget.", IsRequired = true, ParameterType = "Path")]
        public int AccountId {get;set;}
    }
}
