using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Tells how often should the schedule event be repeated
    /// </summary>
    public enum AgentScheduleRepeatLevel
    {
        /// <summary>
        /// Values start at 2 and skip 8, so 0, 1 and 8 match no member.
        /// </summary>
        Minute = 2,
        Hour = 3,
        Day = 4,
        Week = 5,
        Month = 6,
        Year = 7,
        OnlyOnce = 9,
        // Members the callers use that had no line here; each with a value of its own.
        EveryDays = 10,
        EveryHours = 11,
        EveryMinutes = 12,
        EveryMonth = 13,
        EveryWeeks = 14,
        EveryYear = 15,
        Once = 16,
        RegularIntervalAfterFinished = 17,
        RepeatInDays = 18,
        RepeatInHours = 19,
        RepeatInMinutes = 20,
        RepeatInMonths = 21,
        RepeatInWeeks = 22,
        RepeatInYears = 23
    }
}
