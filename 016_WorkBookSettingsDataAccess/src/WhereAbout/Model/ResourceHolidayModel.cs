/*
 * Maps resource holiday rows. The start and end dates may be null, and Deleted flags a row as
 * removed.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.WhereAbout.Model;

[Alias("RessFerie")]
internal class ResourceHolidayModel
{
    [Alias("RessID")]
    public int ResourceId { get; set; }

    [Alias("FerieBeginDate")]
    public DateTime? StartDate { get; set; }

    [Alias("FerieEndDate")]
    public DateTime? EndDate { get; set; }

    public bool Deleted { get; set; }

    public int? DayTypeId { get; set; }
}
