/*
 * Async middleware contract: a handler receives the context and an awaitable next delegate.
 */
using System.Threading.Tasks;

namespace WorkBook.RestService.Shared.Middlewares;

public delegate Task NextDelegateAsync<TContext>(TContext context);

public interface IMiddlewareAsync<TContext>
{
    Task Handle(TContext context, NextDelegateAsync<TContext> next);
}
