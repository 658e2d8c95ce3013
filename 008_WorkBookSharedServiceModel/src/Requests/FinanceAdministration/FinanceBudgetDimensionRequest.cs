using ServiceStack;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// One route serves both PUT and GET. The same BudgetId and DimensionNumber pair either adds
    /// the dimension to the budget or reads it, so the verb alone decides whether anything is
    /// written.
    /// </summary>
    [Route("/finance/budget/{BudgetId}/Dimension/{DimensionNumber}", Verbs = "PUT, " + HttpMethods.Get, Summary = "Add a financial budget dimension.")]
    [RetryOnDeadlock]
    public class FinanceBudgetDimensionRequest : IReturn<FinanceBudgetDimension> {
        /// <summary>
        /// The BudgetId of the budget that you wish to get or add a dimension to / from.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The BudgetId of the budget that you wish to get or add a dimension to / from.", IsRequired = true, ParameterType = "Path")]
        public int BudgetId {get;set;}
        /// <summary>
        /// The primary key of the Dimension that you wish to add to the budget.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The primary key of the Dimension that you wish to add to the budget.", IsRequired = true, ParameterType = "Path")]
        public int DimensionNumber {get;set;}
    }
}
