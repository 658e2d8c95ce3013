using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Helpers
{
    /// <summary>
    /// Retries an async call a few times (declared nowhere in the first commit; written from its caller, 061's
    /// LicenseServerAccessor: <c>RetryManager.RetryAsync(() => url.PostJsonToUrlAsync(json), 3, 1000)</c>, "each post gets
    /// three attempts one second apart").
    /// </summary>
    public static class RetryManager
    {
        /// <summary>
        /// Runs <paramref name="action"/> up to <paramref name="attempts"/> times, waiting
        /// <paramref name="delayMilliseconds"/> between attempts; the last attempt's exception is rethrown.
        /// </summary>
        public static async Task<T> RetryAsync<T>(Func<Task<T>> action, int attempts, int delayMilliseconds)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            if (attempts < 1) throw new ArgumentOutOfRangeException(nameof(attempts));

            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    return await action().ConfigureAwait(false);
                }
                catch (Exception) when (attempt < attempts)
                {
                    await Task.Delay(delayMilliseconds).ConfigureAwait(false);
                }
            }
        }
    }
}
