/*
 * Describes the GET that loads one finance budget dimension by its own id and answers with a
 * FinanceBudgetDimension.
 */
using ServiceStack;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// Marked RetryOnDeadlock, as the other budget dimension requests are. The key here is the
    /// dimension's own Id, not the BudgetId and DimensionNumber pair those requests use.
    /// </summary>
    [Route("/finance/budget/Dimension/{Id}", Verbs = HttpMethods.Get, Summary = "Add a financial budget dimension.")]
    [RetryOnDeadlock]
    public class FinanceBudgetDimensionByIdRequest : IReturn<FinanceBudgetDimension> {
        /// <summary>
        /// The Id of the finance budget dimension that you wish to load.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The Id of the finance budget dimension that you wish to load..", IsRequired = true, ParameterType = "Path")]
        public int Id {get;set;}
    }
}
