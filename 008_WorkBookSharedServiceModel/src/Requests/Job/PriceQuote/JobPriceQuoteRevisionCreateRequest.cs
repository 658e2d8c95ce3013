// using WorkBook.Utility.Abstractions.Interfaces.Http; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Interfaces.Http.Internal; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    using DTO.Job.Price;

    /// <summary>
    /// Public PUT contract that creates a revision from a source price quote and returns the new
    /// JobPrice. It carries only the source id, while the in-process variant below adds the callano
    /// flag.
    /// </summary>
    [OpenApiExport]
    [ServiceStack.Route("/job/pricequote/revision/create", Verbs = "PUT",
        Summary = "Creates a new price quote revision based on a given source price quote. " +
                  "This will transfer line-level links between the source price quote and any purchase orders. " +
                  "Only available to approved price quotes.")]
    public class JobPriceQuoteRevisionCreateRequest : ServiceStack.IReturn<JobPrice>
    {
        /// <summary>
        /// A plain int, so an omitted id arrives as 0; nothing in this type checks that the quote
        /// is approved.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PriceQuoteId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "The source price quote ID. Must be approved.")]
        public int PriceQuoteId { get; set; }
    }

    /// <summary>
    /// This can only be invoked in-process and does not appear in metadata. It carries the
    /// callano flag that the public contract lacks.
    /// </summary>
    [ServiceStack.Restrict(AccessTo = ServiceStack.RequestAttributes.InProcess,
        VisibilityTo = ServiceStack.RequestAttributes.None)]
    public class JobPriceQuoteRevisionCreateInternalRequest : ServiceStack.IReturn<JobPrice>
    {
        /// <summary>
        /// Matches the public request's PriceQuoteId, so mapping from the public request copies
        /// this value and then sets the flag.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PriceQuoteId", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The source price quote ID. Must be approved.")]
        public int PriceQuoteId { get; set; }
        /// <summary>
        /// When null, the duplication is not treated as a callano revision.
        /// </summary>
        [ServiceStack.ApiMember(Name = "IsCallaNoPriceQuoteRevision", IsRequired = false, DataType = "boolean",
            ParameterType = "Query",
            Description = "Signals if the duplication is a callano revision.")]
        public bool? IsCallaNoPriceQuoteRevision { get; set; }
    }

    /// <summary>
    /// In-process request, not listed in metadata, that returns a price quote's default VAT or tax
    /// rate; the nullable decimal lets the result be absent.
    /// </summary>
    [ServiceStack.Restrict(AccessTo = ServiceStack.RequestAttributes.InProcess,
        VisibilityTo = ServiceStack.RequestAttributes.None,
        VisibleLocalhostOnly = true)]
    public class JobPriceQuoteDefaultVATOrTaxRateInternalRequest : ServiceStack.IReturn<decimal?>
    {
        /// <summary>
        /// Always a price quote id, never an activity line id, which
        /// JobPriceQuoteInformationRequest also accepts.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The look-up ID in form of a price quote ID.")]
        public int Id { get; set; }

        /// <summary>
        /// Per the description, both null and false leave access checks skipped, and only true
        /// turns them on.
        /// </summary>
        [ServiceStack.ApiMember(Name = "ForceAccessChecks",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Skips access checks unless specifically specified.")]
        public bool? ForceAccessChecks { get; set; }
    }

    /// <summary>
    /// In-process request with no response body that switches a price quote to another VAT or tax
    /// method, optionally with a forced rate.
    /// </summary>
    [ServiceStack.Restrict(AccessTo = ServiceStack.RequestAttributes.InProcess,
        VisibilityTo = ServiceStack.RequestAttributes.None,
        VisibleLocalhostOnly = true)]
    public class JobPriceQuoteChangeVATOrTaxMethodInternalRequest : ServiceStack.IReturnVoid
    {
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Query", Description = "The look-up ID in form of a price quote ID.")]
        public int Id { get; set; }
        
        /// <summary>
        /// Codes come from the numbered enum in the description, and any int binds here.
        /// </summary>
        [ServiceStack.ApiMember(
            Name = "MethodId", IsRequired = true, DataType = "integer", Format = "int32",
            Description = "VAT/Tax method ID according to enum 1103.")]
        public int MethodId { get; set; }
        
        /// <summary>
        /// Null when no forced rate is sent, which keeps it distinct from a forced rate of 0.
        /// </summary>
        [ServiceStack.ApiMember(Name = "ForcedRate", DataType = "number", Format = "decimal", IsRequired = false,
            Description = "Forced VAT/Tax rate.")]
        public decimal? ForcedRate { get; set; }
        
        /// <summary>
        /// The same access-check switch as on the default-rate request above.
        /// </summary>
        [ServiceStack.ApiMember(Name = "ForceAccessChecks",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Skips access checks unless specifically specified.")]
        public bool? ForceAccessChecks { get; set; }
    }
}
