/*
 * Maps the whereabout-type table: company, title, colour, active flag, time-tracking options, time
 * interval and display order. The Id is auto-increment and the company is stored in CompId.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

[Alias("WhereAbout")]
public class WhereAboutModel
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("CompId")]
    public int CompanyId { get; set; }

    public string Title { get; set; }

    public string Color { get; set; }

    public bool Active { get; set; }

    public bool RecordHoursRequired { get; set; }

    public bool TimeTrackingCalculations { get; set; }

    public int TimeInterval { get; set; }

    public int Order { get; set; }

    public bool IncludeInTimeTrackingCalculations { get; set; }
}
