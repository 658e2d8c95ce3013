/*
 * Marks the current request as in-process while an async action runs, and clears the mark
 * afterwards unless it was already set. Only the call that set the flag clears it, so nested calls
 * leave an outer caller's mark in place.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.RestEngine.ServiceTools;

public partial class RunInProcessExecutor : IRunInProcessExecutor
{
    private IRequestProvider _requestProvider;

    public RunInProcessExecutor(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
    }
    
    /// <summary>
    /// Wraps the void action in the generic overload, which returns a null result.
    /// </summary>
    public async Task RunInProcessAsync(Func<Task> action)
    {
        await RunInProcessAsync(async () =>
        {
            await action();
            return null as object;
        });
    }

    public async Task<T> RunInProcessAsync<T>(Func<Task<T>> action)
    {
        // The prior state is recorded here so that the finally block releases the flag only if
        // this call set it.
        var wasInProcess = _requestProvider.Request.IsInProcessRequest();
        if (!wasInProcess)
        {
            _requestProvider.Request.SetInProcessRequest();
        }

        // The release below runs whether or not the action throws.
        try
        {
            return await action();
        }
        finally
        {
            if (!wasInProcess)
            {
                _requestProvider.Request.ReleaseIfInProcessRequest();
            }
        }
    }

    /// <summary>
    /// Hands the current request to InProcessScope and returns its disposable.
    /// </summary>
    public IDisposable RunInProcessScope()
    {
        return InProcessScope(_requestProvider.Request);
    }
}
