/*
 * Declares twelve request types that share one shape: the Id of a record and a Changes map from an
 * int key to a DimensionValueChange. Each implements IDimensionEditCheckRequest, so code can read
 * Id and Changes without knowing the concrete type. Each also implements
 * IReturn<DimensionEditCheckResponse>, so every typed client call gets the same response type
 * back. ServiceStack picks a handler by the request's concrete type, so the class chosen, not any
 * field, marks which kind of record the edit check is for. None declares a Route, and every one is
 * hidden from the metadata listing.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// VisibilityTo = None hides the type from ServiceStack's metadata and API listing pages; no
    /// AccessTo is set here, so this attribute alone does not limit who may call it.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckActivityDefaultRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        /// <summary>
        /// Identifies the record whose dimension values are being changed; as a non-nullable int it
        /// reads 0 when the sender leaves it out.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Not initialized here, so it is null unless the sender sets it; being a Dictionary, each
        /// int key can appear at most once per request.
        /// </summary>
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckPipelineRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckJobRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckInvoiceRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckPriceRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckJobAdjustmentRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckCreditorInvoiceRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckFinanceJournalRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckFinancePostingRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckFinanceAccountDefaultRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckSubscriptionSetupRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckSubscriptionCustomerRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }
}
