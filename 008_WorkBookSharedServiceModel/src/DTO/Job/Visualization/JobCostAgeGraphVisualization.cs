/*
 * Declares the row shapes for job cost ageing and hour graphs. Each type pairs an id with dates
 * and amounts from one source, such as prices, schedules, time, materials, purchases, invoices,
 * open tasks or future bookings. Every attribute names its full ServiceStack namespace because the
 * file imports only System. Alias attributes map differing source columns onto shared AgeMonth and
 * Amount names, so several sources expose the same shape.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Visualization;

/// <summary>
/// This is the only type here without a PrimaryKey attribute. Each row spans AgeMonthStart to
/// AgeMonthEnd, and DataSource is an int whose values are not defined in this file.
/// </summary>
public class JobCostAgeGraphVisualization
{
    public int Id { get; set; }
    public int DataSource { get; set; }
    public DateTime AgeMonthStart { get; set; }
    public DateTime AgeMonthEnd { get; set; }
    public decimal Amount { get; set; }
}

public class JobCostAgePriceVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    public DateTime AgeMonthStart { get; set; }
    public DateTime AgeMonthEnd { get; set; }
    public decimal Amount { get; set; }
}

/// <summary>
/// Uses a start and end date instead of a single AgeMonth. Hours is required, while Sale may be
/// null.
/// </summary>
public class JobCostAgeScheduleVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public decimal Hours { get; set; }
    public decimal? Sale { get; set; }
}

public class JobCostAgeTimeVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    public DateTime AgeMonth { get; set; }
    public decimal Hours { get; set; }
    public decimal Sale { get; set; }
}

public class JobCostAgeMaterialsVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    public DateTime AgeMonth { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? Sale { get; set; }
}

public class JobCostAgePurchasesVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    public DateTime AgeMonth { get; set; }
    public decimal? Amount { get; set; }
}

/// <summary>
/// TypeId holds the invoice type as a number not defined in this file.
/// </summary>
public class JobCostAgeInvoiceVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    public DateTime AgeMonth { get; set; }
    public int TypeId { get; set; }
    public decimal? NetAmount { get; set; }
}

/// <summary>
/// AgeMonth reads the EndDate column, so open task rows are dated by their end date.
/// </summary>
public class JobCostAgeNonCompletedTasksVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    [ServiceStack.DataAnnotations.Alias("EndDate")]
    public DateTime AgeMonth { get; set; }
    public decimal? Amount { get; set; }
}

public class JobCostAgeFutureBookingsVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    public int Id { get; set; }
    [ServiceStack.DataAnnotations.Alias("EndDate")]
    public DateTime AgeMonth { get; set; }
    public decimal? Amount { get; set; }
}

/// <summary>
/// RecId, PriceDate and TNum map to Id, AgeMonth and Amount.
/// </summary>
public class JobHoursPriceVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    [ServiceStack.DataAnnotations.Alias("RecId")]
    public int Id { get; set; }
    [ServiceStack.DataAnnotations.Alias("PriceDate")]
    public DateTime AgeMonth { get; set; }
    [ServiceStack.DataAnnotations.Alias("TNum")]
    public decimal? Amount { get; set; }
}

/// <summary>
/// RegDate maps to AgeMonth and RegHrs to Amount, giving the same shape as the price rows.
/// </summary>
public class JobHoursCostVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    [ServiceStack.DataAnnotations.Alias("RecId")]
    public int Id { get; set; }

    [ServiceStack.DataAnnotations.Alias("RegDate")]
    public DateTime AgeMonth { get; set; }

    [ServiceStack.DataAnnotations.Alias("RegHrs")]
    public decimal? Amount { get; set; }
}

/// <summary>
/// Id comes from TaskId, so there is one row per task, dated by EndDate, with Hrs as Amount.
/// </summary>
public class JobHoursNonCompletedVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    [ServiceStack.DataAnnotations.Alias("TaskId")]
    public int Id { get; set; }

    [ServiceStack.DataAnnotations.Alias("EndDate")]
    public DateTime AgeMonth { get; set; }

    [ServiceStack.DataAnnotations.Alias("Hrs")]
    public decimal? Amount { get; set; }
}

/// <summary>
/// Same mapping as the non-completed type, except that Amount has no alias and reads a column of
/// that name.
/// </summary>
public class JobHoursFutureBookingsVisualization
{
    [ServiceStack.DataAnnotations.PrimaryKey]
    [ServiceStack.DataAnnotations.Alias("TaskId")]
    public int Id { get; set; }

    [ServiceStack.DataAnnotations.Alias("EndDate")]
    public DateTime AgeMonth { get; set; }
    public decimal? Amount { get; set; }
}
