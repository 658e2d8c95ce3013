/*
 * Resolves a ServiceStack request in the current process through the injected PelreTiaResolver,
 * after first asking the connection reuser to reuse the connection.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class Resolver
{
    private readonly PelreTiaResolver _workbookResolver;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly IConnectionReuser _connectionReuser;

    public Resolver(PelreTiaResolver workbookResolver, IRunInProcessExecutor runInProcessExecutor, IConnectionReuser connectionReuser)
    {
        _workbookResolver = workbookResolver;
        _runInProcessExecutor = runInProcessExecutor;
        _connectionReuser = connectionReuser;
    }

    public Task<T> ResolveAsync<T>(IReturn<T> request, string verb)
    {
        // Runs before the request is dispatched, so the reuse request is already made when the
        // inner resolver executes inside the in-process executor.
        _connectionReuser.ReuseConnection();
        return _runInProcessExecutor.RunInProcessAsync(() => _workbookResolver.ResolveAsync(request, verb));
    }
}
