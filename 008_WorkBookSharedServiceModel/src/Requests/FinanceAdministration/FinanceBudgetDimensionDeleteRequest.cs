using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// Shares its path with the PUT/GET dimension request and the POST transfer request; only the
    /// DELETE verb routes here. Retried on deadlock, so the delete may run more than once for one
    /// call.
    /// </summary>
    [Route("/finance/budget/{BudgetId}/Dimension/{DimensionNumber}", Verbs = HttpMethods.Delete, Summary = "Delete a financial budget dimension")]
    [RetryOnDeadlock]
    public class FinanceBudgetDimensionDeleteRequest : IReturn<GenericBoolResponse> {
        /// <summary>
        /// The BudgetId of the budget that you wish to remove a dimension from.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The BudgetId of the budget that you wish to remove a dimension from.", IsRequired = true, ParameterType = "Path")]
        public int BudgetId {get;set;}
        /// <summary>
        /// The primary key of the Dimension that you wish to delete from the budget.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The primary key of the Dimension that you wish to delete from the budget.", IsRequired = true, ParameterType = "Path")]
        public int DimensionNumber {get;set;}
    }
}
