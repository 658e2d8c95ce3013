/*
 * Holds retainer-project figures for display in two shapes: a per-project summary of master and
 * delivery price quote amounts and hours, expenses and scheduled values, and a per-job row with
 * estimates, plans, expenses and invoicing. Every figure is nullable, so a value missing from the
 * source arrives as null rather than zero. The per-job type uses ServiceStack Alias attributes to
 * bind to the shorter column names given there, while the summary type binds by property name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Enums;
using ServiceStack.DataAnnotations;

/// <summary>
/// Per-project totals, where amounts and hours come in pairs for master price quotes, delivery
/// price quotes, expenses and scheduled work, alongside a single CurrencyCode.
/// </summary>
public class CustomerProjectVisualizationRetainerData
{
    public int? ProjectId { get; set; }
    public int? MasterJobId { get; set; }
    public string MasterJobName { get; set; }
    public decimal? MasterPQAmount { get; set; }
    public decimal? MasterPQHours { get; set; }
    public decimal? DeliveryPQAmount { get; set; }
    public decimal? DeliveryPQHours { get; set; }

    public decimal? ExpenseAmount { get; set; }
    public decimal? ExpenseHours { get; set; }

    public decimal? ScheduledAmount { get; set; }

    public decimal? SceduledHours { get; set; }
    public string CurrencyCode { get; set; }
}

public class CustomerProjectJobsVisualizationRetainerData
{
    /// <summary>
    /// JobId and JobStatusID are tagged with ForeignKeyInformation, pointing at Job.Id and
    /// JobStatus.Id respectively.
    /// </summary>
    [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
    public int? JobId { get; set; }

    public string JobName { get; set; }

    [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id))]
    public int? JobStatusID { get; set; }
    public bool? ProjectRetainerMasterJob { get; set; }
    public bool? ProjectRetainerDeliveryJob { get; set; }

    /// <summary>
    /// Each Alias names the column this property is read from and written to, so renaming the
    /// property keeps its binding, while changing the Alias moves it to another column.
    /// </summary>
    [Alias("EstMasterHrs")]
    public decimal? EstimatedMasterHours { get; set; }
    [Alias("EstDeliveryHrs")]
    public decimal? EstimatedDeliveryHours { get; set; }
    [Alias("HrsNotBooked")]
    public decimal? HoursNotBooked { get; set; }
    [Alias("EstMasterHrsCost")]
    public decimal? EstimatedMasterHoursCost { get; set; }
    [Alias("EstDeliveryHrsCost")]
    public decimal? EstimatedDeliveryHoursCost { get; set; }
    [Alias("EstMasterHrsSale")]
    public decimal? EstimatedMasterHoursSale { get; set; }
    [Alias("EstDeliveryHrsSale")]
    public decimal? EstimatedDeliveryHoursSale { get; set; }
    [Alias("PlanHrs")]
    public decimal? PlanHours { get; set; }
    /// <summary>
    /// These three properties have no Alias, so they bind to columns with the property's own name.
    /// </summary>
    public decimal? PlanHoursRemaining { get; set; }
    public decimal? PlanAmountCost { get; set; }
    public decimal? PlanAmountSale { get; set; }
    [Alias("ExpTimeHrs")]
    public decimal? ExpenseTimeHours { get; set; }
    [Alias("ExpTimeCost")]
    public decimal? ExpenseTimeCost { get; set; }
    [Alias("ExpTimeSale")]
    public decimal? ExpenseTimeSale { get; set; }
    [Alias("InvInternal")]
    public decimal? InvoicedInternal { get; set; }
    [Alias("InvExternal")]
    public decimal? InvoicedExternal { get; set; }
    [Alias("InvRemaining")]
    public decimal? InvoiceRemaining { get; set; }
    public string CurrencyCode { get; set; }
}
