/*
 * Maps per-day time-registration summaries: registered hours and holiday hours for a resource on a
 * date. The rows are keyed by RecordId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Model;

[Alias("TimeRegDaySummaryList")]
public class TimeRegDaySummaryListModel
{
    [PrimaryKey]
    [Alias("RecordId")]
    public int Id { get; set; }

    /// <summary>
    /// EmpId is marked as a foreign key to the resource table.
    /// </summary>
    [Alias("EmpId")]
    [ForeignKeyInformation(typeof(ResourceModel))]
    public int ResourceId { get; set; }

    [Alias("RegDate")] public DateTime Date { get; set; }

    [Alias("RegHrs")] public decimal Hours { get; set; }

    public decimal HoursHoliday { get; set; }
}
