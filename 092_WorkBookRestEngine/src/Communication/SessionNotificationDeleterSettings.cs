/*
 * Holds the retry policy injected for session notification deletes, plus the constants the delete
 * strategy reads: log messages, the lock timeout and the batch size. The strategy also uses the
 * batch size to tell a full batch, which triggers another query.
 */
using Polly.Retry;

namespace WorkBook.RestEngine.Communication;

public class SessionNotificationDeleterSettings
{
    public const string UnhandledException = "Unhandled exception when deleting session notifications";
    public const string SqlLockTimeout = "Lock timeout when deleting session notifications after 3 retries";
    public const string SqlDeadlock = "Deadlock when deleting session notifications after 3 retries";

    public const int DeleteCount = 1000;
    public const int LockTimeoutMs = 1000;

    public readonly AsyncRetryPolicy SqlExceptionPolicy;

    public SessionNotificationDeleterSettings(AsyncRetryPolicy sqlExceptionPolicy)
    {
        SqlExceptionPolicy = sqlExceptionPolicy;
    }
}
