using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    /// <summary>
    /// One step of the global response filter pipeline (declared nowhere in the first commit; written from the filters
    /// that implement it and GlobalResponseFiltersPipeline).
    /// </summary>
    public interface IGlobalResponseFilter : IMiddlewareAsync<GlobalResponseFiltersContext>
    {
    }
}
