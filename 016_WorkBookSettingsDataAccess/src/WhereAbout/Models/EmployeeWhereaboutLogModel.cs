using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

/// <summary>
/// One change of a where-about entry (WhereaboutLogsQueryHandler joins it on EmployeeWhereaboutId). Written from that
/// handler; table and columns named as the where-about table's (EmployeeWhereAbout, FromDate, ToDate).
/// </summary>
[Alias("EmployeeWhereAboutLog")]
public class EmployeeWhereaboutLogModel
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(EmployeeWhereaboutModel))]
    public int EmployeeWhereaboutId { get; set; }

    public DateTime ChangeDate { get; set; }

    public int ChangeType { get; set; }

    public bool AllDay { get; set; }

    [Alias("FromDate")]
    public DateTime From { get; set; }

    [Alias("ToDate")]
    public DateTime To { get; set; }

    public int? TzOffset { get; set; }

    public string Comment { get; set; }
}
