/*
 * The untyped base lets the bus call any handler through object, while the generic subclass casts
 * the request to TRequest and forwards it to the typed Handle.
 */
namespace WorkBook.Shared.DataAccess.Utility.Scaffolding;

public abstract class Handler
{
    protected internal abstract Task<object> Handle(object request);
}

public abstract class Handler<TRequest, TOutput> : Handler
    where TRequest : IRequest<TOutput>
{
    public abstract Task<TOutput> Handle(TRequest query);

    protected internal override async Task<object> Handle(object request)
    {
        return await Handle((TRequest) request);
    }
}
