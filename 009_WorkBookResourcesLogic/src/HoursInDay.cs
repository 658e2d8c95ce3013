namespace WorkBook.Resources.Logic;

/// <summary>
/// Total available hours for one date, with a flag for non-working days.
/// </summary>
public struct HoursInDay
{
    public DateTime Date { get; set; }
    public decimal Hours { get; set; }
    public bool IsOffDay { get; set; }
}
