namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// How a finance administration row was last changed (its int UpdateType column); 031's report setups write Manual
    /// on a change a user makes. No file shows the ids: a value of its own.
    /// </summary>
    public static class FinanceAdministrationUpdateType
    {
        public const int Manual = 1;
    }
}
