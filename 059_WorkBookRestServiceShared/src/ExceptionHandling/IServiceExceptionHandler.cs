using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.ExceptionHandling
{
    /// <summary>
    /// One step of the service exception pipeline (declared nowhere in the first commit; written from the handlers that
    /// implement it and HostExtensions.AddServiceExceptionHandler).
    /// </summary>
    public interface IServiceExceptionHandler : IMiddlewareAsync<ServiceExceptionHandlerContext>
    {
    }
}
