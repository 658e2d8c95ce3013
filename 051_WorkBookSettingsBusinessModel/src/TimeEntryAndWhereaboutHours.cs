/*
 * Holds one employee's time-entry and whereabout hour totals for a date, as read by
 * GenerateMissingTimeTrackings.
 */
namespace WorkBook.Settings.BusinessModel;

public class TimeEntryAndWhereaboutHours
{
    public int EmployeeId { get; set; }
    
    public int CompanyId { get; set; }
    
    public DateTime Date { get; set; }
    
    public decimal TimeEntryHours { get; set; }
    
    public decimal WhereaboutHours { get; set; }
}
