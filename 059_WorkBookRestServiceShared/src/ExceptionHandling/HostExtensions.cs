/*
 * Lets a host add exception handlers to one shared pipeline. The first call creates the pipeline,
 * registers it in the container and hooks a single async service exception handler into the host.
 * Later calls find the pipeline through TryResolve and only append to it, so handlers run in the
 * order they were added.
 */
using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.ExceptionHandling
{
    public static class HostExtensions
    {
        public static void AddServiceExceptionHandler(this ServiceStackHost host, IServiceExceptionHandler handler)
        {
            ResolveServiceExceptionHandlingPipeline(host).AddComponent(handler);
        }

        private static ServiceExceptionHandlingPipeline ResolveServiceExceptionHandlingPipeline(ServiceStackHost host)
        {
            var pipeline = host.Container.TryResolve<ServiceExceptionHandlingPipeline>();
            if (pipeline != null)
            {
                return pipeline;
            }

            return RegisterServiceExceptionHandler(host);
        }

        private static ServiceExceptionHandlingPipeline RegisterServiceExceptionHandler(ServiceStackHost host)
        {
            var pipeline = new ServiceExceptionHandlingPipeline();
            host.Register(pipeline);
            // Each exception builds a fresh context. The session is read with an as-cast, so
            // UserSession is null when the session is not a WorkBookUserSession, and whatever
            // Result the handlers leave is returned to the host.
            host.ServiceExceptionHandlersAsync.Add(async (httpReq, request, exception) =>
            {
                var context = new ServiceExceptionHandlerContext
                {
                    HttpRequest = httpReq,
                    Request = request,
                    Exception = exception,
                    UserSession = await httpReq.GetSessionAsync() as WorkBookUserSession
                };
                await pipeline.HandleServiceExceptionAsync(context);
                return context.Result;
            });
            return pipeline;
        }
    }
}
