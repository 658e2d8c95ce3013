using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// POST on the same path as the dimension GET, PUT and DELETE requests; the verb alone selects
    /// the transfer. Retried on deadlock, so the transfer can run again if the first attempt hit a
    /// deadlock.
    /// </summary>
    [Route("/finance/budget/{BudgetId}/dimension/{DimensionNumber}", Verbs = HttpMethods.Post, Summary = "Transfer dimension budgeting to account budgeting.")]
    [RetryOnDeadlock]
    public class FinanceBudgetDimensionTransferToAccounts : IReturn<GenericBoolResponse> {
        /// <summary>
        /// The BudgetId of the budget that you wish to perform the dimension budget transfer on.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The BudgetId of the budget that you wish to perform the dimension budget transfer on.", IsRequired = true, ParameterType = "Path")]
        public int BudgetId {get;set;}
        /// <summary>
        /// The primary key of the Dimension that you wish to convert into account budgeting.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The primary key of the Dimension that you wish to convert into account budgeting.", IsRequired = true, ParameterType = "Path")]
        public int DimensionNumber {get;set;}
    }
}
