using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request to retrieve all currency rates
    /// </summary>
    [Route("/core/currency/rates", Verbs = "GET", Summary = "Get all currencies rates")]
    public class CurrencyRatesRequest : IReturn<List<CurrencyRate>>
    {
    }

    /// <summary>
    /// Request for getting one specified currency rate
    /// </summary>
    [Route("/core/currency/rate/{Id}", Verbs = "GET", Summary = "Get a single currency rate")]
    public class CurrencyRateRequest : IReturn<CurrencyRate>
    {
        /// <summary>
        /// Id of the currency rate
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to update a currency rate
    /// </summary>
    [Route("/core/currency/rate", Verbs = "PATCH", Summary = "Used to update currency rate")]
    public class CurrencyRatesPatchRequest : IReturn<CurrencyRate>
    {
        /// <summary>
        /// Currency
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to delete one specified currency rate
    /// </summary>
    [Route("/core/currency/rate", Verbs = "Delete", Summary = "Remove currency rate")]
    public class CurrencyRatesDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// id of the rate you want to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the currency rate you want to delete", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for adding new rate table
    /// </summary>
    [Route("/core/currency/rate", Verbs = "PUT", Summary = "Add new rate table")]
    public class CurrencyRatePutRequest : IReturn<CurrencyRate>
    {
        /// <summary>
        /// The id of the currency table
        /// </summary>
        [ApiMember(Name = "CurrencyTableId", Description = "Id of the CurrencyTable", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int CurrencyTableId { get; set; }

        /// <summary>
        /// The id of the currency
        /// </summary>
        [ApiMember(Name = "CurrencyId", Description = "Id of the Currency", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int CurrencyId { get; set; }

        /// <summary>
        ///  The rate.
        /// </summary>
        [ApiMember(Name = "Rate", Description = "the rate", DataType = "number", Format = "double", IsRequired = true, ParameterType = "query")]
        public decimal Rate { get; set; }

        /// <summary>
        /// The date to start
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "the date to start", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "query")]
        public DateTime StartDate { get; set; }
    }

    /// <summary>
    /// Request for importing currency rates
    /// </summary>
    [Route("/core/currency/rate/import", Verbs = "POST", Summary = "Import a batch of currency rates")]
    [AgentRequest]
    [RetryOnDeadlock]
    public class CurrencyRatesImportRequest : IReturn<List<CurrencyRate>>
    {
        /// <summary>
        /// Ids of CurrencyTables to import currency rates to. Defaults to all in system if omitted or empty.
        /// </summary>
        [ApiMember(Description = "Id of the CurrencyTables to add the rates to. Defaults to all if blank or empty.", IsRequired = true, ParameterType = "body")]
        public List<int> CurrencyTableIds { get; set; }
        /// <summary>
        /// <inheritdoc cref="CurrencyRate.ValidFrom" />
        /// </summary>
        [ApiMember(Description ="The date that the rate is valid from", IsRequired = true, ParameterType = "body")]
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// <inheritdoc cref="CurrencyRate.Currency"/>
        /// </summary>
        [ApiMember(Description = "List of currency rates to import. Rate or factor must be provided, factor takes precedence if both are provided.", IsRequired = true, ParameterType = "body")]
        public List<CurrencyRateImport> Rates { get; set; }
        /// <summary>
        ///  The currency code that rates is relative to
        /// </summary>
        [ApiMember(Description = "Currency code that the provided rates are in relation to", IsRequired = true, ParameterType = "body")]
        public string ReferenceCurrencyCode { get; set; }
        /// <summary>
        /// A flag whether or not to skip ISO Codes in input rates that doesn't exist in the system as currencies
        /// </summary>
        [ApiMember(Description = "If not provided or set to false, all input currency codes in Rates must exist as currencies in the system.", IsRequired = false, ParameterType = "body")]
        public bool SkipMissingIsoCodes { get; set; }
    }

    /// <summary>
    /// Request for getting currency exchange rates
    /// </summary>
    [Route("/core/currency/convert", Verbs = "GET", Summary = "Exchange an amount from one currency to another")]
    public class CurrencyConvertRequest : IReturn<decimal>
    {
        /// <summary>
        /// Amount
        /// </summary>
        [ApiMember(Name = "Amount", Description = "The input amount", DataType = "number", Format = "double", IsRequired = true)]
        public decimal Amount { get; set; }
        /// <summary>
        /// FromCurrencyId
        /// </summary>
        [ApiMember(Name = "FromCurrencyId", Description = "The currency of the input amount", DataType = "integer", Format = "int32", IsRequired = true)]
        public int FromCurrencyId { get; set; }
        /// <summary>
        /// ToCurrencyId
        /// </summary>
        [ApiMember(Name = "ToCurrencyId", Description = "The desired currency of the output amount", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ToCurrencyId { get; set; }
        /// <summary>
        /// PerDate
        /// </summary>
        [ApiMember(Name = "PerDate", Description = "The date to use for currency conversion. Defaults to today if omitted.", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? PerDate { get; set; }
        /// <summary>
        /// CurrencyTableId
        /// </summary>
        [ApiMember(Name = "CurrencyTableId", Description = "The currency table to get the exchange rate from. Either CurrencyTableId, CompanyId or JobId MUST be supplied!", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CurrencyTableId { get; set; }
        /// <summary>
        /// CompanyId
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company to get the exchange rate from (uses the currency table of the company). Either CurrencyTableId, CompanyId or JobId MUST be supplied!", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// JobId
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job to get the exchange rate from (uses the currency table of the company of the job). Either CurrencyTableId, CompanyId or JobId MUST be supplied!", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }
    }
}
