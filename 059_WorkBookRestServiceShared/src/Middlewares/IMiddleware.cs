/*
 * Synchronous middleware contract: a handler receives the context and the next delegate.
 */
namespace WorkBook.RestService.Shared.Middlewares;

public delegate void NextDelegate<TContext>(TContext context);

public interface IMiddleware<TContext>
{
    void Handle(TContext context, NextDelegate<TContext> next);
}
