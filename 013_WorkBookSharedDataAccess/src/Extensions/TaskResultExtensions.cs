using System;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Written from its callers (045 ReportProfileService maps the rows it read into the result it returns); no file of
    /// the first commit declares it.
    /// </summary>
    public static class TaskResultExtensions
    {
        /// <summary>
        /// The value mapped by <paramref name="map"/>, as a completed task.
        /// </summary>
        public static Task<TResult> ToResultAsync<T, TResult>(this T value, Func<T, TResult> map) => Task.FromResult(map(value));
    }
}
