/*
 * Deletes the notifications attached to a set of sessions and returns the deleted rows. Session
 * ids are split into chunks of 1000. Each chunk is deleted repeatedly, in batches of up to 1000
 * rows, with one SQL statement that also outputs the removed rows. A retry policy repeats the
 * whole pass on lock timeout or deadlock errors. Any error that remains is logged and swallowed,
 * so callers receive whatever was collected.
 */
using Polly;
using Microsoft.Extensions.Logging;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.RestEngine.Communication
{
    /// <summary>
    /// Helper class to delete all notifications for the given sessions
    /// </summary>
    public class SessionNotificationDeleter : ISessionNotificationDeleter
    {
        /// <summary>
        /// Retries twice, waiting 1 second and then 2 seconds, only for SQL Server errors 1222
        /// (lock timeout) and 1205 (deadlock). Other exceptions pass straight through.
        /// </summary>
        private readonly Polly.Retry.AsyncRetryPolicy _sqlExceptionPolicy;


        /// <summary>
        /// Upper bound both for the session ids in one statement and for the rows deleted per
        /// statement.
        /// </summary>
        private const int DeleteCount = 1000;
        private const int LockTimeoutMs = 1000;
        private const int SqlLockTimeoutErrorNumber = 1222;
        private const int SqlDeadlockErrorNumber = 1205;
        private readonly IDbConnector _dbConnector;
        private readonly Microsoft.Extensions.Logging.ILogger<SessionNotificationDeleter> _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionNotificationDeleter"/> class.
        /// </summary>
        public SessionNotificationDeleter(IDbConnector dbConnector, Microsoft.Extensions.Logging.ILogger<SessionNotificationDeleter> logger
            )
        {
            _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            
            _sqlExceptionPolicy = Polly
                .Policy
                .Handle<Microsoft.Data.SqlClient.SqlException>(x =>
                {
                    return x.Number == SqlLockTimeoutErrorNumber ||
                           x.Number == SqlDeadlockErrorNumber;
                })
                .WaitAndRetryAsync(2, x => TimeSpan.FromSeconds(x));
        }

        /// <summary>
        /// Gets all session notifications for the given sessions from database
        /// </summary>
        public async Task<IReadOnlyList<SessionNotificationVisualization>> GetSessionNotificationsFromDatabase(int[] workbookSessionIds)
        {
            // An empty array returns at once without touching the database; a null array throws on
            // Length.
            if (workbookSessionIds.Length == 0)
            {
                return Array.Empty<SessionNotificationVisualization>();
            }

            var notifications = new List<SessionNotificationVisualization>();

            //We only delete 1000 per loop but make sure we delete all
            await DeleteAndReturnNotifications(workbookSessionIds, notifications);

            return notifications;
        }

        /// <summary>
        /// Deletes and fetches the Session Notifications temporarily assigned to the given sessions
        /// </summary>
        private async Task DeleteAndReturnNotifications(int[] sessionIds, List<SessionNotificationVisualization> notifications)
        {
            int count = 0;

            try
            {
                // A retry reruns the loop from the first chunk. Rows already deleted stay in
                // notifications and cannot match again, so no row is added twice.
                await _sqlExceptionPolicy.ExecuteAsync(async () =>
                {
                    for (var i = 0; i < sessionIds.Length; i += DeleteCount)
                    {
                        // Chunk length: 2300 ids give chunks of 1000, 1000 and 300.
                        var c = Math.Min(DeleteCount, sessionIds.Length - i);

                        var buffer = new int[c];
                        Array.Copy(sessionIds, i, buffer, 0, c);

                        // A full batch may mean more rows remain, so deletion repeats until a
                        // batch comes back short. For example, 2500 matching rows give batches of
                        // 1000, 1000 and 500, while exactly 1000 needs one more call that returns
                        // 0.
                        do
                        {
                            var deleteddRows = await DeleteAndReturnNotifications(buffer, DeleteCount, LockTimeoutMs);
                            count = deleteddRows.Count;
                            notifications.AddRange(deleteddRows);

                        } while (count == DeleteCount);
                    }
                });
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions map to 0 and are logged as errors; none of these exceptions
                // is rethrown.
                var sqlErrorNumber = ex is Microsoft.Data.SqlClient.SqlException exc ? exc.Number : 0;

                switch (sqlErrorNumber)
                {
                    case SqlDeadlockErrorNumber:
                        _logger.LogWarning(ex, "Deadlock when deleting session notifications after 3 retries");
                        break;
                    case SqlLockTimeoutErrorNumber:
                        _logger.LogWarning(ex, "Lock timeout when deleting session notifications after 3 retries");
                        break;
                    default:
                        _logger.LogError(ex, "Unhandled exception when deleting session notifications");
                        break;
                }
            }
        }

        /// <summary>
        /// The batch size and lock timeout are explicit parameters. At most 1000 session ids are
        /// accepted per call.
        /// </summary>
        public virtual async Task<List<SessionNotificationVisualization>> DeleteAndReturnNotifications(int[] sessionids, int count, int lockTimeoutMs)
        {

            if (sessionids.Length > DeleteCount)
            {
                throw new ArgumentOutOfRangeException(nameof(sessionids), $@"More than {DeleteCount} is not supported");
            }

            //Use raw sql for performance
            var tableName = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions.GetQuotedTableName<SessionNotificationsDTO>();
            var sessionIdColumn = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions.GetQuotedColumnName<SessionNotificationsDTO>(x => x.WorkbookSessionId, true);


            // LOCK_TIMEOUT makes a blocked statement fail with 1222 after lockTimeoutMs instead of
            // waiting. READPAST skips rows locked by others, so those rows stay for a later call.
            // OUTPUT DELETED.* returns the removed rows from the same statement. The session ids
            // go in as a parameter for the IN list, while the two integers are written directly
            // into the text.
            var result = await _dbConnector.Db.SqlListAsync<SessionNotificationVisualization>($@"SET LOCK_TIMEOUT {lockTimeoutMs}
                               DELETE TOP ({count}) {tableName}
                               OUTPUT DELETED.*
                               FROM {tableName} WITH(READPAST)
                               WHERE {sessionIdColumn} IN (@SessionIds)", new { SessionIds = sessionids });

            return result;
        }
    }
}
