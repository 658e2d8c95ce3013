/*
 * Runs the registered global request filters in the order they were added, and each one decides
 * through next whether the later ones run.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    public class GlobalRequestFiltersPipeline
    {
        private readonly PipelineAsync<GlobalRequestFiltersContext> _pipeline =
            new PipelineAsync<GlobalRequestFiltersContext>();

        public async Task Handle(GlobalRequestFiltersContext context)
        {
            await _pipeline.Handle(context);
        }

        public void AddFilter(IGlobalRequestFilter filter)
        {
            _pipeline.AddComponent(filter);
        }
    }
}
