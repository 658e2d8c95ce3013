/*
 * Runs synchronous middleware in order, giving each component a callback to the next one. Handle
 * wraps the first component, and each Next call finds the successor by scanning the list for the
 * current component. A component that never calls next ends the chain, and an empty pipeline does
 * nothing.
 */
using System.Collections.Generic;

namespace WorkBook.RestService.Shared.Middlewares
{
    public class Pipeline<TContext>
    {
        private readonly List<IMiddleware<TContext>> _components = new List<IMiddleware<TContext>>();

        public void AddComponent(IMiddleware<TContext> component)
        {
            _components.Add(component);
        }

        public void Handle(TContext context)
        {
            if (_components.Count > 0)
            {
                new Component(this, _components[0]).Handle(context);
            }
        }

        /// <summary>
        /// Returns the entry after the first one equal to the given component, or null past the
        /// last entry; each step is a linear scan.
        /// </summary>
        private IMiddleware<TContext> GetNextComponent(IMiddleware<TContext> component)
        {
            var componentFound = false;
            foreach (var current in _components)
            {
                if (componentFound)
                {
                    return current;
                }

                if (current == component)
                {
                    componentFound = true;
                }
            }

            return null;
        }

        /// <summary>
        /// A short-lived wrapper that pairs one component with its pipeline so Next knows where to
        /// continue; DebuggerStepThrough keeps the debugger from stopping inside it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private class Component
        {
            private readonly Pipeline<TContext> _pipeline;
            private readonly IMiddleware<TContext> _component;

            public Component(Pipeline<TContext> pipeline, IMiddleware<TContext> component)
            {
                _pipeline = pipeline;
                _component = component;
            }

            public void Handle(TContext context)
            {
                _component.Handle(context, Next);
            }

            public void Next(TContext context)
            {
                var nextComponent = _pipeline.GetNextComponent(_component);
                if (nextComponent != null)
                {
                    new Component(_pipeline, nextComponent).Handle(context);
                }
            }
        }
    }
}
