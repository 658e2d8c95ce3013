/*
 * Carries one row of the JobAdjustmentView view: an adjustment on a job with its customer, split
 * amounts, type, approval state, creator, source reference and journal numbers. Alias attributes
 * bind renamed properties to the view's columns.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

[Alias("JobAdjustmentView")]
public class JobAdjustmentVisualization
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("AdjustmentId")]
    public int Id { get; set; }

    [Alias("JobID")]
    [ForeignKeyInformation(typeof(Job), foreignKey: nameof(Job.Id))]
    public int JobId { get; set; }
    public string? JobName { get; set; }

    [PrimaryKey]
    [AutoIncrement]
    [ForeignKeyInformation(typeof(Customer), foreignKey: nameof(Customer.Id))]
    public int CustomerId { get; set; }
    public string? CustomerName { get; set; }
    public DateTime AdjustmentDate { get; set; }
    public string? CurrencyCode { get; set; }

    /// <summary>
    /// The aliases carry the view's own column names, which differ in spelling from the property
    /// names. Renaming a property keeps the mapping intact, but changing an alias does not.
    /// </summary>
    [Alias("TimeAmout")]
    public decimal? TimeAmount { get; set; }
    public decimal? MaterialAmount { get; set; }

    [Alias("ExternalExpenceAmount")]
    public decimal? ExternalExpenseAmount { get; set; }
    /// <summary>
    /// TotalAmount is read from its own column and is not summed here from the three amounts.
    /// </summary>
    public decimal? TotalAmount { get; set; }

    [Alias("AdjustmentType")]
    public int Type { get; set; }
    public string? Comment { get; set; }

    [Alias("IsApproved")]
    public bool Approved { get; set; }

    [PrimaryKey]
    [AutoIncrement]
    public int? ApprovedResourceId { get; set; }
    public string? ApprovedResourceName { get; set; }

    [Alias("SourceRefId")]
    public int? SourceReferenceId { get; set; }

    [Alias("SourceDescr")]
    public string? SourceDescription { get; set; }
    public DateTime? ApprovedDate { get; set; }
    public int? CreatedResouceId { get; set; }
    public string? CreatedResouceName { get; set; }
    public int? RetainerId { get; set; }
    [Alias("PartInvoiceNumber")]
    public string? PartialInvoiceNumber { get; set; }
    public DateTime PostDate { get; set; }

    /// <summary>
    /// JournalNumber is required, while DisplayJournalNumber, read from JournNoDisplay, may be
    /// null.
    /// </summary>
    [Alias("JournNo")]
    public int JournalNumber { get; set; }

    [Alias("JournNoDisplay")]
    public int? DisplayJournalNumber { get; set; }
    /// <summary>
    /// ApprovalStatus is a plain int kept alongside the Approved flag and RejectDate. No mapping
    /// between them is defined here.
    /// </summary>
    public int ApprovalStatus { get; set; }
    public DateTime? RejectDate { get; set; }

    public string? AdjustmentTypeTooltip { get; set; }
}
