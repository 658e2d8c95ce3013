namespace WorkBook.Shared.DataAccess.Enums
{
    /// <summary>
    /// What was done to a row, as its UpdateType column keeps it (031's report setups write Insert on a new or
    /// copied setup and Update on a patch). No file shows the ids; values of their own, as the job log's.
    /// </summary>
    public enum EUpdateType
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }
}
