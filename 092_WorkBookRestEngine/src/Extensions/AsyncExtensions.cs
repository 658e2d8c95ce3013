namespace WorkBook.RestEngine.Extensions;

/// <summary>
/// Runs async code from synchronous callers (declared nowhere in the first commit; written from UserSessionProvider's
/// synchronous session property).
/// </summary>
public static class AsyncExtensions
{
    /// <summary>
    /// Runs the async function on the thread pool and waits for its result, so that a synchronous caller on a thread with
    /// a synchronization context does not deadlock on continuations that need that context.
    /// </summary>
    public static T OffloadToThreadPool<T>(Func<Task<T>> asyncFunction)
    {
        if (asyncFunction == null) throw new ArgumentNullException(nameof(asyncFunction));
        return Task.Run(asyncFunction).GetAwaiter().GetResult();
    }
}
