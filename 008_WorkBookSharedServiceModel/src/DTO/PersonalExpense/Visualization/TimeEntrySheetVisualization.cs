namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    /// <summary>
    /// One row of fnTimeEntryResourceSheetView (time entry sheet per task and day of a resource).
    /// Holds the columns that the time entry visualization service reads.
    /// </summary>
    public class TimeEntrySheetVisualization
    {
        public int ResourceId { get; set; }
        public int TaskId { get; set; }
        public int JobId { get; set; }
        public decimal? TaskHoursTimeRegistration { get; set; }
        public decimal? ActualHours { get; set; }
    }
}
