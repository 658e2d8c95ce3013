using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets a single currency
    /// </summary>
    [Route("/core/currency/{Id}")]
    public class CurrencyRequest : IReturn<CurrencyDTO>
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets the currency list
    /// </summary>
    [OpenApiExport]
    [Route("/core/currencies", Verbs = "GET")]
    public class CurrenciesRequest : IReturn<List<CurrencyDTO>>
    {
        /// <summary>
        /// The flag that defines if the result should contain only reporting currencies
        /// </summary>
        [ApiMember(Name = "ReportingCurrency", Description = "Used to show only ReportingCurrencies", DataType = "boolean", IsRequired = false)]
        public bool? ReportingCurrency { get; set; }

        /// <summary>
        /// The flag that defines if the result should contain blocked currencies
        /// </summary>
        [ApiMember(Name = "IncludingBlocked", Description = "Include blocked currencies", DataType = "boolean", IsRequired = false)]
        public bool IncludingBlocked { get; set; }
    }

    /// <summary>
    /// Request to patch details on a currency
    /// </summary>
    [Route("/core/currency", Verbs = "PATCH", Summary = "Used to update currency")]
    public class CurrenciesPatchRequest : IReturn<CurrencyDTO>
    {
        /// <summary>
        /// Currency
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request for adding new currency
    /// </summary>
    [OpenApiExport]
    [Route("/core/currency", "PUT", Summary = "Add currency")]
    public class CurrenciesPutRequest : IReturn<CurrencyDTO>
    {
        /// <summary>
        /// Iso Code
        /// </summary>
        [ApiMember(Name = "IsoCode", Description = "the Iso code", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string IsoCode { get; set; }
        /// <summary>
        /// <inheritdoc cref="CurrencyDTO.Name" />
        /// </summary>
        [ApiMember(Name = "Name", Description = "the name of the new currency", DataType = "string", IsRequired = true, ParameterType = "body")]
        public string Name { get; set; }
        /// <inheritdoc cref="CurrencyDTO.Rates" />
        [ApiMember(Description = "List of currency rates to import. Rate or factor must be provided, factor takes precedence if both are provided.", IsRequired = true, ParameterType = "body")]
        public List<CurrencyRate> Rates { get; set; }
        /// <summary>The symbol of the currency (061's currency insert stores it).</summary>
        public string Symbol { get; set; }
        /// <summary>The display format of amounts in the currency.</summary>
        public string Formatting { get; set; }
        /// <summary>Whether the currency is stored as deleted.</summary>
        public bool Deleted { get; set; }
        /// <summary>Whether the currency is stored as offline.</summary>
        public bool Offline { get; set; }
        /// <summary>Whether the currency is a reporting currency.</summary>
        public bool IsReportingCurrency { get; set; }
    }
}
