using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.RestEngine.ServiceTools;

public partial class RunInProcessExecutor
{
    /// <summary>
    /// Scope form of RunInProcessAsync's marking: marks the request in-process unless it already is, and disposing the
    /// scope releases the marking only if this scope set it (so nested scopes leave it to the outermost one).
    /// </summary>
    public static IDisposable InProcessScope(IRequest request)
    {
        var wasInProcess = request.IsInProcessRequest();
        if (!wasInProcess)
        {
            request.SetInProcessRequest();
        }
        return new InProcessMarking(request, !wasInProcess);
    }

    private sealed class InProcessMarking : IDisposable
    {
        private IRequest _request;
        private readonly bool _release;

        public InProcessMarking(IRequest request, bool release)
        {
            _request = request;
            _release = release;
        }

        public void Dispose()
        {
            if (_release && _request != null)
            {
                _request.ReleaseIfInProcessRequest();
            }
            _request = null;
        }
    }
}
