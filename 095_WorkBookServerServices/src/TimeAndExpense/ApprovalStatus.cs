namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// Approval status ids of the time and expense rows (list 491, as 008's API descriptions give it: 60 is Posted).
    /// The rows hold them as int columns, so these are int constants.
    /// </summary>
    public static class ApprovalStatus
    {
        public const int Posted = 60;
    }
}
