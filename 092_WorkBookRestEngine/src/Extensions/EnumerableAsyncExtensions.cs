namespace WorkBook.RestEngine.Extensions;

/// <summary>
/// Async selectors over in-memory lists (declared nowhere in the first commit; written from the module services' calls on
/// lists read from the database, e.g. 014 GeneralExportService and 029 ExpenseEntryService:
/// <c>await list.SelectAsync(async x => ...)</c>, whose results they return as List). It takes a List, not any sequence,
/// so that callers that also import 097's WorkBook.StorageProvider (whose SelectAsync takes any IEnumerable and returns
/// IList) still bind without ambiguity.
/// </summary>
public static class EnumerableAsyncExtensions
{
    /// <summary>
    /// Awaits the selector for each item in turn (so that calls sharing one database connection never overlap) and
    /// returns the results in the source order.
    /// </summary>
    public static async Task<List<TResult>> SelectAsync<TSource, TResult>(this List<TSource> source, Func<TSource, Task<TResult>> selector)
    {
        if (source == null) throw new ArgumentNullException(nameof(source));
        if (selector == null) throw new ArgumentNullException(nameof(selector));

        var results = new List<TResult>();
        foreach (var item in source)
        {
            results.Add(await selector(item).ConfigureAwait(false));
        }
        return results;
    }

    /// <summary>
    /// The same over any sequence (arrays of request DTOs handled one by one: <c>await requests.MapAsync(async x => await
    /// Patch(x))</c>); the results come back as a List in the source order.
    /// </summary>
    public static async Task<List<TResult>> MapAsync<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, Task<TResult>> selector)
    {
        if (source == null) throw new ArgumentNullException(nameof(source));
        return await source.ToList().SelectAsync(selector).ConfigureAwait(false);
    }

    /// <summary>
    /// The first item for which the async predicate gives true, or the default (015 DimensionService picks the first
    /// default whose employee the user may see: <c>await defaults.FirstOrDefaultAsync(async x => await Db.ExistsAsync(...))</c>).
    /// Items are tested one at a time, in order, and testing stops at the first match.
    /// </summary>
    public static async Task<TSource> FirstOrDefaultAsync<TSource>(this IEnumerable<TSource> source, Func<TSource, Task<bool>> predicate)
    {
        if (source == null) throw new ArgumentNullException(nameof(source));
        if (predicate == null) throw new ArgumentNullException(nameof(predicate));

        foreach (var item in source)
        {
            if (await predicate(item).ConfigureAwait(false))
                return item;
        }
        return default;
    }
    /// <summary>
    /// Awaits every task of the sequence (055 TaskRecurrenceService removes its bookings so:
    /// <c>await bookings.Select(x => ...).WhenAllAsync()</c>). A lazy sequence is awaited item by item as it is
    /// enumerated, so that calls sharing one database connection never overlap.
    /// </summary>
    public static async Task WhenAllAsync(this IEnumerable<Task> tasks)
    {
        if (tasks == null) throw new ArgumentNullException(nameof(tasks));
        foreach (var task in tasks)
        {
            await task.ConfigureAwait(false);
        }
    }
}
