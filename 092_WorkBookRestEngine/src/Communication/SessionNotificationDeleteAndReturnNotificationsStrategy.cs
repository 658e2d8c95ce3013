/*
 * Deletes notifications for a set of session ids and appends the rows each delete returns to the
 * caller's list, running all the work under the settings' retry policy. Ids are sent in chunks,
 * and each chunk is queried again until a batch comes back short. Exceptions that escape the
 * policy are logged by SQL error number and not rethrown, so the list may hold only part of the
 * rows.
 */
using Microsoft.Data.SqlClient;
using Polly;
using ServiceStack.Logging;
using WorkBook.Shared.DataAccess.Communication;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.RestEngine.Communication;

public class SessionNotificationDeleteAndReturnNotificationsStrategy
{
    private readonly SessionNotificationDeleterSettings _settings;
    private readonly ISessionNotificationQuerier _sessionNotificationQuerier;
    private readonly ILog _logger;

    public SessionNotificationDeleteAndReturnNotificationsStrategy(ISessionNotificationQuerier sessionNotificationQuerier,
        ILog logger,
        SessionNotificationDeleterSettings settings)
    {
        _sessionNotificationQuerier = sessionNotificationQuerier;
        _settings = settings;
        _logger = logger;
    }
    public async Task DeleteAndReturnNotifications(int[] sessionIds,
       List<SessionNotificationVisualization> notifications)
    {
        int count = 0;

        try
        {
            // The policy wraps the whole loop, so a retry starts again from the first chunk, and
            // rows already added stay in the list.
            await _settings.SqlExceptionPolicy.ExecuteAsync(async () =>
            {
                // 1,000 limit on WHERE clause
                for (var index = 0; index < sessionIds.Length; index += 1000)
                {
                    // Example: 2,500 ids give chunks starting at 0, 1000 and 2000, with lengths
                    // 1000, 1000 and 500.
                    var length = Math.Min(1000, sessionIds.Length - index);
                    var buffer = new int[length];
                    Array.Copy(sessionIds, index, buffer, 0, length);
                    // A batch of exactly DeleteCount rows means more may remain for this chunk, so
                    // the call repeats; a smaller or empty batch ends it.
                    do
                    {
                        var results = await _sessionNotificationQuerier
                            .DeleteAndReturnNotifications(buffer, SessionNotificationDeleterSettings.DeleteCount, SessionNotificationDeleterSettings.LockTimeoutMs);
                        count = results.Count;
                        notifications.AddRange(results);
                    } while (count == SessionNotificationDeleterSettings.DeleteCount);
                }
            });
        }
        catch (Exception ex)
        {
            // Exceptions that are not SqlException keep 0 and fall to the default branch.
            int sqlErrorNumber = 0;
            if (ex is SqlException sqlException)
            {
                sqlErrorNumber = sqlException.Number;
            }
            switch (sqlErrorNumber)
            {
                // SQL Server error 1205 marks a deadlock victim and 1222 a lock request timeout.
                case 1205:
                    LogWarning(SessionNotificationDeleterSettings.SqlDeadlock, ex);
                    break;
                case 1222:
                    LogWarning(SessionNotificationDeleterSettings.SqlLockTimeout, ex);
                    break;
                default:
                    LogError(SessionNotificationDeleterSettings.UnhandledException, ex);
                    break;
            }
        }
    }

    public void LogWarning(string message, Exception ex)
    {
        _logger.Warn(message, ex);
    }

    public void LogError(string message, Exception ex)
    {
        _logger.Error(message, ex);
    }
}
