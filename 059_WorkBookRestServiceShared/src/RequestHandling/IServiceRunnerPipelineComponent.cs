using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.RequestHandling
{
    /// <summary>
    /// One step that runs around a service call in ServiceRunnerPipeline (declared nowhere in the first commit; written
    /// from the request handlers that implement it and ServiceRunnerComponentsFactory).
    /// </summary>
    public interface IServiceRunnerPipelineComponent<T> : IMiddlewareAsync<ServiceRunnerContext<T>>
    {
    }
}
