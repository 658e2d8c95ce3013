/*
 * Turns per-day time-entry and whereabout totals into one MissingTimeTracking per employee, in
 * order of first appearance. Each one lists the days on which the employee's logged time exceeds
 * their whereabout hours.
 */
namespace WorkBook.Settings.BusinessModel;

public class MissingTimeTracking
{
    public int EmployeeId { get; set; }
    public int CompanyId { get; set; }
    public List<MissingDateAndHours> MissingDateAndHours { get; set; }

    public static IReadOnlyList<MissingTimeTracking> GenerateMissingTimeTrackings(IReadOnlyCollection<TimeEntryAndWhereaboutHours> list)
    {
        List<MissingTimeTracking> missingTimeTrackings = [];
        foreach (var item in list)
        {
            // For TimeEntryHours 8 and WhereaboutHours 6 the day is reported with 2 hours. Zero or
            // negative differences are skipped, so an employee with none of these days never
            // appears.
            var missingHours = item.TimeEntryHours - item.WhereaboutHours;
            if (missingHours <= 0)
            {
                continue;
            }

            var existingRecord = missingTimeTrackings.Exists(x => x.EmployeeId == item.EmployeeId);
            if (!existingRecord)
            {
                // CompanyId is taken from the first qualifying item for that employee.
                missingTimeTrackings.Add(new MissingTimeTracking
                {
                    EmployeeId = item.EmployeeId,
                    CompanyId = item.CompanyId,
                    MissingDateAndHours = new List<MissingDateAndHours> { new() { Date = item.Date, Hours = missingHours } }
                });
            }
            else
            {
                var existingMissingTrackingRecord =
                    missingTimeTrackings.Single(x => x.EmployeeId == item.EmployeeId);
                existingMissingTrackingRecord.MissingDateAndHours.Add(new MissingDateAndHours
                {
                    Date = item.Date, Hours = missingHours
                });
            }
        }

        return missingTimeTrackings;
    }
}

public class MissingDateAndHours
{
    public DateTime Date { get; set; }
    public decimal Hours { get; set; }
}
