/*
 * Installs the global request and response filter pipelines on a host, each at most once. The
 * first Add call for a kind creates its pipeline, registers it in the container and adds one async
 * global filter to the host. That filter wraps the host's arguments and the session in a context
 * and runs the pipeline. Later calls find the registered pipeline and only append filters.
 */
using ServiceStack;
using WorkBook.RestEngine;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    public static class HostExtensions
    {
        public static void AddGlobalResponseFilter(this ServiceStackHost host, IGlobalResponseFilter filter)
        {
            var pipeline = ResolveGlobalResponseFilterPipeline(host);
            pipeline.AddFilter(filter);
        }

        private static GlobalResponseFiltersPipeline ResolveGlobalResponseFilterPipeline(ServiceStackHost host)
        {
            // The ?? fallback registers a pipeline only when the container has none yet.
            return host.Container.TryResolve<GlobalResponseFiltersPipeline>() ??
                   RegisterGlobalResponseFilterPipeline(host);
        }

        private static GlobalResponseFiltersPipeline RegisterGlobalResponseFilterPipeline(ServiceStackHost host)
        {
            var pipeline = new GlobalResponseFiltersPipeline();
            host.Register(pipeline);
            // The session must be a WorkBookUserSession here, because a direct cast is used rather
            // than an as-cast.
            host.GlobalResponseFiltersAsync.Add(async (httpRequest, httpResponse, responseDto) =>
            {
                var context = new GlobalResponseFiltersContext
                {
                    HttpRequest = httpRequest,
                    HttpResponse = httpResponse,
                    ResponseDto = responseDto,
                    UserSession = (WorkBookUserSession)await httpRequest.GetSessionAsync()
                };
                await pipeline.Handle(context);
            });
            return pipeline;
        }

        public static void AddGlobalRequestFilter(this ServiceStackHost host, IGlobalRequestFilter filter)
        {
            var pipeline = ResolveGlobalRequestFilterPipeline(host);
            pipeline.AddFilter(filter);
        }

        private static GlobalRequestFiltersPipeline ResolveGlobalRequestFilterPipeline(ServiceStackHost host)
        {
            return host.Container.TryResolve<GlobalRequestFiltersPipeline>() ??
                   RegisterGlobalRequestFilterPipeline(host);
        }

        private static GlobalRequestFiltersPipeline RegisterGlobalRequestFilterPipeline(ServiceStackHost host)
        {
            var pipeline = new GlobalRequestFiltersPipeline();
            host.Register(pipeline);
            host.GlobalRequestFiltersAsync.Add(async (httpRequest, httpResponse, requestDto) =>
            {
                var context = new GlobalRequestFiltersContext
                {
                    HttpRequest = httpRequest,
                    HttpResponse = httpResponse,
                    RequestDto = requestDto,
                    UserSession = (WorkBookUserSession)await httpRequest.GetSessionAsync()
                };

                await pipeline.Handle(context);

                // Filters only mark the context, and the response is ended after the whole
                // pipeline returns, so filters after the marking one still run unless it skips
                // next.
                if (context.EndRequest)
                {
                    context.HttpResponse.EndHttpHandlerRequest();
                }
            });
            return pipeline;
        }
    }
}
