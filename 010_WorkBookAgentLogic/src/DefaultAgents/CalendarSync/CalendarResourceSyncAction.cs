// Written for the calendar sync (Worker, ProviderBase; the Worker names it without a using, so it stands in this
// namespace): the sync actions a resource's Ress.CalendarImportSyncAction (an int column) holds. Constants, not an enum: the Worker switches the int column on
// these names and sets it from them, while ProviderBase and the Gmail provider compare the same column with 4 (the
// clean-up) and Facade with 0 (none). 0 stops the sync (Facade skips the resource), 1 and 6 are the actions the
// older engine also knows (sync, one-off test appointment); the others follow in the Worker's order.
namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    public static class CalendarResourceSyncAction
    {
        public const int None = 0;

        public const int PushAndPull = 1;

        public const int PullOnly = 2;

        public const int PushOnly = 3;

        public const int PerformCleanup = 4;

        public const int ResetImportTable = 5;

        public const int InsertTestAppointment = 6;
    }

    /// <summary>
    /// The kinds of one-time tokens as the Worker writes them to OneTimeToken.TokenType (an int column): the agent login
    /// of the agents' TokenType.
    /// </summary>
    public static class OneTimeTokenType
    {
        public const int AgentLogin = (int)TokenType.AgentLogin;
    }
}
