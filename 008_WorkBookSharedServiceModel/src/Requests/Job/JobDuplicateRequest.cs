/*
 * Carries the options for copying an existing job through a PUT to /job/duplicate, and the typed
 * reply is a Job. Most switches are non-nullable bools, so any switch a client leaves out binds as
 * false and that part is not asked for. The price-update flags are nullable instead, which lets
 * the service apply its stated defaults when they are null. The sequence fields go with
 * JobDuplicateSequenceRequest, which reserves job numbers before this request is sent.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System;
using DTO.Job;

[Api("Duplicate job.")]
[Route("/job/duplicate", Verbs = WebRequestMethods.Http.Put, Summary = "Duplicate a job. Returns int JobId")]
public class JobDuplicateRequest : IReturn<Job>
{
    /// <summary>
    /// A plain int, so a value that is left out binds as 0, not null.
    /// </summary>
    [ApiMember(Name = nameof(OriginalJobId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true,
        Description = "Id for the job being duplicated")]
    public int OriginalJobId { get; set; }

    [ApiMember(Name = nameof(NewJobName), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "New job name")]
    public string NewJobName { get; set; }

    /// <summary>
    /// This and the Copy* switches that follow are plain bools: each is false unless the client
    /// sends true.
    /// </summary>
    [ApiMember(Name = nameof(IsBillable), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Is the duplicated job billabe?")]
    public bool IsBillable { get; set; }

    [ApiMember(Name = nameof(CopyDetailedDescription), ParameterType = "Query", DataType = "boolean",
        IsRequired = true, Description = "Copy job description?")]
    public bool CopyDetailedDescription { get; set; }

    [ApiMember(Name = nameof(CopySchedule), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Copy schedule?")]
    public bool CopySchedule { get; set; }

    [ApiMember(Name = nameof(CopyPriceQuote), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Copy price quotes?")]
    public bool CopyPriceQuote { get; set; }

    [ApiMember(Name = nameof(CopyInvoice), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Copy invoices?")]
    public bool CopyInvoice { get; set; }

    [ApiMember(Name = nameof(CopyPurchaseOrder), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Copy purchase orders?")]
    public bool CopyPurchaseOrder { get; set; }

    /// <summary>
    /// Read together with SequenceStart and SequenceEnd, which are nullable and stay null when no
    /// sequence is sent.
    /// </summary>
    [ApiMember(Name = nameof(CreateJobNumSequence), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Create a squence of new jobs?")]
    public bool CreateJobNumSequence { get; set; }

    /// <summary>
    /// Nullable, so null means no range start is given; with SequenceEnd it bounds the run of job
    /// numbers.
    /// </summary>
    [ApiMember(Name = nameof(SequenceStart), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "The id of the start of a job squence")]
    public int? SequenceStart { get; set; }

    [ApiMember(Name = nameof(SequenceEnd), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "The id of the end of a job squence")]
    public int? SequenceEnd { get; set; }

    [ApiMember(Name = nameof(SetCopyMark), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Set a mark for copied on new job?")]
    public bool SetCopyMark { get; set; }

    /// <summary>
    /// A required plain bool, unlike the nullable UpdatePrice* flags that follow.
    /// </summary>
    [ApiMember(Name = nameof(UpdateHourPrices), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Update resource hour prices?")]
    public bool UpdateHourPrices { get; set; }

    /// <summary>
    /// Nullable so the service can tell "not sent" (null, which its description says means true)
    /// from an explicit false; the next three flags follow the same pattern.
    /// </summary>
    [ApiMember(Name = nameof(UpdatePriceHours), IsRequired = false, DataType = "boolean", ParameterType = "Query",
        Description = "Update Hourly rate from the pricelist on the price quote. Defaults to true.")]
    public bool? UpdatePriceHours { get; set; }

    [ApiMember(Name = nameof(UpdatePriceMaterials), IsRequired = false, DataType = "boolean",
        ParameterType = "Query",
        Description = "Update Materials from the pricelist on the price quote. Defaults to true.")]
    public bool? UpdatePriceMaterials { get; set; }

    [ApiMember(Name = nameof(UpdatePriceProfitMargin), IsRequired = false, DataType = "boolean",
        ParameterType = "Query",
        Description = "Update Profit Margin from the pricelist on the price quote. Defaults to true.")]
    public bool? UpdatePriceProfitMargin { get; set; }

    [ApiMember(Name = nameof(UpdatePricePurchases), IsRequired = false, DataType = "boolean", ParameterType = "Query",
        Description = "Update Purchases from the pricelist on the price quote. Defaults to true.")]
    public bool? UpdatePricePurchases { get; set; }

    /// <summary>
    /// Also nullable, but its stated default is false, the reverse of the four flags above.
    /// </summary>
    [ApiMember(Name = nameof(UpdatePriceOnlyNullOrZero), IsRequired = false, DataType = "boolean",
        ParameterType = "Query", Description = "Only update if value is not null or 0. Defaults to false.")]
    public bool? UpdatePriceOnlyNullOrZero { get; set; }

    [ApiMember(Name = nameof(CopyTaskRes), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description =
            "Copy task resources?")]
    public bool CopyTaskRes { get; set; }

    [ApiMember(Name = nameof(CopyResHrs), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description =
            "Copy task resource hours?")]
    public bool CopyResHrs { get; set; }

    /// <summary>
    /// Goes with PlanStartDate below; that date is nullable, so null means no start date is sent.
    /// </summary>
    [ApiMember(Name = nameof(ActivatePlan), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Activate schedule?")]
    public bool ActivatePlan { get; set; }

    [ApiMember(Name = nameof(PlanStartDate), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Set the schedule start date")]
    public DateTime? PlanStartDate { get; set; }

    /// <summary>
    /// Copying the folder configuration and the briefing are further plain-bool switches, false
    /// when left out.
    /// </summary>
    [ApiMember(Name = nameof(CopyFolderConfiguration), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Copy the job folder configuration")]
    public bool CopyFolderConfiguration { get; set; }

    [ApiMember(Name = nameof(CopyBriefing), ParameterType = "Query", DataType = "boolean", IsRequired = true,
        Description = "Copy the job briefing?")]
    public bool CopyBriefing { get; set; }

    /// <summary>
    /// Nullable ints: null when no project or status is sent, which keeps it apart from an id of 0.
    /// </summary>
    [ApiMember(Name = nameof(ProjectId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "Id for the project")]
    public int? ProjectId { get; set; }

    [ApiMember(Name = nameof(SelectedStatusId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "Selected status Id")]
    public int? SelectedStatusId { get; set; }
}
