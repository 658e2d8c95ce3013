/*
 * Holds per-job retainer key figures for display. Stored properties carry quoted, booked, used,
 * invoiced and expense totals, and ForeignKeyInformation attributes link the ids to job, currency,
 * resource, company, department, project and client records. Five computed properties derive
 * remaining and overrun figures from those totals on every read. Each treats a missing input as
 * zero and returns null instead of zero, and four of them also return null instead of a negative
 * result. A second type keys per-task, per-resource used hours by a string built from both ids.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job;

public class ProjectRetainerKeyFiguresVisualization
{
    /// <summary>
    /// Id is both the primary key and the job's id, so there is one row per job.
    /// </summary>
    [Description("The job ID.")]
    [PrimaryKey]
    [ForeignKeyInformation(typeof(Job), foreignKey: nameof(Job.Id))]
    public int Id { get; set; }

    [Description("The users display currency.")]
    [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
    public int CurrencyId { get; set; }

    /// <summary>
    /// InvoicedRemaining compares this value with 3, together with ProjectIsMixedRetainer, to
    /// choose between the delivery-side and master-side formulas.
    /// </summary>
    [Description("Signals if the job is a master or delivery job.")]
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", WbEnumHeaders.ProjectRetainerJobType)]
    public int ProjectRetainerJobType { get; set; }

    public string JobReferenceKey { get; set; }

    [Description("The start date of the job.")]
    public DateTime StartDate { get; set; }

    [Description("The end date of the job.")]
    public DateTime EndDate { get; set; }

    [Description("The jobs project manager.")]
    [ForeignKeyInformation(typeof(Resource), foreignKey: nameof(Resource.Id))]
    public int ResponsibleId { get; set; }

    [ForeignKeyInformation(typeof(Company), foreignKey: nameof(Company.Id))]
    public int CompanyId { get; set; }

    [ForeignKeyInformation(typeof(Department), foreignKey: nameof(Department.Id))]
    public int CompanyDepartmentId { get; set; }

    [ForeignKeyInformation(typeof(CustomerProject), foreignKey: nameof(CustomerProject.Id))]
    public int ProjectId { get; set; }

    [ForeignKeyInformation(typeof(Customer), foreignKey: nameof(Customer.Id))]
    public int ClientId { get; set; }

    /// <summary>
    /// This flag has an effect only in InvoicedRemaining, where it is combined with
    /// ProjectRetainerJobType.
    /// </summary>
    public bool ProjectIsMixedRetainer { get; set; }

    [Description("Master job price quote total hours not yet tied to a delivery job (offset price quotes).")]
    public decimal? MasterJobPriceQuoteOriginalHours { get; set; }

    [Description("Master job price quote total amount not yet tied to a delivery job (offset price quotes).")]
    public decimal? MasterJobPriceQuoteOriginalAmount { get; set; }

    [Description("Master job price quote total hours, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? MasterJobPriceQuoteEstimatedHours { get; set; }

    [Description("Master job price quote total hour cost, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? MasterJobPriceQuoteEstimatedHoursCost { get; set; }

    [Description("Master job price quote total hour sale, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? MasterJobPriceQuoteEstimatedHoursSale { get; set; }

    [Description("Delivery job price quote total hours not yet tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteOriginalHours { get; set; }

    [Description("Delivery job price quote total amount not yet tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteOriginalAmount { get; set; }

    [Description("Delivery job price quote total hours, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteEstimatedHours { get; set; }

    [Description("Delivery job price quote total hour cost, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteEstimatedHoursCost { get; set; }

    [Description("Master job price quote total hour sale, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteEstimatedHoursSale { get; set; }

    /// <summary>
    /// The Scoped figures count scoped activities only. InvoicedRemaining subtracts the scoped
    /// original amount from the full one, and DeliveryPriceQuoteHoursRemainingScoped uses the
    /// scoped estimate.
    /// </summary>
    [Description("Delivery job price quote total hours, only counting scoped activities, not yet tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteOriginalHoursScoped { get; set; }

    [Description("Delivery job price quote total amount, only counting scoped activities, not yet tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteOriginalAmountScoped { get; set; }

    [Description("Delivery job price quote total hours, only counting scoped activities, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteEstimatedHoursScoped { get; set; }

    [Description("Delivery job price quote total hour cost, only counting scoped activities, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteEstimatedHoursCostScoped { get; set; }

    [Description("Master job price quote total hour sale, only counting scoped activities, incl. hours tied to a delivery job (offset price quotes).")]
    public decimal? DeliveryJobPriceQuoteEstimatedHoursSaleScoped { get; set; }

    [Description("The total amount invoiced internally.")]
    public decimal? InvoicedInternal { get; set; }

    [Description("The total amount invoiced externally.")]
    public decimal? InvoicedExternal { get; set; }

    [Description("The total sum of hours booked on the job.")]
    public decimal? HoursBooked { get; set; }

    [Description("The cost of the total sum of hours booked on the job.")]
    public decimal? HoursBookedCost { get; set; }

    [Description("The sale of the total sum of hours booked on the job.")]
    public decimal? HoursBookedSale { get; set; }

    [Description("The total sum of hours not booked on the job.")]
    public decimal? HoursNotBooked { get; set; }

    [Description("The total sum of hours remaining on the job on on-going tasks for resources still active on the tasks.")]
    public decimal? HoursBookedRemaining { get; set; }

    [Description("The total sum of hours used on the job.")]
    public decimal? HoursUsed { get; set; }

    [Description("The total sum of hours used on the job during the previous month.")]
    public decimal? HoursUsedPreviousMonth { get; set; }

    [Description("The total sum of hours used on the job during the current month.")]
    public decimal? HoursUsedCurrentMonth { get; set; }

    [Description("The total expense cost on the job.")]
    public decimal? TotalExpenseCost { get; set; }

    [Description("The total expense sale on the job.")]
    public decimal? TotalExpenseSale { get; set; }

    /// <summary>
    /// For a mixed-retainer job of type 3, the result is the delivery quote original amount minus
    /// its scoped part minus external invoicing. Otherwise it is the master quote original amount
    /// minus external invoicing. Example: delivery 1000, scoped 300 and invoiced 200 give 500,
    /// while on the master path 1000 and 200 give 800. Only an exact zero becomes null, so
    /// over-invoicing shows as a negative amount.
    /// </summary>
    [Description("The total remaining to be invoiced on the master job. Calculated based on the price quote amount and externally invoiced amount.")]
    public decimal? InvoicedRemaining
    {
        get
        {
            decimal? val = ProjectIsMixedRetainer && ProjectRetainerJobType == 3 ? (DeliveryJobPriceQuoteOriginalAmount ?? 0) - (DeliveryJobPriceQuoteOriginalAmountScoped ?? 0) - (InvoicedExternal ?? 0) : (MasterJobPriceQuoteOriginalAmount ?? 0) - (InvoicedExternal ?? 0);
            return val == 0 ? null : val;
        }
        // The setter discards any value, so a mapper or deserializer that writes this property
        // leaves the computed result unchanged.
        set { }
    }

    /// <summary>
    /// The result is estimated delivery hours minus hours used, e.g. 40 - 25 = 15. With 50 used,
    /// the result -10 becomes null, as does exactly zero, so the value is either positive or null.
    /// </summary>
    [Description("The total sum of unused hours on the delivery job. Calculated based on the estimated hours and hours used.")]
    public decimal? DeliveryPriceQuoteHoursRemaining
    {
        get
        {
            decimal? val = (DeliveryJobPriceQuoteEstimatedHours ?? 0) - (HoursUsed ?? 0);
            return val <= 0 ? null : val;
        }
        set { }
    }

    /// <summary>
    /// This subtracts the same HoursUsed as DeliveryPriceQuoteHoursRemaining, not a scoped hours
    /// figure. Example: a scoped estimate of 30 and 12 used give 18.
    /// </summary>
    [Description("The total sum of unused hours on the delivery job, only counting scoped activities. Calculated based on the estimated hours (scoped) and hours used.")]
    public decimal? DeliveryPriceQuoteHoursRemainingScoped
    {
        get
        {
            decimal? val = (DeliveryJobPriceQuoteEstimatedHoursScoped ?? 0) - (HoursUsed ?? 0);
            return val <= 0 ? null : val;
        }
        set { }
    }

    /// <summary>
    /// This follows the same rule as the delivery variant but against the master estimate: it is
    /// null once hours used reach or exceed the estimate.
    /// </summary>
    [Description("The total sum of unused hours on the master job. Calculated based on the estimated hours and hours used.")]
    public decimal? MasterPriceQuoteHoursRemaining
    {
        get
        {
            decimal? val = (MasterJobPriceQuoteEstimatedHours ?? 0) - (HoursUsed ?? 0);
            return val <= 0 ? null : val;
        }
        set { }
    }

    /// <summary>
    /// The result is hours used beyond hours booked, e.g. used 30 and booked 25 give 5. Used at or
    /// below booked gives null. A missing HoursBooked counts as zero, so then all used hours count
    /// as overrun.
    /// </summary>
    [Description("The total sum of overspend hours. Calculated based on the hours used and hours booked.")]
    public decimal? Overrun
    {
        get
        {
            decimal? val = (HoursUsed ?? 0) - (HoursBooked ?? 0);
            return val <= 0 ? null : val;
        }
        set { }
    }

}

/// <summary>
/// One row per task and resource pair.
/// </summary>
public class ProjectRetainerKeyFiguresTimeSpentVisualization
{
    /// <summary>
    /// Id is TaskId and ResourceId joined by an underscore, e.g. task 12 and resource 7 give
    /// "12_7". The empty setter ignores assigned values.
    /// </summary>
    public string Id { get { return TaskId.ToString() + "_" + ResourceId.ToString(); } set {} }

    [ForeignKeyInformation(typeof(Task.Task), foreignKey: nameof(Task.Task.Id))]
    public int TaskId { get; set; }

    [ForeignKeyInformation(typeof(Resource), foreignKey: nameof(Resource.Id))]
    public int ResourceId { get; set; }

    public decimal? HoursUsed { get; set; }
}
