using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    /// <summary>
    /// One step of the global request filter pipeline (declared nowhere in the first commit; written from the filters
    /// that implement it and GlobalRequestFiltersPipeline).
    /// </summary>
    public interface IGlobalRequestFilter : IMiddlewareAsync<GlobalRequestFiltersContext>
    {
    }
}
