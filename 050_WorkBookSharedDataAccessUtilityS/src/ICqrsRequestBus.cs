/*
 * Contract for sending a request and awaiting its typed result.
 */
namespace WorkBook.Shared.DataAccess.Utility.Scaffolding;

public interface ICqrsRequestBus
{
    Task<TOutput> Send<TOutput>(IRequest<TOutput> query);
}
