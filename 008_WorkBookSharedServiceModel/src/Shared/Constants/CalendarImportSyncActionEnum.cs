namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// A resource's calendar synchronisation action (CalendarImportSyncAction of the resource), as 047's
    /// CalendarImportSynchronizationService reads it: export, import, both, or import with updates. The service skips
    /// the values 0 (none), 4 and 6 (the calendar agents' reset and test appointment); no file shows the others (own
    /// values).
    /// </summary>
    public enum CalendarImportSyncActionEnum
    {
        CalendarExportImport = 1,
        CalendarImport = 2,
        CalendarExport = 3,
        CalendarImportUpdate = 5
    }
}
