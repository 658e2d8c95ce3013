using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Enums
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
        OnlyOnce = 9
    }
}
