// Stand-in for ServiceStack's host delegates (no registry serves ServiceStack).
using System;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>
    /// Handles an exception a service threw; a non-null result is written as the response instead
    /// of the default error response.
    /// </summary>
    public delegate object HandleServiceExceptionDelegate(IRequest httpReq, object request, Exception ex);

    public delegate Task<object> HandleServiceExceptionAsyncDelegate(IRequest httpReq, object request, Exception ex);

    /// <summary>Handles an exception raised outside of a service (filters, binding, writing).</summary>
    public delegate void HandleUncaughtExceptionDelegate(IRequest httpReq, IResponse httpRes, string operationName, Exception ex);

    public delegate Task HandleUncaughtExceptionAsyncDelegate(IRequest httpReq, IResponse httpRes, string operationName, Exception ex);
}
