/*
 * Declares the ServiceStack request types for currency revaluation details, currency rate lookups,
 * ISO 4127 code lists and rate-table maintenance. Each public class pairs a Route path and verb
 * with IReturn<T>, so typed clients know the response type and path, query or body values bind
 * onto its properties. The maintenance and dirty-marking requests have no route and are limited to
 * the local subnet or a message queue.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// The {Id} segment in the path binds to the Id property, and the reply is a list of
    /// visualization rows.
    /// </summary>
    [Route("/core/currency/visualization/revaluation/{Id}/details", "GET", Summary = "Get all currency revaluation details by a specific currency Id.")]
    public class CurrencyRevaluationDetailByRevaluationIdRequest : IReturn<List<CurrencyRevaluationDetailVisualization>>
    {
        /// <summary>
        /// Revaluation Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", IsRequired = true, Format = "int32", Description = "Get all currency revaluation details by a specific currency Id.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns one CurrencyRevaluationDetail rather than a list, with Id taken from the path.
    /// </summary>
    [Route("/core/currency/revaluation/detail/{Id}", "GET", Summary = "Get a single currency revaluation's details by its id.")]
    public class CurrencyRevaluationDetailRequest : IReturn<CurrencyRevaluationDetail>
    {
        /// <summary>
        /// Revaluation Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Get a single currency revaluation's details by its id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Takes no filter, so the request carries nothing to narrow the list.
    /// </summary>
    [Route("/core/currency/visualization/revaluation/details", "GET", Summary = "Returns a list of Currency revaluation details")]
    public class CurrencyRevaluationDetailsRequest : IReturn<List<CurrencyRevaluationDetail>>
    {
    }

    /// <summary>
    /// FromCurrency, ToCurrency and CurrencyTableId are non-nullable ints, so an omitted one binds
    /// as 0; only Date may be null, which its description says means today.
    /// </summary>
    [Route("/core/currency/rate/lookup", "GET", Summary = "Returns the latest factor to convert from one currency to another")]
    public class CurrencyRateLookupRequest : IReturn<CurrencyRateLookupResult>
    {
        /// <summary>
        /// The currency to convert from
        /// </summary>
        [ApiMember(Name = "FromCurrency", Description = "The currency to convert from", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int FromCurrency { get; set; }

        /// <summary>
        /// The currency to convert to
        /// </summary>
        [ApiMember(Name = "ToCurrency", Description = "The currency to convert to", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int ToCurrency { get; set; }

        /// <summary>
        /// The date to convert for. Defaults to current date if not provided
        /// </summary>
        [ApiMember(Name = "Date", Description = "The date to use currency rate for - defaults to today", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// The currency table to use for conversion
        /// </summary>
        [ApiMember(Name = "CurrencyTableId", Description = "The currency table to use for conversion", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CurrencyTableId { get; set; }
    }

    /// <summary>
    /// Needs only the table id, and the reply is a list of latest-rate visualizations.
    /// </summary>
    [Route("/core/currency/rate/lookup/visualization/latests", "GET", Summary = "Returns the latest factor of currencies")]
    public class CurrencyRateLookupLatestRequest : IReturn<List<LatestCurrencyRateVisualization>>
    {
        /// <summary>
        /// The currency table id
        /// </summary>
        [ApiMember(Name = "CurrencyTableId", Description = "Currency table id", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CurrencyTableId { get; set; }
    }

    /// <summary>
    /// Every filter is nullable so that leaving one out widens the rebuild. Per the member
    /// descriptions, a null CurrencyTableId or CurrencyId covers all tables or currencies, FromDate
    /// needs both ids, and ToDate also needs FromDate. For example, sending only CurrencyTableId =
    /// 3 rebuilds every currency in table 3.
    /// </summary>
    [Route("/core/currency/rate/lookup/rebuild", "POST", Summary = "Rebuilds the currency rate lookup table based on the currency rate setup")]
    [AgentRequest]
    public class CurrencyRateLookupTableRebuildRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the currency rate table to rebuild for
        /// </summary>
        [ApiMember(Description = "Id of the currency rate table to rebuild for. Leave blank for all currency tables.", ParameterType = "body")]
        public int? CurrencyTableId { get; set; }

        /// <summary>
        /// Id of the currency to rebuild for
        /// </summary>
        [ApiMember(Description = "Id of the currency to rebuild for. Leave blank for all currencies.", ParameterType = "body")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// From date for rebuilding
        /// </summary>
        [ApiMember(Description = "Rebuild all currency rate combinations for date ranges covering this date and up. Requires both CurrencyTableId and CurrencyId to be provided", ParameterType = "body")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Rebuild until this date
        /// </summary>
        [ApiMember(Description = "Rebuild all currency rate combinations for date ranges covering up until this date. Requires both CurrencyTableId, CurrencyId and FromDate to be provided", ParameterType = "body")]
        public DateTime? ToDate { get; set; }
    }

    /// <summary>
    /// AccessTo admits callers only from the local subnet or a message queue, and VisibilityTo None
    /// hides the request from metadata pages.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibilityTo = RequestAttributes.None)]
    public class CurrencyMaintenanceRequest : IReturn<bool>
    {
        /// <summary>
        /// Optional free text that stays null unless the sender sets it.
        /// </summary>
        public string NotifyOnCompletionComment { get; set; }
    }

    /// <summary>
    /// Per its summary, returns only code and name for currencies not in use.
    /// </summary>
    [Route("/core/currency/unused", "GET", Summary = "Returns a list of Currencies, that is not in use in the system, note it only returns isocode and name")]
    public class UnusedCurrenciesRequest : IReturn<List<ISO4127>>
    {
    }

    /// <summary>
    /// Unlike the unused-currencies route, this one takes no filter.
    /// </summary>
    [Route("/core/currency/iso4127", "GET", Summary = "Return a list of ISO 4127 currency codes")]
    public class ISO4127Request : IReturn<List<ISO4127>>
    {
    }

    /// <summary>
    /// Same access limits as the maintenance request; ExcludeMetadata also drops it from the
    /// metadata, and IReturnVoid gives no response body.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibilityTo = RequestAttributes.None)]
    [ExcludeMetadata]
    public class InsertJobIsDirtyCurrencyRequest : IReturnVoid
    {
        /// <summary>
        /// Null unless the sender fills it.
        /// </summary>
        public List<int> CurrencyIds { get; set; }
        public List<int> CurrencyTableIds { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value arrives as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FromDate { get; set; }
    }
}
