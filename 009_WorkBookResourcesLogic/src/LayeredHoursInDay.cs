/*
 * A mutable value type holding one day's hours at eight booking layers, from ideal and normal
 * through flex percentages to 24 hours and unlimited, plus an off-day flag.
 */
namespace WorkBook.Resources.Logic;

public struct LayeredHoursInDay
{
    public DateTime Date { get; set; }
    public decimal HoursIdeal { get; set; }
    public decimal HoursNormal { get; set; }
    public decimal HoursFlex25 { get; set; }
    public decimal HoursFlex50 { get; set; }
    public decimal HoursFlex75 { get; set; }
    public decimal HoursFlex100 { get; set; }
    public decimal Hours24 { get; set; }
    public decimal HoursUnlimited { get; set; }
    public bool IsOffDay { get; set; }

    public decimal Hours(int bookingLevel)
    {
        // Level 1 maps to HoursIdeal and so on up to level 8 for HoursUnlimited; for example,
        // level 4 returns HoursFlex50. Any other level, including 0 or a negative value, returns 0
        // rather than throwing, so callers cannot tell an unknown level from a day with no hours.
        switch (bookingLevel)
        {
            case 1:
                return HoursIdeal;
            case 2:
                return HoursNormal;
            case 3:
                return HoursFlex25;
            case 4:
                return HoursFlex50;
            case 5:
                return HoursFlex75;
            case 6:
                return HoursFlex100;
            case 7:
                return Hours24;
            case 8:
                return HoursUnlimited;
            default:
                return 0;
        }
    }
}
