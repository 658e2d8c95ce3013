/*
 * Holds a value that is either given up front or loaded by an async function on first request and
 * then returned from cache.
 */
using System;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel.Shared.Exceptions;

namespace FennoRel.FinanceAdministration.Logic.Shared;

public class WbLazyAsync<T> where T : class
{
    private bool _populatedValue;

    public WbLazyAsync(Func<Task<T>> getValue)
    {
        // A null loader is rejected here rather than failing on the first GetValueAsync call.
        if (getValue == null)
        {
            throw new ValidationException("Cannot provide getValue function to WbLazyAsync that is null.");
        }

        GetValueAsyncMethod = getValue;
    }

    public WbLazyAsync(T value)
    {
        Value = value;
        _populatedValue = true;
    }

    private T Value { get; set; }
    private Func<Task<T>> GetValueAsyncMethod { get; set; }

    private async Task<T> GetValueOrPopulateValueIfNotCached()
    {
        // The flag marks the cache instead of a null check, so a loader that returns null still
        // runs only once.
        if (_populatedValue) return Value;
        Value = await GetValueAsyncMethod.Invoke();
        _populatedValue = true;
        return Value;
    }

    public bool PopulatedValue => _populatedValue;

    public async Task<T> GetValueAsync() => await GetValueOrPopulateValueIfNotCached();
}
