/*
 * Declares the ServiceStack request contracts for job price quotes, their activity lines, line
 * resources, purchase currency, approvers and notes. Each class ties an HTTP route and verb to a
 * set of typed properties, and its IReturn or IReturnVoid marker fixes the response type a typed
 * client expects. Route placeholders such as {PriceId} are filled from the property of that name;
 * other properties travel in the query string or body, and ApiMember attributes only describe
 * parameters for metadata without enforcing them. Unsent value types bind to their defaults, an
 * int as 0 and a bool as false, while nullable properties stay null so absence differs from zero.
 * Classes restricted with VisibilityTo None are kept out of the published service metadata, and
 * none of them declares a Route itself.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    #region ------------------------------- GET -------------------------------------

    /// <summary>
    /// Request the visualization of a job quotation header
    /// </summary>
    [Route("/job/price/activity/{PriceId}", Verbs = "GET")]
    public class JobPriceLineDetailRequest : IReturn<DTO.Job.Price.JobPriceLineDetailVisualization>
    {
        /// <summary>
        /// Filled from the {PriceId} segment, so any request matched by this route carries it; for
        /// example GET /job/price/activity/42 binds PriceId 42.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The price id of the price activity")]
        public int PriceId { get; set; }

        /// <summary>
        /// The route holds no {ActivityId} segment, so this value can only come from outside the
        /// path, such as the query string. It stays null when not sent, which keeps no filter
        /// distinct from id 0.
        /// </summary>
        [ApiMember(Name = "ActivityId", IsRequired = false, DataType = "integer", Format = "int32",
             ParameterType = "Path",
             Description = "The ActivityId of the price activity")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Like ActivityId, it is not part of the route path and stays null when omitted, so the
        /// handler can tell a missing resource filter from a real id.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = false, DataType = "integer", Format = "int32",
             ParameterType = "Path",
             Description = "The Resource Id of the price activity")]
        public int? ResourceId { get; set; }
    }
    #endregion
    #region ------------------------------- PUT -------------------------------------

    /// <summary>
    /// Makes sure all lines are generated for the a given Job Price Header.
    /// 
    /// Does not pull new activities if there are any lines, only adds lines fromt the default price list to empty slots in the activity list.
    /// 
    /// You have to specify the PriceQuote ID.
    /// 
    /// Returns the full list after update
    /// </summary>
    [Route("/job/price/activity/missing/{PriceId}", Verbs = "PUT", Summary = "Adds the missing lines on a Price Activity and returns the list")]
    public class JobPriceFillLinesRequest : IReturn<List<DTO.Job.Price.JobPriceActivity>>
    {
        /// <summary>
        /// Taken from the {PriceId} route segment; it names the price header whose activity list is
        /// filled and then returned in full.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The Price id of the price header")]
        public int PriceId { get; set; }

        /// <summary>
        /// Nullable so that leaving it out differs from sending id 0; the description ties a null
        /// value to the job's own price list.
        /// </summary>
        [ApiMember(Name = "PriceListId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Pricelist to insert lines from. Will default to Job pricelist if none is provided.")]
        public int? PriceListId { get; set; }
    }
    #endregion
    #region ------------------------------- POST -------------------------------------

    /// <summary>
    /// Deletes all price lines on a price header with no values associated.
    /// 
    /// This may include lines with the activity type not specified and therefore also group lines.
    /// 
    /// Please consider this behavour before triggering this function. Safe solution is prior task generation,
    /// due to that task or task groups are created for each phase, even if they have not price lines connected.
    /// </summary>
    [Route("/job/price/{PriceId}/activity/removeunused", Verbs = "POST", Summary = "Removes all lines with no values")]
    [Obsolete("Use JobPriceQuoteActivitiesDeleteRequest instead")]
    public class JobPriceRemoveNullValuesRequest : IReturn<List<DTO.Job.Price.JobPriceActivity>>
    {
        /// <summary>
        /// Read from the {PriceId} segment in the middle of the route, so POST
        /// /job/price/7/activity/removeunused binds 7. The class is Obsolete, so C# code that
        /// builds it gets a compiler warning naming the replacement.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The price id of the header")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Move an activity to another phase
    /// </summary>
    [Route("/job/price/activity/{Id}/phasemove", Verbs = "POST", Summary = "Moves an activity to another phase")]
    public class JobPriceActivityMovePhaseRequest :
        IReturn<DTO.Job.Price.JobPriceActivity>
    {
        /// <summary>
        /// The activity line to move, filled from the {Id} segment of the route.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The id of the activity line")]
        public int Id { get; set; }

        /// <summary>
        /// A plain int whose required flag only documents it; a caller that leaves it out binds
        /// phase 0 rather than getting a binding error.
        /// </summary>
        [ApiMember(Name = "PhaseNumber", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
             Description = "The number of the phase you to move the activity line to")]
        public int PhaseNumber { get; set; }

        /// <summary>
        /// Also a plain int, so an omitted value binds as 0. The line is placed behind the line
        /// with this record id.
        /// </summary>
        [ApiMember(Name = "AfterRecId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
             Description = "Moves the activity line behind a specific activity line")]
        public int AfterRecId { get; set; }
    }

    /// <summary>
    /// Move an activity to another RecId
    /// </summary>
    [Route("/job/price/activity/{Id}/move", Verbs = "POST", Summary = "Moves an activity to another line")]
    public class JobPriceActivityMoveRequest :
        IReturn<DTO.Job.Price.JobPriceActivity>
    {
        /// <summary>
        /// The line to shift one step, taken from the {Id} segment; the quote it belongs to follows
        /// from this id, which is why PriceId is obsolete.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The id of the activity line")]
        public int Id { get; set; }

        /// <summary>
        /// A non-nullable bool, so an omitted value binds as false, which the description maps to
        /// moving down; send true to move the line up.
        /// </summary>
        [ApiMember(Name = "MoveUp", IsRequired = true, DataType = "boolean",
             ParameterType = "Query", Description = "Signal if the line should be moved up or down. Defaults to down.")]
        public bool MoveUp { get; set; }

        /// <summary>
        /// Still bound if a caller sends it, but marked Obsolete so C# code that sets it gets a
        /// warning; its value is not needed because the quote follows from Id.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = false, DataType = "integer", Format = "int32",
             ParameterType = "Query", Description = "The id of the price quote")]
        [Obsolete("No longer used, the value is derived from the Id")]
        public int? PriceId { get; set; }
    }

    /// <summary>
    /// Sorts every line of one quote in a single call and returns the resulting list, unlike
    /// JobPriceActivityMoveRequest, which shifts a single line one step.
    /// </summary>
    [Route("/job/price/{PriceId}/activity/sort", Verbs = "POST", Summary = "Sorts an entire activity list of a price quote")]
    public class JobPriceActivitySortRequest :
        IReturn<List<DTO.Job.Price.JobPriceActivity>>
    {
        /// <summary>
        /// Path-bound quote id; POST /job/price/15/activity/sort binds 15.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The id of the price quote")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Go through all lines on a quote and update rates (purchases, price, hours and profit margin) based on the price list on the price header
    /// </summary>
    [Route("/job/price/{PriceId}/activity/updateprices", Verbs = "POST", Summary = "Update prices to match the current price list")]
    public class JobPriceActivityUpdatePriceRequest :
        IReturn<List<DTO.Job.Price.JobPriceActivity>>
    {
        /// <summary>
        /// Path-bound id of the quote whose lines are repriced against the price list on its
        /// header.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The id of the price to update")]
        public int PriceId { get; set; }

        /// <summary>
        /// Each update flag is a nullable bool, so an omitted flag stays null and differs from an
        /// explicit false. The description says null counts as true, so only sending false turns
        /// this part off.
        /// </summary>
        [ApiMember(Name = "UpdateHours", Description = "Update Hourly rate from the pricelist on the price quote. Defaults to true.",
             DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? UpdateHours { get; set; }

        /// <summary>
        /// Same tri-state flag as UpdateHours, here for materials; send false to leave materials as
        /// they are.
        /// </summary>
        [ApiMember(Name = "UpdateMaterials", Description = "Update Materials from the pricelist on the price quote. Defaults to true.",
             DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? UpdateMaterials { get; set; }

        /// <summary>
        /// Same tri-state flag, here for the profit margin; null is documented to behave as true.
        /// </summary>
        [ApiMember(Name = "UpdateProfitMargin", Description = "Update Profit Margin from the pricelist on the price quote. Defaults to true.",
             DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? UpdateProfitMargin { get; set; }

        /// <summary>
        /// Same tri-state flag, here for purchases; null is documented to behave as true.
        /// </summary>
        [ApiMember(Name = "UpdatePurchases", Description = "Update Purchases from the pricelist on the price quote. Defaults to true.",
             DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? UpdatePurchases { get; set; }

        /// <summary>
        /// Nullable like the other flags but documented to default to false, the opposite of the
        /// four Update flags, so a caller who omits everything gets a full update.
        /// </summary>
        [ApiMember(Name = "UpdateOnlyNullOrZero", Description = "Only update if value is not null or 0. Defaults to false.",
             DataType = "boolean", IsRequired = false, ParameterType = "body")]
        public bool? UpdateOnlyNullOrZero { get; set; }
    }

    /// <summary>
    /// Go through all lines on a quote and round prices off.
    /// </summary>
    [Route("/job/price/{PriceId}/activity/roundprices", Verbs = "POST", Summary = "Round prices on a price quotes activities")]
    public class JobPriceActivityRoundPriceRequest :
        IReturn<List<DTO.Job.Price.JobPriceActivity>>
    {
        /// <summary>
        /// Path-bound quote id; the rounding runs over every activity line of this quote.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The id of the price to update")]
        public int PriceId { get; set; }

        /// <summary>
        /// Documented as a path parameter, but the route has no {RoundValue} segment, so it arrives
        /// in the query string or body. As a plain int it binds 0 when omitted, which lies outside
        /// the documented range of 1 to 1,000,000.
        /// </summary>
        [ApiMember(Name = "RoundValue", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
             Description = "The value to round with (1 - 1.000.000)")]
        public int RoundValue { get; set; }

        /// <summary>
        /// An int code rather than a bool: per its description 0 counts extra sale and 1 does not.
        /// When omitted it binds as 0.
        /// </summary>
        [ApiMember(Name = "ClearExtraSale", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
            Description = "0) Count ExtraSale - 1) Dont count ExtraSale")]
        public int ClearExtraSale { get; set; }

        /// <summary>
        /// A bool: false means round down and true means round up, and an omitted value binds as
        /// false, so rounding down is what a caller gets by default.
        /// </summary>
        [ApiMember(Name = "RoundUp", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
           Description = "False) Round down - True) Round up")]
        public bool RoundUp { get; set; }


    }

    #endregion
    #region ------------------------------- VISUALIZATION -------------------------------------
    /// <summary>
    /// Visualization for price activities with amounts
    /// </summary>
    [Route("/job/{Id}/price/activity/visualization/amounts", Verbs = "GET")]
    public class JobPriceActivityAmountsRequest : IReturn<List<DTO.Job.Price.PriceActivityWithAmounts>>
    {
        /// <summary>
        /// Carries no ApiMember but is bound from the {Id} segment, which the route places right
        /// after /job, so this is a job id rather than a price id.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Not in the route template even though it is documented as a path parameter, so it is
        /// sent in the query string or body. As a plain int it binds 0 when omitted.
        /// </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
            Description = "The id Currency you want the price in")]
        public int CurrencyId { get; set; }
    }
    #endregion
    #region ------------------------------- DIMENSIONS -------------------------------------
    /// <summary>
    /// Overwrite dimensions for price activity using the ones from the specified invoice line
    /// </summary>
    [Route("/job/price/activity/dimension/copy/invoice", Verbs = "POST")]
    public class CopyInvoiceLineDimensionsToPriceActivityRequest : IReturn<DimensionValue>
    {
        /// <summary>
        /// The invoice line to read dimension values from; both ids travel as query parameters of
        /// this POST.
        /// </summary>
        [ApiMember(Name = "InvoiceLineId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query",
            Description = "Id of the invoice line to copy dimension values from")]
        public int InvoiceLineId { get; set; }

        /// <summary>
        /// The price quote line whose dimensions are overwritten with the invoice line's values.
        /// </summary>
        [ApiMember(Name = "JobPriceActivityId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query",
            Description = "Id of the price quote line to copy dimension values to")]
        public int JobPriceActivityId { get; set; }
    }

    /// <summary>
    /// Overwrite dimensions for price activity using the ones from the specified price activity
    /// </summary>
    [Route("/job/price/activity/dimension/copy/price", Verbs = "POST")]
    public class CopyPriceActivityDimensionsToPriceActivityRequest : IReturn<DimensionValue>
    {
        /// <summary>
        /// The source price quote line; it pairs with ToJobPriceActivityId the way the invoice
        /// variant pairs an invoice line with a target.
        /// </summary>
        [ApiMember(Name = "FromJobPriceActivityId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query",
            Description = "Id of the price quote line to copy dimension values from")]
        public int FromJobPriceActivityId { get; set; }

        /// <summary>
        /// The target line that is overwritten. Both ids are plain ints, so an omitted one binds as
        /// 0 instead of failing at binding.
        /// </summary>
        [ApiMember(Name = "ToJobPriceActivityId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query",
            Description = "Id of the price quote line to copy dimension values to")]
        public int ToJobPriceActivityId { get; set; }
    }
    #endregion
    #region ------------------------------- RESOURCES -------------------------------------
    /// <summary>
    /// Get a price quote line resource
    /// </summary>
    [Route("/job/price/activity/resource/", Verbs = "GET", Summary = "Gets a price line activity resource. Only available for multi-resource enabled price quotes.")]
    public class JobPriceActivityResourceRequest : IReturn<DTO.Job.Price.JobPriceActivityResources>
    {
        /// <summary>
        /// The route path has no placeholder, so this id must be sent in the query string. GET, PUT
        /// and DELETE share that path and are told apart only by verb and request class.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "Activity resource line ID.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Create a price quote line resource
    /// </summary>
    [OpenApiExport]
    [Route("/job/price/activity/resource/", Verbs = "PUT", Summary = "Adds a price line activity resource. Only available for multi-resource enabled price quotes.")]
    public class JobPriceActivityResourcePutRequest : IReturn<DTO.Job.Price.JobPriceActivityResources>
    {
        /// <summary>
        /// The activity line that gets the new resource row.
        /// JobPriceActivityResourcePutInternalRequest inherits this and every other property of
        /// this class, so a change here also reaches the internal request.
        /// </summary>
        [ApiMember(Name = "ActivityLineId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query",
            Description = "Activity resource line ID.")]
        public int ActivityLineId { get; set; }

        /// <summary>
        /// Required resource id; as a plain int it binds 0 if left out.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query",
            Description = "Resource id.")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Hours and the two currency rates are nullable, so any of them can be left out and stays
        /// null rather than becoming 0. They are documented as double but held as decimal.
        /// </summary>
        [ApiMember(Name = "Hours", IsRequired = false, DataType = "number", Format = "double", ParameterType = "query",
            Description = "Amount of hours.")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Optional hourly sale rate in currency; null when not sent.
        /// </summary>
        [ApiMember(Name = "ResourceSaleCurrency", IsRequired = false, DataType = "number", Format = "double", ParameterType = "query",
            Description = "Hourly sale.")]
        public decimal? ResourceSaleCurrency { get; set; }

        /// <summary>
        /// Optional hourly cost rate in currency; null when not sent.
        /// </summary>
        [ApiMember(Name = "ResourceCostCurrency", IsRequired = false, DataType = "number", Format = "double", ParameterType = "query",
            Description = "Hourly cost.")]
        public decimal? ResourceCostCurrency { get; set; }
    }

    /// <summary>
    /// Create a price quote line resource
    /// </summary>
    [OpenApiExport]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobPriceActivityResourcePutInternalRequest : JobPriceActivityResourcePutRequest, IReturn<DTO.Job.Price.JobPriceActivity>
    { }

    /// <summary>
    /// Get all converted price quote lines for a price quote
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobMPriceConvertedActivitiesInternalRequest : IReturn<List<DTO.Job.Price.JobPriceActivity>>
    {
        /// <summary>
        /// The quote whose converted lines are listed. The class declares no Route of its own, so
        /// it has no custom REST path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "The id of the price quote to get converted lines for")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Convert a price quote to a multi-resources allowed price quote
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobConvertPQToMPQInternalRequest : IReturnVoid
    {
        /// <summary>
        /// The quote to convert to the multi-resource form. IReturnVoid means the caller gets no
        /// response body and must fetch the quote again to see the result.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "The id of the price quote to convert")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Convert a multi-resources allowed price quote to a price quote
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobConvertMPQToPQInternalRequest : IReturnVoid
    {
        /// <summary>
        /// The quote to convert back from the multi-resource form; it is the counterpart of
        /// JobConvertPQToMPQInternalRequest and likewise returns no body.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "The id of the price quote to convert")]
        public int Id { get; set; }
    }

    #endregion
    #region ------------------------------- DELETE -------------------------------------
    /// <summary>
    /// Delete a resource line on a price quote activity line. Only available to Price Quotes with multi-resources allowed.
    /// </summary>
    [Route("/job/price/activity/resource/", Verbs = "DELETE", Summary = "Delete a price line activity resource. Only available for multi-resource enabled price quotes.")]
    public class JobPriceActivityResourceDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The resource row to delete, sent as a query parameter because the shared route path has
        /// no placeholder.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "Activity resource line ID.")]
        public int Id { get; set; }
    }
    #endregion
    #region ------------------------------- SELECT -------------------------------------
    /// <summary>
    /// Get multiple resources on a price quote line.
    /// </summary>
    [Route("/job/price/activity/{Id}/resources", Verbs = "GET", Summary = "Get all resources associated with a price line, for multi-resources allowed on PQ.")]
    public class JobPriceActivityResourcesRequest : IReturn<List<DTO.Job.Price.JobPriceActivityResources>>
    {
        /// <summary>
        /// The activity line whose resources are listed, taken from the {Id} segment.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
            Description = "The id of the price activity")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so leaving it out keeps it null, which as a filter means no single resource is
        /// picked, even though the attribute marks it required.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "Filter a specific resource.")]
        public int? ResourceId { get; set; }
    }
    #endregion
    #region ------------------------------- PATCH -------------------------------------
    /// <summary>
    /// Update multiple resources on a price quote line.
    /// </summary>
    [Route("/job/price/activity/resource", Verbs = "PATCH", Summary = "Update a price line resource, for multi-resources allowed on PQ.")]
    public class JobPriceActivityResourcePatchRequest : IReturn<DTO.Job.Price.JobPriceActivityResources>
    {
        /// <summary>
        /// The only property of this request, so everything the handler needs, including whatever
        /// identifies the resource row, must travel inside this dictionary. Each key and each value
        /// is a string, so values need converting to the target field types.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
    #endregion
    #region ------------------------------- INSERT -------------------------------------
    /// <summary>
    /// Insert a commission line to a price quote
    /// </summary>
    [Route("/job/price/activity/commission", Verbs = "PUT")]
    public class JobPriceInsertCommissionLineRequest : IReturn<DTO.Job.Price.JobPriceActivity>
    {
        /// <summary>
        /// The quote that receives the new commission line.
        /// </summary>
        [ApiMember(Name = "PriceQuoteId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "Price quote to add commission for")]
        public int PriceQuoteId { get; set; }

        /// <summary>
        /// The activity used for the new commission line.
        /// </summary>
        [ApiMember(Name = "ActivityId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "Activity to use for the line")]
        public int ActivityId { get; set; }

        /// <summary>
        /// Per the description, exactly one of this and CommissionFactor must be set. Nothing in
        /// this class checks that, so both are nullable and the handler sees null for the one left
        /// out.
        /// </summary>
        [ApiMember(Name = "Amount", IsRequired = false, DataType = "number", Format = "double",
            ParameterType = "query", Description = "Amount to take in commission on the price quote. One and only one of Amount and Factor must be specified.")]
        public decimal? CommissionAmount { get; set; }

        /// <summary>
        /// The factor alternative to CommissionAmount, applied against the quote's purchases; null
        /// when the amount is used instead.
        /// </summary>
        [ApiMember(Name = "Factor", IsRequired = false, DataType = "number", Format = "double",
            ParameterType = "query", Description = "Factor of purchases to take in commission on the price quote. One and only one of Amount and Factor must be specified.")]
        public decimal? CommissionFactor { get; set; }
    }
    #endregion
    #region ------------------------------- PURCHASE CURRENCY -------------------------------------
    /// <summary>
    /// Exported to OpenAPI, with every field taken from the purchase currency DTO it inherits, so
    /// the PUT body has the same shape as the object it returns.
    /// </summary>
    [OpenApiExport]
    [Route("/job/price/activity/purchasecurrency", Verbs = "PUT")]
    public class JobPriceActivityPurchaseCurrencyPutRequest : DTO.Job.Price.JobPriceActivityPurchaseCurrency, IReturn<DTO.Job.Price.JobPriceActivityPurchaseCurrency>
    {

    }

    /// <summary>
    /// Delete purchase currency information for a price quote line
    /// </summary>
    [Route("/job/price/activity/purchasecurrency", Verbs = "DELETE")]
    public class JobPriceActivityPurchaseCurrencyDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Both ids are nullable, so a caller can name the record by its own id or by the line it
        /// belongs to. Which one wins when both are sent is not decided by this class.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "The price quote line purchase currency ID to delete")]
        public int? Id { get; set; }

        /// <summary>
        /// Targets the purchase currency data of a whole line; null when the record is named by Id
        /// instead.
        /// </summary>
        [ApiMember(Name = "JobPriceActivityId", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "The price quote line for which to delete purchase currency information")]
        public int? JobPriceActivityId { get; set; }
    }

    /// <summary>
    /// Updates the purchase currency information for a price quote line
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobPriceActivityRefreshPurchaseCurrencyInternalRequest : IReturnVoid
    {
        /// <summary>
        /// The activity line whose purchase currency data is refreshed; no response body is
        /// returned.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "The price quote line ID for which to update purchases")]
        public int Id { get; set; }
    }
    #endregion
    #region ------------------------------- PRICE VISUALIZATION -------------------------------------
    /// <summary>
    /// Gets a visualization for a price quote line for purchases, administration and price quote line
    /// </summary>
    [Route("/job/price/activity/visualization", Verbs = "GET", Summary = "Get a price quote visualization by ID")]
    public class JobPriceActivityVisualizationRequest : IReturn<DTO.Job.Price.JobPriceActivityVisualization>
    {
        /// <summary>
        /// Line id sent in the query string, since the route has no placeholder.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query",
            Description = "Line ID for which to get visualization data")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets a visualization for a price quote
    /// </summary>
    [Route("/job/price/{PriceId}/activities/visualization", Verbs = "GET", Summary = "Get all price quote lines by a price quote ID")]
    public class JobPriceActivityVisualizationsRequest : IReturn<List<DTO.Job.Price.JobPriceActivityVisualization>>
    {
        /// <summary>
        /// Path-bound quote id; the response holds one visualization for each line of that quote.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
            Description = "The Price id of the price header you wish to get activities for")]
        public int PriceId { get; set; }
    }
    #endregion
    #region ------------------------------- APPROVERS -------------------------------------
    /// <summary>
    /// Gets a specific price header approver.
    /// </summary>
    [OpenApiExport]
    [Api("Get/delete a price header approver.")]
    [Route("/job/{JobId}/price/{PriceId}/approver/{Id}", Verbs = "GET, DELETE")]
    public class JobPriceApproverRequest : IReturn<DTO.Job.Price.JobPriceApprover>
    {
        /// <summary>
        /// Marked optional, but because the route has a {JobId} segment, a request matched through
        /// it always carries a value here.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "path", Description = "The Job id of the price header")]
        public int JobId { get; set; }

        /// <summary>
        /// Taken from the {PriceId} segment; GET and DELETE share this route and the same three
        /// ids.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "path", Description = "The Price id of the price header")]
        public int PriceId { get; set; }

        /// <summary>
        /// The approver record itself, from the {Id} segment at the end of the route.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "path", Description = "The id of the approver record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets all approvers for the specified price.
    /// </summary>
    [Route("/job/price/{PriceId}/approvers", Verbs = "GET", Summary = "Get all price header approvers.")]
    public class JobPriceApproversRequest : IReturn<List<DTO.Job.Price.JobPriceApprover>>
    {
        /// <summary>
        /// Path-bound quote id whose approvers are listed.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Path", Description = "The Price id of the price header")]
        public int PriceId { get; set; }

        /// <summary>
        /// A plain bool, so deleted approvers are left out unless the caller sends true.
        /// </summary>
        [ApiMember(Name = "Include deleted", IsRequired = false, DataType = "boolean",
            ParameterType = "Query", Description = "Allows return of deleted approvers")]
        public bool IncludeDeleted { get; set; }
    }

    /// <summary>
    /// Saves a price header approver.
    /// </summary>
    [OpenApiExport]
    [Api("Add a price header approver.")]
    [Route("/job/price/{PriceId}/approver", Verbs = "PUT")]
    public class JobPriceApproverAddRequest : IReturn<DTO.Job.Price.JobPriceApprover>
    {
        /// <summary>
        /// Obsolete and nullable: it can still be sent in the body, but C# callers get a warning,
        /// and the quote is named by PriceId alone.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "body", Description = "The Job id of the price header")]
        [Obsolete("No longer used, use PriceId instead.")]
        public int? JobId { get; set; }

        /// <summary>
        /// Taken from the {PriceId} route segment; it identifies the price header the approver is
        /// added to.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "path", Description = "The Price id of the price header")]
        public int PriceId { get; set; }

        /// <summary>
        /// The resource to add as approver; as a plain int it binds 0 if left out of the body.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "body", Description = "The id of the resource to add")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Gets all approvers for the specified job's prices.
    /// </summary>
    [Route("/job/{Id}/price/approvers", Verbs = "GET", Summary = "Get all approvers for all prices for current job")]
    public class JobPricesApproversRequest : IReturn<List<DTO.Job.Price.JobPriceApprover>>
    {
        /// <summary>
        /// The job id from the {Id} segment; approvers of all the job's price quotes come back in
        /// one list.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            Description = "The job id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets a detailed list of approvers for the specified job's prices.
    /// </summary>
    [Route("/job/{Id}/visualization/price/approvers", Verbs = "GET", Summary = "Get all approvers for all prices for current job")]
    public class JobPricesApproversVisualizationRequest : IReturn<List<DTO.Job.Price.JobPriceApproverVisualization>>
    {
        /// <summary>
        /// The job id from the {Id} segment, as in JobPricesApproversRequest, but the response
        /// holds the detailed visualization type.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            Description = "The job id")]
        public int Id { get; set; }

        /// <summary>
        /// A plain bool, so it is false when not sent. This flag is phrased as ignore while
        /// JobPriceApproversRequest uses include, so callers moving between the two must flip the
        /// sense.
        /// </summary>
        [ApiMember(Name = "IgnoreDeleted", IsRequired = true, DataType = "boolean",
            Description = "Get deleted approvers or not")]
        public bool IgnoreDeleted { get; set; }
    }
    #endregion
    #region ------------------------------- NOTES -------------------------------------
    /// <summary>
    /// Gets a list of notes that is connected to a job price.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/notes", Verbs = "GET", Summary = "Get all notes")]
    public class JobPriceNotesRequest : IReturn<List<DTO.Job.Price.JobPriceNote>>
    {
        /// <summary>
        /// Documented as a query parameter, but the route has a {JobId} segment, so the path
        /// supplies it.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The Job id of the price header")]
        public int JobId { get; set; }

        /// <summary>
        /// Likewise supplied by the {PriceId} segment of the route rather than the query string.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The price id of the price header")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// Gets, deletes or updates a note that is connected to a job price.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/note/{Id}", Verbs = "GET, DELETE, PATCH", Summary = "Get, delete or update a note from price")]
    public class JobPriceNoteRequest : IReturn<DTO.Job.Price.JobPriceNote>
    {
        /// <summary>
        /// Supplied by the {JobId} segment of the route shared by GET, DELETE and PATCH.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The Job id of the price header")]
        public int JobId { get; set; }

        /// <summary>
        /// Supplied by the {PriceId} segment of the shared route.
        /// </summary>
        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The price id of the price header")]
        public int PriceId { get; set; }

        /// <summary>
        /// Marked optional, but the route ends in an {Id} segment, so a matched request always
        /// names the note.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The id of the price note")]
        public int Id { get; set; }

        /// <summary>
        /// Used only by the PATCH verb of the shared route, where each key and each value is a
        /// string; GET and DELETE calls have no use for it.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Gets the entities template notes.
    /// </summary>
    [Route("/job/price/notes/template", Verbs = "GET", Summary = "Get all template notes for price quotes")]
    public class JobPriceNoteTemplatesRequest : IReturn<IEnumerable<DTO.Job.Price.TemplateNotes>>
    {
    }
    #endregion  
}
