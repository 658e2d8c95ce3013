/*
 * Declares the ServiceStack request DTOs for price headers on jobs. They cover listing, fetching,
 * deleting, duplicating, reading amounts and patching. None of the classes holds logic. Each
 * class's Route attributes bind URL templates and HTTP verbs to it. Its properties are filled from
 * path, query or body values by matching names, and its IReturn declarations give typed clients
 * the response type. ApiMember attributes only feed the generated API description. The duplicate
 * requests share one abstract base, so the public PUT routes and the in-process variant accept the
 * same copy options, and the in-process one adds revision flags.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    using System;
    using System.Collections.Generic;
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
    using WorkBook.Shared.ServiceModel.DTO.Job.Price;
    using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

    /// <summary>
    /// Two routes reach this request. With the job id in the path, JobId is filled from the URL.
    /// The /job/prices route leaves JobId null unless it is sent in the query, which is why the
    /// property is nullable. Every filter is optional: a request with none set has JobId,
    /// CustomerId and Status null and every bool false.
    /// </summary>
    [Route("/job/{JobId}/prices", "GET", Summary = "Get all price headers.")]
    [Route("/job/prices", "GET", Summary = "Get all price headers.")]
    public class JobPricesRequest : IExternalReferenceFilter, IReturn<List<JobPriceVisualization>>
    {
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The Job id of the price headers you wish to get.")]
        public int? JobId { get; set; }

        [ApiMember(Name = "CustomerId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = null)]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Status is a list, so several status codes can be sent in one request. An absent
        /// parameter leaves it null rather than an empty list.
        /// </summary>
        [ApiMember(Name = "Status", IsRequired = false, DataType = "Int[]", ParameterType = "Query", Description = null)]
        public List<int> Status { get; set; }

        /// <summary>
        /// This and the two bools below are plain bools, so each filter is off unless the caller
        /// sends true.
        /// </summary>
        [ApiMember(Name = "IncludeCurrencyAmount", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Determines if currency amount should be included.")]
        public bool IncludeCurrencyAmount { get; set; }

        [ApiMember(Name = "OnlyShowIncludingPurchases", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Filter to only show price quotes, which have lines with purchases.")]
        public bool OnlyShowIncludingPurchases { get; set; }

        [ApiMember(Name = "OnlyShowDeliveryJobPriceQuotes", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Filter to only show price quotes belonging to delivery jobs.")]
        public bool OnlyShowDeliveryJobPriceQuotes { get; set; }

        /// <summary>
        /// ExternalKeys and SetupNames are null when not sent, which is distinct from an empty
        /// list.
        /// </summary>
        [ApiMember(Name = nameof(ExternalKeys), IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        [ApiMember(Name = nameof(SetupNames), IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }

    /// <summary>
    /// Both routes carry Id in the path. The shorter one has no job segment, so JobId stays null
    /// there. The class declares two IReturn interfaces, typing the same DTO for both a JobPrice
    /// response and a bool response.
    /// </summary>
    [OpenApiExport]
    [Route("/job/{JobId}/price/{Id}", "GET", Summary = "Get a distinct price header by id.")]
    [Route("/job/price/{Id}", "GET", Summary = "Get a price header without job id.")]
    public class JobPriceRequest : IReturn<JobPrice>, IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the price header you wish to get.")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The Job id of the price header you wish to get.")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// The only route includes {JobId}, so URL-based calls supply both ids even though JobId is
    /// declared nullable. The response is typed as bool.
    /// </summary>
    [OpenApiExport]
    [Api("Delete a distinct price header by id.")]
    [Route("/job/{JobId}/price/{Id}", "DELETE")]
    public class JobPriceDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the price header you wish to get.")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The Job id of the price header you wish to get.")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// This class is abstract, so it is never sent directly. JobPriceDuplicateRequest and
    /// JobPriceDuplicateInternalRequest inherit its properties, so adding an option here changes
    /// both. Most update flags are bool?, so an omitted flag stays null and remains distinguishable
    /// from an explicit false. That leaves the default to whatever handles the request.
    /// </summary>
    public abstract class JobPriceDuplicateBaseRequest
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The price id of the price quote you wish to duplicate.")]
        public int Id { get; set; }

        [ApiMember(Name = "NewJobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The target job id of the duplicated price quote.")]
        public int? NewJobId { get; set; }

        [ApiMember(Name = "UpdatePrice", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If the new price quote's prices should be updated.")]
        public bool? UpdatePrice { get; set; }

        [ApiMember(Name = "UpdatePriceHours", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Hourly rate from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceHours { get; set; }

        [ApiMember(Name = "UpdatePriceMaterials", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Materials from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceMaterials { get; set; }

        [ApiMember(Name = "UpdatePriceProfitMargin", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Profit Margin from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceProfitMargin { get; set; }

        [ApiMember(Name = "UpdatePricePurchases", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Purchases from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePricePurchases { get; set; }

        [ApiMember(Name = "UpdatePriceOnlyNullOrZero", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Only update if value is not null or 0. Defaults to false.")]
        public bool? UpdatePriceOnlyNullOrZero { get; set; }

        /// <summary>
        /// Null when omitted. Otherwise it is bound from a date-time value in the query.
        /// </summary>
        [ApiMember(Name = "PriceDate", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query", Description = "Price date of the new price quote.")]
        public DateTime? PriceDate { get; set; }

        /// <summary>
        /// CopyMark and CancelOriginal are plain bools rather than bool?, so they have no "not
        /// sent" state and bind as false when omitted.
        /// </summary>
        [ApiMember(Name = "SetCopyMark", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If the title should include 'COPY - '. This only have effect if no Title is supplied.")]
        public bool CopyMark { get; set; }

        [ApiMember(Name = "Title", IsRequired = false, DataType = "string", ParameterType = "query", Description = "The title of the new price quote.")]
        public string Title { get; set; }

        [ApiMember(Name = "CancelOriginal", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If the original price quote should be cancelled.")]
        public bool CancelOriginal { get; set; }

        [ApiMember(Name = "Headline", IsRequired = false, DataType = "string", ParameterType = "query", Description = "The headline of the new price quote.")]
        public string Headline { get; set; }

        [ApiMember(Name = "ExcludeOutOfScopeActivities", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If the price quote is created on the master job, and mixed retainer is enabled, this flag will ensure that out-of-scope activities are not copied over")]
        public bool? ExcludeOutOfScopeActivities { get; set; }
    }

    /// <summary>
    /// Two PUT routes bind to this same empty class, so either path yields one request carrying the
    /// inherited options. The Id in the path is the source price quote, and the declared response
    /// is a JobPrice.
    /// </summary>
    [OpenApiExport]
    [Route("/job/price/{Id}/copy", "PUT", Summary = "Duplicates a price quote. Please note that templates will not be applied to the created price quote.")]
    [Route("/job/price/{Id}/dublicate", "PUT", Summary = "Duplicates a price quote. Please note that templates will not be applied to the created price quote.")]
    public class JobPriceDuplicateRequest : JobPriceDuplicateBaseRequest, IReturn<JobPrice>
    {
    }

    /// <summary>
    /// Restrict allows only in-process calls and hides the request from metadata. This makes it
    /// reachable from code running inside the host but not from outside callers. It declares no
    /// Route of its own.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class JobPriceDuplicateInternalRequest : JobPriceDuplicateBaseRequest, IReturn<JobPrice>
    {
        /// <summary>
        /// Both revision flags are nullable. The public duplicate request lacks these properties,
        /// so only in-process callers can set them.
        /// </summary>
        [ApiMember(Name = "IsPriceQuoteRevision", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Signals if the duplication is a revision. This ensures transfer of line links between the PQ and PO to the new PQ and blocks templates being applied to the new PQ. Defaults to false. OBS: Make sure to check company variable 69.")]
        public bool? IsPriceQuoteRevision { get; set; }

        [ApiMember(Name = "IsCallaNoPriceQuoteRevision", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Signals if the duplication is a callano revision.")]
        public bool? IsCallaNoPriceQuoteRevision { get; set; }
    }

    /// <summary>
    /// Both ids are non-nullable ints taken from the path, so a missing value binds as 0 rather
    /// than null.
    /// </summary>
    [Route("/job/{JobId}/price/{Id}/virtualization/summary", "GET", Summary = "Get a price header's amounts by id.")]
    public class JobPriceAmountRequest : IReturn<JobPriceAmountVisualization>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the price header you wish to get.")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the job.")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Patch maps field names to string values. The DTO holds only strings, so converting them to
    /// field types has to happen on the receiving side. Id and JobId are non-nullable and are
    /// filled from the route's path segments.
    /// </summary>
    [OpenApiExport]
    [Route("/job/{JobId}/price/{Id}", "PATCH", Summary = "Patch update price quote.")]
    public class JobPricePatchRequest : IReturn<JobPrice>
    {
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The id of the price header you wish to get.")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The job id of the price header you wish to get.")]
        public int JobId { get; set; }

        [ApiMember(Name = "Patch", IsRequired = true, ParameterType = "body", Description = "The patch data.")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
