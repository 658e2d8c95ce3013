using System;

namespace WorkBook.Client.Views.TimeAndExpense.Entities
{
    /// <summary>
    /// One week of the time sheet popup's copy-week list (TimeSheetPopup): its week number, its Monday and the date range
    /// the list shows (TimesheetString). Written from its caller (no file of the first commit holds it).
    /// </summary>
    public class TimeSheet
    {
        public int Week { get; set; }

        public DateTime Monday { get; set; }

        public string TimesheetString { get; set; }
    }
}
