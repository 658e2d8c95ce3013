using System.Data;
using ServiceStack.Data;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// Opens the named connection "ReusableTimerConnection" that the composition root (059) registers for timer work
    /// (092 webhooks; CommunicationNotifierQuerier opens it by the same name).
    /// </summary>
    public static class ReusableTimerConnectionExtensions
    {
        public const string ReusableTimerConnectionName = "ReusableTimerConnection";

        public static IDbConnection OpenReusableTimerConnection(this IDbConnectionFactory dbConnectionFactory) =>
            dbConnectionFactory.OpenDbConnection(ReusableTimerConnectionName);
    }
}
