using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation.FinanceBudget; (namespace held by no part)
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {
    /// <summary>
    /// Both members are query parameters on a GET. They are non-nullable ints, so an omitted value
    /// binds as 0 rather than null and the service sees no difference between missing and zero.
    /// Unlike the budget requests, this one has no deadlock retry.
    /// </summary>
    [Route("/finance/visualization/budgets/realisedaccounts", Verbs = HttpMethods.Get, Summary = "Get realised account data.")]
    public class FinanceBudgetRealisedAccountsVisualizationRequest : IReturn<List<FinanceBudgetAccountsRealisedVisualization>>
    {
        /// <summary>
        /// The CompanyId of the company that you wish to see the realised accounts for.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The CompanyId of the company that you wish to see the realised accounts for.", IsRequired = true, ParameterType = "Query")]
        public int CompanyId {get;set;}
        /// <summary>
        /// The FinancialYearId of the year that you wish to see realised accounts in.
        /// </summary>
        [ApiMember(DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, Description = "The FinancialYearId of the year that you wish to see realised accounts in.", IsRequired = true, ParameterType = "Query")]
        public int FinancialYearId {get;set;}
    }
}
