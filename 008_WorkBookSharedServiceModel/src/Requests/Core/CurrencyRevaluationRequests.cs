using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core {
    /// <summary>
    /// Request for getting one specified currency revaluation
    /// </summary>
    [Route("/core/currency/revaluation/{Id}", Verbs = "GET", Summary = "Get a single currency revaluation by its id.")]
    public class CurrencyRevaluationRequest : IReturn<CurrencyRevaluation> {
        /// <summary>
        /// Id of the wanted currency revaluation
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Get a single currency revaluation by its id.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to retrieve currency revaluations
    /// </summary>
    [Route("/core/currency/visualization/revaluations", Verbs = "GET", Summary = "Returns a list of currency revaluations.")]
    public class CurrencyRevaluationsRequest : IReturn<List<CurrencyRevaluation>> {
        /// <summary>
        /// Id for the current company
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Id for the current company.")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Show cancelled or not.
        /// </summary>
        [ApiMember(Name = "ShowCancelled", IsRequired = true, DataType = "boolean", Description = "Show cancelled or not.")]
        public bool ShowCancelled { get; set; }
    }

    /// <summary>
    /// Request to update a currency revaluation
    /// </summary>
    [Route("/core/currency/revaluation", Verbs = "PATCH", Summary = "Used to update currency gain and loss datagrid")]
    public class CurrencyRevaluationsPatchRequest : IReturn<CurrencyRevaluation> {
        /// <summary>
        /// Patch fields
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to create a new currency revaluation.
    /// </summary>
    [Route("/core/currency/revaluation", Verbs = "PUT", Summary = "Create a new currency revaluation.")]
    public class CurrencyRevaluationPutRequest : IReturn<CurrencyRevaluation> {
        /// <summary>
        /// The current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id for the current company.")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Type of currency revaluation.
        /// </summary>
        [ApiMember(Name = "TypeId", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id for the type of currency revaluation.")]
        public int? TypeId { get; set; }
        /// <summary>
        /// The cut date of the revaluation
        /// </summary>
        [ApiMember(Name = "Date", IsRequired = true, DataType = "string", Format = "date-time", Description = "The cut date for calculating the currency revaluation.")]
        public System.DateTime? Date { get; set; }
        /// <summary>
        /// The report group id.
        /// </summary>
        [ApiMember(Name = "ReportingGroupId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Id for the reporting group.")]
        public int? ReportingGroupId { get; set; }
        /// <summary>
        /// The accounting group id.
        /// </summary>
        [ApiMember(Name = "AccountGroupId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Id for the accounting group.")]
        public int? AccountGroupId { get; set; }
        /// <summary>
        /// The chosen currency id
        /// </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Id for the chosen currency.")]
        public int? CurrencyId { get; set; }
    }

    /// <summary>
    /// Request to run a calculation on all relevant jobs.
    /// </summary>
    [Route("/core/currency/revaluation/details/calculate", Verbs = "POST", Summary = "Calculate a currency revaluation.")]
    public class CurrencyRevaluationCalculateRequest : IReturn<CurrencyRevaluation> {
        /// <summary>
        /// Id of the wanted revaluation to run calculations on.
        /// </summary>
        [ApiMember(Name = "RevaluationId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the currency revaluation.")]
        public int RevaluationId { get; set; }
    }

    /// <summary>
    /// Request to finalize a revaluation.
    /// </summary>
    [Route("/core/currency/revaluation/finalize", Verbs = "POST", Summary = "Finalize the details of a currency revaluation ")]
    public class CurrencyRevaluationFinalizeRequest : IReturn<CurrencyRevaluation> {
        /// <summary>
        /// Id of the wanted revaluation.
        /// </summary>
        [ApiMember(Name = "RevaluationId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the currency revaluation.")]
        public int RevaluationId { get; set; }
    }

    /// <summary>
    /// A request to cancel a revaluation.
    /// </summary>
    [Route("/core/currency/revaluation/cancel", Verbs = "POST", Summary = "Use to cancel or revert a currency revaluation")]
    public class CurrencyRevaluationsCancelRequest : IReturn<CurrencyRevaluation> {
        /// <summary>
        /// Id for the wanted revaluation.
        /// </summary>
        [ApiMember(Name = "RevaluationId", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id for the wanted revaluation.")]
        public int RevaluationId { get; set; }
    }
}
