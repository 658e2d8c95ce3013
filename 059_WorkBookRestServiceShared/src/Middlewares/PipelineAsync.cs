/*
 * Async counterpart of the middleware pipeline that advances by list index instead of by lookup.
 * Each component gets a next delegate that captures the following index, so calling it runs the
 * rest of the chain and returns when that finishes. Past the last component the call completes
 * without doing anything, and From adds components in enumeration order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.RestService.Shared.Middlewares
{
    public class PipelineAsync<TContext>
    {
        private readonly List<IMiddlewareAsync<TContext>> _components = new List<IMiddlewareAsync<TContext>>();

        public void AddComponent(IMiddlewareAsync<TContext> component)
        {
            _components.Add(component);
        }

        public Task Handle(TContext context)
        {
            return Handle(context, 0);
        }

        private async Task Handle(TContext context, int currentIndex)
        {
            if (currentIndex < _components.Count)
            {
                await _components[currentIndex].Handle(context,
                    async componentContext => { await Handle(componentContext, currentIndex + 1); });
            }
        }

        public static PipelineAsync<TContext> From(IEnumerable<IMiddlewareAsync<TContext>> components)
        {
            var pipeline = new PipelineAsync<TContext>();
            foreach (var component in components)
            {
                pipeline.AddComponent(component);
            }

            return pipeline;
        }
    }
}
