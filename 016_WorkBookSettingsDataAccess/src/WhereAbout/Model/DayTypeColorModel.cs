/*
 * Maps the day-type colour table down to its day-type id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.WhereAbout.Model;

[Alias("DayTypeColor")]
internal class DayTypeColorModel
{
    [Alias("DayTypeId")]
    public int Id { get; set; }
}
