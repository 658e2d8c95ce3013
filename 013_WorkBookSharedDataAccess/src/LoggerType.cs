namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// What a generic log entry (<see cref="GenericLogDTO"/>) records of its item: the values are own
    /// (no file shows them); 058's ReminderService logs an Insert when a closure reminder becomes due.
    /// </summary>
    public enum LoggerType
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }
}
