/*
 * Resolves a handler from the injected factory, passes the request to it as an object, and casts
 * the boxed result back to TOutput.
 */
namespace WorkBook.Shared.DataAccess.Utility.Scaffolding;

public class CqrsRequestBus : ICqrsRequestBus
{
    private readonly Func<Type, Handler> _handlersFactory;

    public CqrsRequestBus(Func<Type, Handler> handlersFactory)
    {
        _handlersFactory = handlersFactory;
    }

    public async Task<TOutput> Send<TOutput>(IRequest<TOutput> query)
    {
        Handler handler;
        try
        {
            // The key is the closed IRequest<TOutput> interface, not the request's runtime class,
            // so lookup depends on the output type alone.
            handler = _handlersFactory(typeof(IRequest<TOutput>));
        }
        catch (KeyNotFoundException)
        {
            throw new CqrsHandlerException(
                $"Exception for handler for {typeof(IRequest<TOutput>)} was thrown. Maybe, it isn't registered in {nameof(CqrsRequestBus)}");
        }

        var result = await handler.Handle(query);

        return (TOutput) result;
    }
}
