/*
 * Maps each employee's current whereabout: start date, where-type and accessibility type.
 * EmployeeId is the primary key, so there is one row per employee.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.WhereAbout.Model;

[Alias("EmployeeCurrentWhereabout")]
public class EmployeeCurrentWhereaboutModel
{
    [Alias("EmployeeId")]
    [PrimaryKey]
    public int Id { get; set; }

    [Alias("FromDate")]
    public DateTime Date { get; set; }

    [Alias("WhereTypeId")]
    public int WhereType { get; set; }

    [Alias("AccessabilityTypeId")]
    public int AccessabilityType { get; set; }
}
