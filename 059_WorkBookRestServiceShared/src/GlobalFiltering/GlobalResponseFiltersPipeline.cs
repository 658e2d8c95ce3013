/*
 * Runs the registered global response filters in the order they were added; a filter that does not
 * call next stops the later ones.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    public class GlobalResponseFiltersPipeline
    {
        private readonly PipelineAsync<GlobalResponseFiltersContext> _engine =
            new PipelineAsync<GlobalResponseFiltersContext>();

        public async Task Handle(GlobalResponseFiltersContext context)
        {
            await _engine.Handle(context);
        }

        public void AddFilter(IGlobalResponseFilter filter)
        {
            _engine.AddComponent(filter);
        }
    }
}
