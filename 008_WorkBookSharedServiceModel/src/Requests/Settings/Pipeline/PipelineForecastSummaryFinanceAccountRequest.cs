/*
 * Request DTOs for pipeline forecast summary finance account records, which carry a company, an
 * account and an optional finance budget id. GET reads one record by path id or lists records with
 * optional filters. PUT, POST and DELETE share one path and are told apart only by verb. PUT
 * inserts, POST sets the budget of an existing id, and DELETE removes a record by id with no
 * response body (IReturnVoid).
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Pipeline;


namespace WorkBook.Shared.ServiceModel.Requests.Settings.Pipeline
{
    /// <summary>
    /// The {Id} segment binds to Id, e.g. .../forecastsummaryfinanceaccount/8 loads record 8.
    /// </summary>
    [Route("/settings/pipeline/forecastsummaryfinanceaccount/{Id}", Verbs = "GET")]
    public class PipelineForecastSummaryFinanceAccountRequest : IReturn<PipelineForecastSummaryFinanceAccount>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", ParameterType = "Path", Description = "The id of the record you wish to load.")]
        public int Id { get; set; }
    }

    [Route("/settings/pipeline/forecastsummaryfinanceaccounts", Verbs = "GET")]
    public class PipelineForecastSummaryFinanceAccountsRequest : IReturn<List<PipelineForecastSummaryFinanceAccount>>
    {
        /// <summary>
        /// All three filters are nullable, so each one left out stays null; e.g. ?CompanyId=2 alone
        /// leaves AccountId and FinancebudgetId null.
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "Query")] 
        public int? CompanyId { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "Query")]
        public int? AccountId { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "Query")] 
        public int? FinancebudgetId { get; set; }
    }

    /// <summary>
    /// CompanyId and AccountId are required ints, so an omitted value binds to 0 rather than null.
    /// </summary>
    [Route("/settings/pipeline/forecastsummaryfinanceaccount/", Verbs = "PUT")]
    public class PipelineForecastSummaryFinanceAccountInsertRequest : IReturn<PipelineForecastSummaryFinanceAccount>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "CompanyId")]
        public int CompanyId { get; set; }

        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "AccountId")]
        public int AccountId { get; set; }

        /// <summary>
        /// Nullable and without ApiMember, so the insert may leave the budget out.
        /// </summary>
        public int? FinanceBudgetId { get; set; }
    }

    /// <summary>
    /// Besides the Id, the update carries only FinanceBudgetId, and the type lets it be null.
    /// </summary>
    [Route("/settings/pipeline/forecastsummaryfinanceaccount/", Verbs = "POST")]
    public class PipelineForecastSummaryFinanceAccountUpdateRequest : IReturn<PipelineForecastSummaryFinanceAccount>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The id of the record you wish to update.")]
        public int Id { get; set; }

        public int? FinanceBudgetId { get; set; }
    }

    [Route("/settings/pipeline/forecastsummaryfinanceaccount/", Verbs = "DELETE")]
    public class PipelineForecastSummaryFinanceAccountDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// This shared path has no Id segment, so Id must come with the request data rather than
        /// the URL.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The id of the record you wish to delete.")]
        public int Id { get; set; }
    }
}
