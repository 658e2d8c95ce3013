/*
 * Stores one hourly cost, sale price and profit target for an employee in EmpHrsPrice, each row
 * carrying the date from which it applies.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

[Alias("EmpHrsPrice")]
public class EmployeeHoursPrice
{
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("EmpId")]
    [ForeignKeyInformation(typeof(Employee), "Id")]
    public int EmployeeId { get; set; }
    public DateTime ValidFrom { get; set; }
    [Alias("HrsCost")]
    public decimal? HoursCost { get; set; }
    [Alias("ProfitTarget")]
    public decimal Profit { get; set; }
    [Alias("HrsSale")]
    public decimal? HoursSale { get; set; }
    [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
    public int? CurrencyId { get; set; }

    [Ignore]
    [IgnoreDataMember]
    public string Name { get; set; }
    public decimal? ICSale { get; set; }
}
