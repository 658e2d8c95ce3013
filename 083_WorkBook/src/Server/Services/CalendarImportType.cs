namespace WorkBook.Server.Services
{
    /// <summary>
    /// The employee's calendar import type (enum 762). The calendar agent (010 CalendarWorker)
    /// runs its Exchange provider for type 2; Password is an own value.
    /// </summary>
    public enum CalendarImportType
    {
        ExchangeActiveSync = 2,
        Password = 6
    }

    /// <summary>
    /// The employee's calendar import sync action. The calendar agent uses 1 (replace) and 6
    /// (create a test event); Sync and SyncToDestination are own values.
    /// </summary>
    public enum CalendarImportActionType
    {
        Sync = 2,
        SyncToDestination = 3
    }
}
