/*
 * Holds one year of monthly values for an employee in the ResourceMonthValue table, with one
 * nullable amount per month. The same class is the body of the PUT route that adds such a row.
 * ValueType selects what the twelve amounts represent, while CurrencyId and the approval fields
 * qualify them.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Resource;


[Route("/settings/employee/monthly", "PUT", Summary = "Add a new monthly value for employee")]
[Alias("ResourceMonthValue")]
public class EmployeeMonthlyTarget
{
    [Alias("RecordId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }
    [Alias("ResourceId")]
    [ForeignKeyInformation(typeof(Employee), "Id")]
    public int EmployeeId { get; set; }
    [Alias("YearNo")]
    public int YearNumber { get; set; }

    [Description("See enum 893 for valid values.")]
    public int ValueType { get; set; }
    public int CurrencyId { get; set; }
    public int ApprovalStatus { get; set; }
    public DateTime? ApprovalDate { get; set; }
    [Alias("M1")]
    public decimal? Month1 { get; set; }
    [Alias("M2")]
    public decimal? Month2 { get; set; }
    [Alias("M3")]
    public decimal? Month3 { get; set; }
    [Alias("M4")]
    public decimal? Month4 { get; set; }
    [Alias("M5")]
    public decimal? Month5 { get; set; }
    [Alias("M6")]
    public decimal? Month6 { get; set; }
    [Alias("M7")]
    public decimal? Month7 { get; set; }
    [Alias("M8")]
    public decimal? Month8 { get; set; }
    [Alias("M9")]
    public decimal? Month9 { get; set; }
    [Alias("M10")]
    public decimal? Month10 { get; set; }
    [Alias("M11")]
    public decimal? Month11 { get; set; }
    [Alias("M12")]
    public decimal? Month12 { get; set; }
}
