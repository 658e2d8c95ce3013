using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.EconomyJedan.GLAccounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// Task recurrence settings
    /// </summary>
    [ServiceStack.RouteAttribute("/task/recurrence", Verbs = "PUT, POST", Summary = "Insert/update a task recurrence record")]
    [ServiceStack.RouteAttribute("/task/recurrence", Verbs = "DELETE", Summary = "Delete a task recurrence record")]
    public class TaskRecurrence
    {
        /// <summary>
        /// Database-generated key, set by the database on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// TaskId has no ForeignKeyInformation here, unlike TaskRecurrenceBooking.TaskRecurrenceId.
        /// </summary>
        public int TaskId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        /// <summary>
        /// StartTime is a time of day, used together with FromDate and ToDate as the date range.
        /// </summary>
        public TimeSpan StartTime { get; set; }

        /// <summary>
        /// Hours as a decimal, so parts of an hour are allowed; 1.5 means 90 minutes.
        /// </summary>
        public decimal DurationHours { get; set; }

        /// <summary>
        /// Pattern number; the summaries below tie 2 to weekly, 3 to monthly by day, and 4 to
        /// monthly by weekday.
        /// </summary>
        public int RecurrencePattern { get; set; }

        public int RecurrenceInterval { get; set; }

        /// <summary>
        /// The days of the week (DayOfWeek numbers, comma separated) of a daily recurrence; empty: every day. 055's
        /// TaskRecurrenceService, the one reader, splits it so (it was a bool here, which no file read).
        /// </summary>
        public string DailyWeekdays { get; set; }

        /// <summary>
        /// Only for pattern 3, Monthly recurrence
        /// </summary>
        public int MonthlyDay { get; set; }

        /// <summary>
        /// Only for pattern 4, Monthly recurrence
        /// </summary>
        public int MonthlyWeekInterval { get; set; }

        /// <summary>
        /// Only for pattern 4, Monthly recurrence
        /// </summary>
        public int MonthlyWeekDay { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DayMon")]
        public bool WeeklyMonday { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DayTue")]
        public bool WeeklyTuesday { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DayWed")]
        public bool WeeklyWednesday { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DayThu")]
        public bool WeeklyThursday { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DayFri")]
        public bool WeeklyFriday { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DaySat")]
        public bool WeeklySaturday { get; set; }

        /// <summary>
        /// Only for pattern 2, Weekly recurrence
        /// </summary>
        [Alias("DaySun")]
        public bool WeeklySunday { get; set; }

        /// <summary>
        /// When true, the created bookings also carry time-sheet entries;
        /// TaskRecurrenceBooking.TimeSheet holds the flag for each booking.
        /// </summary>
        public bool AddTimeSheet { get; set; }

        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// The columns keep the Emp names; the aliases map them to resource-named properties.
        /// </summary>
        [Alias("CreateEmpId")]
        public int? CreateResourceId { get; set; }

        [Alias("UpdateEmpId")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Allow starting a recurrence during vacation. Overbooking is still prevented on vacation days.
        /// </summary>
        public bool AllowOverbooking { get; set; }

        /// <summary>
        /// Allow overlap (starting a recurrence while another recurrence is in progress)
        /// </summary>
        public bool AllowOverlap { get; set; }

        /// <summary>
        /// Internal flag, must be false when saving recurrence
        /// </summary>
        public bool BookingDone { get; set; }

        /// <summary>
        /// The number of days a recurrence spans at least for its bookings to be listed with LastRecordAmount (055's
        /// TaskRecurrenceService compares ToDate with FromDate plus it).
        /// </summary>
        public int LastRecordAmount { get; set; }
    }
}
