/*
 * Defines the approve and cancel-approval inputs once in an abstract base and exposes them two
 * ways: a public POST route and an in-process-only variant that adds extra switches.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[OpenApiExport]
public abstract class JobPriceApproveBaseRequest
{
    [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The price you wish to approve")]
    public int PriceId { get; set; }

    /// <summary>
    /// Nullable on purpose: per the description, null is what to send when cancelling approval, so
    /// pair it with Approve set to false.
    /// </summary>
    [ApiMember(Name = "NewStat", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The new status for the price quote (NULL if you wish to cancel approval)")]
    public int? NewStat { get; set; }

    [ApiMember(Name = "Approve", IsRequired = true, DataType = "boolean", ParameterType = "query", Description = "Approve if true, cancel approval if false")]
    public bool Approve { get; set; }

    /// <summary>
    /// Matters only when the quote is being cancelled while it is linked to a purchase order; unset
    /// or false makes that case fail instead of removing the link.
    /// </summary>
    [ApiMember(Name = "RemoveLinks", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If there is a link between PO and PQ and the status of PQ is being set to cancelled, if RemoveLinks is true the link will be deleted, otherwise will throw an error.")]
    public bool? RemoveLinks { get; set; }

    /// <summary>
    /// The job log type to write in place of the one the status change gives (enum JobPriceQuoteAndPriceLogType); 074's
    /// JobPriceService.17 rejects a value outside it.
    /// </summary>
    public int? ForcedJobLogType { get; set; }
}

[OpenApiExport]
[Route("/job/price/{PriceId}/approve", "POST", Summary = "Sets a new status on the selected price quote")]
public class JobPriceApproveRequest : JobPriceApproveBaseRequest, IReturnVoid;

/// <summary>
/// Restrict with AccessTo InProcess and VisibilityTo None lets only code inside the service process
/// send this request and keeps it out of the metadata pages.
/// </summary>
[Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
public class JobPriceApproveInternalRequest : JobPriceApproveBaseRequest, IReturnVoid
{
    [ApiMember(Name = "SkipSysvar1058", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If set, skips system variable 1058. Defaults to false.")]
    public bool? SkipSysvar1058 { get; set; }

    [ApiMember(Name = "ForcedJobLogType", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Forces the job log type as needed for approval, not available for cancellation. References enum 291.")]
    public int? ForcedJobLogType { get; set; }
}
