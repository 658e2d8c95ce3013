namespace WorkBook.Configuration
{
    /// <summary>
    /// The day types of a scheduled task day that the week schedule's day type converter tells apart
    /// (WorkBook.Configuration.TaskDayType.X, written from its caller; no file of the first commit holds the namespace).
    /// Own values (no file shows them): the working day first, then the absence kinds, then the two weekend days.
    /// </summary>
    public enum TaskDayType
    {
        WorkDay = 0,
        Holiday = 1,
        SickLeave = 2,
        M = 3,
        Other = 4,
        Education = 5,
        Friday = 6,
        Saturday = 7
    }
}
