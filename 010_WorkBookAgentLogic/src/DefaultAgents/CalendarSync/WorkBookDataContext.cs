namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    using System.Data;

    /// <summary>
    /// The WorkBook data context.
    /// </summary>
    public class WorkBookDataContext : CalendarSyncDataClassesDataContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkBookDataContext"/> class.
        /// </summary>
        /// <param name="connection">The db connection.</param>
        public WorkBookDataContext(IDbConnection connection)
            : base(connection)
        {
            // Timeout in seconds: every query issued through this context may run up to five
            // minutes.
            this.CommandTimeout = 300;
        }
    }
}
