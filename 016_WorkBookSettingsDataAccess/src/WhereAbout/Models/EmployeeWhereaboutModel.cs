/*
 * Maps stored employee whereabout entries. Each entry has a from/to range, a where-type, a
 * comment, an all-day flag, an optional time-zone offset and last-update audit fields.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

/// <summary>
/// The attribute names the two audit properties, LastUpdateResourceId and LastUpdateDate.
/// </summary>
[Alias("EmployeeWhereAbout")]
[UpdateResourceAndDate("LastUpdateResourceId", "LastUpdateDate")]
public class EmployeeWhereaboutModel
{
    /// <summary>
    /// The database assigns this Id on insert. AddNewWhereaboutCommandHandler reads it back after
    /// the save.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(EmployeeModel))]
    public int EmployeeId { get; set; }

    [Alias("FromDate")]
    public DateTime From { get; set; }

    [Alias("ToDate")]
    public DateTime To { get; set; }

    [Alias("WhereTypeId")]
    public int WhereType { get; set; }

    public string Comment { get; set; }

    public bool AllDay { get; set; }

    public DateTime? LastUpdateDate { get; set; }

    [ForeignKeyInformation(typeof(ResourceModel))]
    public int? LastUpdateResourceId { get; set; }

    public int? TzOffset { get; set; }
}
